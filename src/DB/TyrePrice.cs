namespace syritia.DB {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TyrePrice {
        
        private int pricePointIdField;
        
        private string partNoField;
        
        private string descField;
        
        private System.Nullable<decimal> priceField;
        
        private string fuelEffRatingField;
        
        private string wetGripRatingField;
        
        private System.Nullable<int> noiseRatingField;
        
        private System.Nullable<int> loadIdxField;
        
        private System.Nullable<int> noiseClassField;
        
        private string speedRatingField;
        
        private TyreSupplier supplierField;
        
        private System.Nullable<int> stockField;
        
        private bool selectedField;
        
        private bool unavailField;
        
        private System.Nullable<int> orderIdField;
        
        private System.Nullable<int> lineIdField;
        
        private string siteIdField;
        
        private string notesField;
        
        private System.Nullable<decimal> costPriceField;
        
        public int PricePointId {
            get {
                return this.pricePointIdField;
            }
            set {
                this.pricePointIdField = value;
            }
        }
        
        public string PartNo {
            get {
                return this.partNoField;
            }
            set {
                this.partNoField = value;
            }
        }
        
        public string Desc {
            get {
                return this.descField;
            }
            set {
                this.descField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public string FuelEffRating {
            get {
                return this.fuelEffRatingField;
            }
            set {
                this.fuelEffRatingField = value;
            }
        }
        
        public string WetGripRating {
            get {
                return this.wetGripRatingField;
            }
            set {
                this.wetGripRatingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> NoiseRating {
            get {
                return this.noiseRatingField;
            }
            set {
                this.noiseRatingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LoadIdx {
            get {
                return this.loadIdxField;
            }
            set {
                this.loadIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> NoiseClass {
            get {
                return this.noiseClassField;
            }
            set {
                this.noiseClassField = value;
            }
        }
        
        public string SpeedRating {
            get {
                return this.speedRatingField;
            }
            set {
                this.speedRatingField = value;
            }
        }
        
        public TyreSupplier Supplier {
            get {
                return this.supplierField;
            }
            set {
                this.supplierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Stock {
            get {
                return this.stockField;
            }
            set {
                this.stockField = value;
            }
        }
        
        public bool Selected {
            get {
                return this.selectedField;
            }
            set {
                this.selectedField = value;
            }
        }
        
        public bool Unavail {
            get {
                return this.unavailField;
            }
            set {
                this.unavailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> OrderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LineId {
            get {
                return this.lineIdField;
            }
            set {
                this.lineIdField = value;
            }
        }
        
        public string SiteId {
            get {
                return this.siteIdField;
            }
            set {
                this.siteIdField = value;
            }
        }
        
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CostPrice {
            get {
                return this.costPriceField;
            }
            set {
                this.costPriceField = value;
            }
        }
    }
}
