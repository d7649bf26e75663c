namespace syritia.evcVideoWS {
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
            this.Url = "http://localhost/evcVideoWS/Service1.svc";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/UploadMedia", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UploadMedia(int mediaId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mediaIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string siteName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dealerCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dealerName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dealerMarque, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string securityKey, int inspectionId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inspectionIdSpecified, int itemId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool itemIdSpecified, int mediaType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mediaTypeSpecified, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] chunk, int chunkNo, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkNoSpecified, int chunkStatus, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkStatusSpecified, out int UploadMediaResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool UploadMediaResultSpecified) {
            object[] results = this.Invoke("UploadMedia", new object[] {
                        mediaId,
                        mediaIdSpecified,
                        siteName,
                        uid,
                        dealerCode,
                        dealerName,
                        dealerMarque,
                        securityKey,
                        inspectionId,
                        inspectionIdSpecified,
                        itemId,
                        itemIdSpecified,
                        mediaType,
                        mediaTypeSpecified,
                        chunk,
                        chunkNo,
                        chunkNoSpecified,
                        chunkStatus,
                        chunkStatusSpecified});
            UploadMediaResult = ((int)(results[0]));
            UploadMediaResultSpecified = ((bool)(results[1]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/SendImage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendImage([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string siteName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dealerCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dealerName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dealerMarque, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string securityKey, int inspectionId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inspectionIdSpecified, int itemId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool itemIdSpecified, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] data, out int SendImageResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool SendImageResultSpecified) {
            object[] results = this.Invoke("SendImage", new object[] {
                        siteName,
                        uid,
                        dealerCode,
                        dealerName,
                        dealerMarque,
                        securityKey,
                        inspectionId,
                        inspectionIdSpecified,
                        itemId,
                        itemIdSpecified,
                        data});
            SendImageResult = ((int)(results[0]));
            SendImageResultSpecified = ((bool)(results[1]));
        }
    }
}
