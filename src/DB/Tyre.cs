namespace syritia.DB {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Tyre {
        
        private System.Nullable<int> pressureIdField;
        
        private System.Nullable<int> manufacturerIdField;
        
        private System.Nullable<decimal> widthField;
        
        private System.Nullable<decimal> diameterField;
        
        private System.Nullable<decimal> ratioField;
        
        private System.Nullable<decimal> loadIdxField;
        
        private string speedRatingField;
        
        private string dotCodeField;
        
        private System.Nullable<int> tyreOptionsField;
        
        private System.Nullable<int> bookingLineNoField;
        
        private TyrePrice[] pricesField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PressureId {
            get {
                return this.pressureIdField;
            }
            set {
                this.pressureIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ManufacturerId {
            get {
                return this.manufacturerIdField;
            }
            set {
                this.manufacturerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Diameter {
            get {
                return this.diameterField;
            }
            set {
                this.diameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Ratio {
            get {
                return this.ratioField;
            }
            set {
                this.ratioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> LoadIdx {
            get {
                return this.loadIdxField;
            }
            set {
                this.loadIdxField = value;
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
        
        public string DotCode {
            get {
                return this.dotCodeField;
            }
            set {
                this.dotCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TyreOptions {
            get {
                return this.tyreOptionsField;
            }
            set {
                this.tyreOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> BookingLineNo {
            get {
                return this.bookingLineNoField;
            }
            set {
                this.bookingLineNoField = value;
            }
        }
        
        public TyrePrice[] Prices {
            get {
                return this.pricesField;
            }
            set {
                this.pricesField = value;
            }
        }
    }
}
