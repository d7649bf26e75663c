namespace syritia.pelsafenVideoWS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IService1", Namespace="http://tempuri.org/")]
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public Service1() {
            this.Url = "http://localhost/pelsafenVideoWS/Service1.svc";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetDealerGroup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetDealerGroup([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string group, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string key, out int GetDealerGroupResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool GetDealerGroupResultSpecified) {
            object[] results = this.Invoke("GetDealerGroup", new object[] {
                        group,
                        key});
            GetDealerGroupResult = ((int)(results[0]));
            GetDealerGroupResultSpecified = ((bool)(results[1]));
        }
    }
}
