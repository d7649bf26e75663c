namespace syritia.DB
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ClientConfig
    {
        
        private string defaultPrinterField;
        
        private string defaultPrinterPaperSourceField;
        
        private string vHCPrinterField;
        
        private string vHCPrinterPaperSourceField;
        
        private string vHCPrinterGreyScaleField;
        
        private string vHCPrinterPaperSourceGreyScaleField;
        
        private bool reroutePrinterField;
        
        public string DefaultPrinter
        {
            get
            {
                return this.defaultPrinterField;
            }
            set
            {
                this.defaultPrinterField = value;
            }
        }
        
        public string DefaultPrinterPaperSource
        {
            get
            {
                return this.defaultPrinterPaperSourceField;
            }
            set
            {
                this.defaultPrinterPaperSourceField = value;
            }
        }
        
        public string VHCPrinter
        {
            get
            {
                return this.vHCPrinterField;
            }
            set
            {
                this.vHCPrinterField = value;
            }
        }
        
        public string VHCPrinterPaperSource
        {
            get
            {
                return this.vHCPrinterPaperSourceField;
            }
            set
            {
                this.vHCPrinterPaperSourceField = value;
            }
        }
        
        public string VHCPrinterGreyScale
        {
            get
            {
                return this.vHCPrinterGreyScaleField;
            }
            set
            {
                this.vHCPrinterGreyScaleField = value;
            }
        }
        
        public string VHCPrinterPaperSourceGreyScale
        {
            get
            {
                return this.vHCPrinterPaperSourceGreyScaleField;
            }
            set
            {
                this.vHCPrinterPaperSourceGreyScaleField = value;
            }
        }
        
        public bool ReroutePrinter
        {
            get
            {
                return this.reroutePrinterField;
            }
            set
            {
                this.reroutePrinterField = value;
            }
        }
    }
}
