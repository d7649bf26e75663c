namespace syritia.DB {

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VRMCheckResult))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webserver.example/SYLAVIOServices/ThirdParty")]
    public partial class ResultBase {
    }
}
