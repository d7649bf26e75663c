namespace syritia.DB {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Customer {
        
        private string dealerIdField;
        
        private string custIdField;
        
        private string titleField;
        
        private string initialsField;
        
        private string surnameField;
        
        private string salutationField;
        
        private string address1Field;
        
        private string address2Field;
        
        private string address3Field;
        
        private string address4Field;
        
        private string address5Field;
        
        private string postCodeField;
        
        private string phone1Field;
        
        private string phone2Field;
        
        private string phone3Field;
        
        private string phone4Field;
        
        private string emailField;
        
        private bool isTPSField;
        
        private string dMSRefField;
        
        private string sourceField;
        
        private string statusField;
        
        private string branchField;
        
        private string execField;
        
        private string noMailField;
        
        private string tPSON1Field;
        
        private string tPSON2Field;
        
        private string tPSON3Field;
        
        private string tPSON4Field;
        
        private string compIdField;
        
        private string firstNameField;
        
        private int pinNoField;
        
        public string DealerId {
            get {
                return this.dealerIdField;
            }
            set {
                this.dealerIdField = value;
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
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string Initials {
            get {
                return this.initialsField;
            }
            set {
                this.initialsField = value;
            }
        }
        
        public string Surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }
        
        public string Salutation {
            get {
                return this.salutationField;
            }
            set {
                this.salutationField = value;
            }
        }
        
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        public string Address3 {
            get {
                return this.address3Field;
            }
            set {
                this.address3Field = value;
            }
        }
        
        public string Address4 {
            get {
                return this.address4Field;
            }
            set {
                this.address4Field = value;
            }
        }
        
        public string Address5 {
            get {
                return this.address5Field;
            }
            set {
                this.address5Field = value;
            }
        }
        
        public string PostCode {
            get {
                return this.postCodeField;
            }
            set {
                this.postCodeField = value;
            }
        }
        
        public string Phone1 {
            get {
                return this.phone1Field;
            }
            set {
                this.phone1Field = value;
            }
        }
        
        public string Phone2 {
            get {
                return this.phone2Field;
            }
            set {
                this.phone2Field = value;
            }
        }
        
        public string Phone3 {
            get {
                return this.phone3Field;
            }
            set {
                this.phone3Field = value;
            }
        }
        
        public string Phone4 {
            get {
                return this.phone4Field;
            }
            set {
                this.phone4Field = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public bool isTPS {
            get {
                return this.isTPSField;
            }
            set {
                this.isTPSField = value;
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
        
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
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
        
        public string Branch {
            get {
                return this.branchField;
            }
            set {
                this.branchField = value;
            }
        }
        
        public string Exec {
            get {
                return this.execField;
            }
            set {
                this.execField = value;
            }
        }
        
        public string NoMail {
            get {
                return this.noMailField;
            }
            set {
                this.noMailField = value;
            }
        }
        
        public string TPSON1 {
            get {
                return this.tPSON1Field;
            }
            set {
                this.tPSON1Field = value;
            }
        }
        
        public string TPSON2 {
            get {
                return this.tPSON2Field;
            }
            set {
                this.tPSON2Field = value;
            }
        }
        
        public string TPSON3 {
            get {
                return this.tPSON3Field;
            }
            set {
                this.tPSON3Field = value;
            }
        }
        
        public string TPSON4 {
            get {
                return this.tPSON4Field;
            }
            set {
                this.tPSON4Field = value;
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
        
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public int PinNo {
            get {
                return this.pinNoField;
            }
            set {
                this.pinNoField = value;
            }
        }
    }
}
