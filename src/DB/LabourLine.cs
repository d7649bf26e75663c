namespace syritia.DB {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LabourLine {
        
        private int bookingIdField;
        
        private int lineIdField;
        
        private string repairCodeField;
        
        private string text1Field;
        
        private string text2Field;
        
        private string text3Field;
        
        private string text4Field;
        
        private string text5Field;
        
        private string text6Field;
        
        private decimal allowedTimeField;
        
        private decimal priceField;
        
        private string labTypeField;
        
        private string labRateField;
        
        private string statusField;
        
        private string rTSCompanyField;
        
        private int hourTemplateIdField;
        
        private decimal rateField;
        
        private decimal discountField;
        
        public int BookingId {
            get {
                return this.bookingIdField;
            }
            set {
                this.bookingIdField = value;
            }
        }
        
        public int LineId {
            get {
                return this.lineIdField;
            }
            set {
                this.lineIdField = value;
            }
        }
        
        public string RepairCode {
            get {
                return this.repairCodeField;
            }
            set {
                this.repairCodeField = value;
            }
        }
        
        public string Text1 {
            get {
                return this.text1Field;
            }
            set {
                this.text1Field = value;
            }
        }
        
        public string Text2 {
            get {
                return this.text2Field;
            }
            set {
                this.text2Field = value;
            }
        }
        
        public string Text3 {
            get {
                return this.text3Field;
            }
            set {
                this.text3Field = value;
            }
        }
        
        public string Text4 {
            get {
                return this.text4Field;
            }
            set {
                this.text4Field = value;
            }
        }
        
        public string Text5 {
            get {
                return this.text5Field;
            }
            set {
                this.text5Field = value;
            }
        }
        
        public string Text6 {
            get {
                return this.text6Field;
            }
            set {
                this.text6Field = value;
            }
        }
        
        public decimal AllowedTime {
            get {
                return this.allowedTimeField;
            }
            set {
                this.allowedTimeField = value;
            }
        }
        
        public decimal Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public string LabType {
            get {
                return this.labTypeField;
            }
            set {
                this.labTypeField = value;
            }
        }
        
        public string LabRate {
            get {
                return this.labRateField;
            }
            set {
                this.labRateField = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string RTSCompany {
            get {
                return this.rTSCompanyField;
            }
            set {
                this.rTSCompanyField = value;
            }
        }
        
        public int HourTemplateId {
            get {
                return this.hourTemplateIdField;
            }
            set {
                this.hourTemplateIdField = value;
            }
        }
        
        public decimal Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
        
        public decimal Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
    }
}
