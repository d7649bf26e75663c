namespace syritia.DB {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Vehicle {
        
        private string dealerIdField;
        
        private string vehIdField;
        
        private string regnoField;
        
        private string franchiseField;
        
        private string keyCodeField;
        
        private string modelField;
        
        private string descriptionField;
        
        private System.Nullable<System.DateTime> regDateField;
        
        private System.Nullable<System.DateTime> warExpDateField;
        
        private System.Nullable<System.DateTime> extWarDateField;
        
        private string radioCodeField;
        
        private string chassisField;
        
        private string engineField;
        
        private System.Nullable<System.DateTime> nextServField;
        
        private System.Nullable<System.DateTime> nextMotField;
        
        private System.Nullable<System.DateTime> lastServField;
        
        private System.Nullable<System.DateTime> lastMotField;
        
        private string accountField;
        
        private System.Nullable<System.DateTime> lastWorkField;
        
        private string custIdField;
        
        private string compIdField;
        
        private string colourField;
        
        private string capCodeField;
        
        private System.DateTime saleDateField;
        
        private bool newField;
        
        private string dMSRefField;
        
        private System.Nullable<System.DateTime> createdField;
        
        private System.Nullable<System.DateTime> updatedField;
        
        private string variantField;
        
        public string DealerId {
            get {
                return this.dealerIdField;
            }
            set {
                this.dealerIdField = value;
            }
        }
        
        public string VehId {
            get {
                return this.vehIdField;
            }
            set {
                this.vehIdField = value;
            }
        }
        
        public string Regno {
            get {
                return this.regnoField;
            }
            set {
                this.regnoField = value;
            }
        }
        
        public string Franchise {
            get {
                return this.franchiseField;
            }
            set {
                this.franchiseField = value;
            }
        }
        
        public string KeyCode {
            get {
                return this.keyCodeField;
            }
            set {
                this.keyCodeField = value;
            }
        }
        
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> RegDate {
            get {
                return this.regDateField;
            }
            set {
                this.regDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> WarExpDate {
            get {
                return this.warExpDateField;
            }
            set {
                this.warExpDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExtWarDate {
            get {
                return this.extWarDateField;
            }
            set {
                this.extWarDateField = value;
            }
        }
        
        public string RadioCode {
            get {
                return this.radioCodeField;
            }
            set {
                this.radioCodeField = value;
            }
        }
        
        public string Chassis {
            get {
                return this.chassisField;
            }
            set {
                this.chassisField = value;
            }
        }
        
        public string Engine {
            get {
                return this.engineField;
            }
            set {
                this.engineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NextServ {
            get {
                return this.nextServField;
            }
            set {
                this.nextServField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NextMot {
            get {
                return this.nextMotField;
            }
            set {
                this.nextMotField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastServ {
            get {
                return this.lastServField;
            }
            set {
                this.lastServField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastMot {
            get {
                return this.lastMotField;
            }
            set {
                this.lastMotField = value;
            }
        }
        
        public string Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastWork {
            get {
                return this.lastWorkField;
            }
            set {
                this.lastWorkField = value;
            }
        }
        
        public string CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
            }
        }
        
        public string CompId {
            get {
                return this.compIdField;
            }
            set {
                this.compIdField = value;
            }
        }
        
        public string Colour {
            get {
                return this.colourField;
            }
            set {
                this.colourField = value;
            }
        }
        
        public string CapCode {
            get {
                return this.capCodeField;
            }
            set {
                this.capCodeField = value;
            }
        }
        
        public System.DateTime SaleDate {
            get {
                return this.saleDateField;
            }
            set {
                this.saleDateField = value;
            }
        }
        
        public bool New {
            get {
                return this.newField;
            }
            set {
                this.newField = value;
            }
        }
        
        public string DMSRef {
            get {
                return this.dMSRefField;
            }
            set {
                this.dMSRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Updated {
            get {
                return this.updatedField;
            }
            set {
                this.updatedField = value;
            }
        }
        
        public string Variant {
            get {
                return this.variantField;
            }
            set {
                this.variantField = value;
            }
        }
    }
}
