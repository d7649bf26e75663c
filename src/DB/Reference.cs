namespace syritia.DB {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Booking {
        
        private string dealerIdField;
        
        private string deptField;
        
        private int bookingIdField;
        
        private int jobNoField;
        
        private string intRefField;
        
        private string facilitiesField;
        
        private System.Nullable<int> techField;
        
        private string custOrdField;
        
        private string accountField;
        
        private System.DateTime dateInField;
        
        private decimal timeInField;
        
        private System.DateTime dateOutField;
        
        private decimal timeOutField;
        
        private string servCodeField;
        
        private string payTypeField;
        
        private string servTextField;
        
        private string phoneField;
        
        private string bookedByField;
        
        private string vehIdField;
        
        private string custIdField;
        
        private string compIdField;
        
        private string teamField;
        
        private string statusField;
        
        private string regnoField;
        
        private string salutationField;
        
        private string modelField;
        
        private string franCodeField;
        
        private string chassisField;
        
        private string vehDescField;
        
        private string engineField;
        
        private System.Nullable<int> invnoField;
        
        private string refnoField;
        
        private string emailField;
        
        private decimal bookingValueField;
        
        private System.Nullable<int> preAllocTechField;
        
        private bool alwaysInsertField;
        
        private string address1Field;
        
        private string address2Field;
        
        private string address3Field;
        
        private string address4Field;
        
        private string address5Field;
        
        private string postcodeField;
        
        private string phone1Field;
        
        private string phone2Field;
        
        private string phone3Field;
        
        private string phone4Field;
        
        private string titleField;
        
        private string initialsField;
        
        private string surnameField;
        
        private string custNameField;
        
        private string contactField;
        
        private string commentsField;
        
        private int vhcIdField;
        
        private string evhcIdField;
        
        private string evhcUrlField;
        
        private System.Nullable<System.DateTime> regDateField;
        
        private string rTCInfoField;
        
        private LabourLine[] labourLinesField;
        
        /// <remarks/>
        public string DealerId {
            get {
                return this.dealerIdField;
            }
            set {
                this.dealerIdField = value;
            }
        }
        
        /// <remarks/>
        public string Dept {
            get {
                return this.deptField;
            }
            set {
                this.deptField = value;
            }
        }
        
        /// <remarks/>
        public int BookingId {
            get {
                return this.bookingIdField;
            }
            set {
                this.bookingIdField = value;
            }
        }
        
        /// <remarks/>
        public int JobNo {
            get {
                return this.jobNoField;
            }
            set {
                this.jobNoField = value;
            }
        }
        
        /// <remarks/>
        public string IntRef {
            get {
                return this.intRefField;
            }
            set {
                this.intRefField = value;
            }
        }
        
        /// <remarks/>
        public string Facilities {
            get {
                return this.facilitiesField;
            }
            set {
                this.facilitiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Tech {
            get {
                return this.techField;
            }
            set {
                this.techField = value;
            }
        }
        
        /// <remarks/>
        public string CustOrd {
            get {
                return this.custOrdField;
            }
            set {
                this.custOrdField = value;
            }
        }
        
        /// <remarks/>
        public string Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DateIn {
            get {
                return this.dateInField;
            }
            set {
                this.dateInField = value;
            }
        }
        
        /// <remarks/>
        public decimal TimeIn {
            get {
                return this.timeInField;
            }
            set {
                this.timeInField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DateOut {
            get {
                return this.dateOutField;
            }
            set {
                this.dateOutField = value;
            }
        }
        
        /// <remarks/>
        public decimal TimeOut {
            get {
                return this.timeOutField;
            }
            set {
                this.timeOutField = value;
            }
        }
        
        /// <remarks/>
        public string ServCode {
            get {
                return this.servCodeField;
            }
            set {
                this.servCodeField = value;
            }
        }
        
        /// <remarks/>
        public string PayType {
            get {
                return this.payTypeField;
            }
            set {
                this.payTypeField = value;
            }
        }
        
        /// <remarks/>
        public string ServText {
            get {
                return this.servTextField;
            }
            set {
                this.servTextField = value;
            }
        }
        
        /// <remarks/>
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        public string BookedBy {
            get {
                return this.bookedByField;
            }
            set {
                this.bookedByField = value;
            }
        }
        
        /// <remarks/>
        public string VehId {
            get {
                return this.vehIdField;
            }
            set {
                this.vehIdField = value;
            }
        }
        
        /// <remarks/>
        public string CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
            }
        }
        
        /// <remarks/>
        public string CompId {
            get {
                return this.compIdField;
            }
            set {
                this.compIdField = value;
            }
        }
        
        /// <remarks/>
        public string Team {
            get {
                return this.teamField;
            }
            set {
                this.teamField = value;
            }
        }
        
        /// <remarks/>
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string Regno {
            get {
                return this.regnoField;
            }
            set {
                this.regnoField = value;
            }
        }
        
        /// <remarks/>
        public string Salutation {
            get {
                return this.salutationField;
            }
            set {
                this.salutationField = value;
            }
        }
        
        /// <remarks/>
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        /// <remarks/>
        public string FranCode {
            get {
                return this.franCodeField;
            }
            set {
                this.franCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Chassis {
            get {
                return this.chassisField;
            }
            set {
                this.chassisField = value;
            }
        }
        
        /// <remarks/>
        public string VehDesc {
            get {
                return this.vehDescField;
            }
            set {
                this.vehDescField = value;
            }
        }
        
        /// <remarks/>
        public string Engine {
            get {
                return this.engineField;
            }
            set {
                this.engineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Invno {
            get {
                return this.invnoField;
            }
            set {
                this.invnoField = value;
            }
        }
        
        /// <remarks/>
        public string Refno {
            get {
                return this.refnoField;
            }
            set {
                this.refnoField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public decimal BookingValue {
            get {
                return this.bookingValueField;
            }
            set {
                this.bookingValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PreAllocTech {
            get {
                return this.preAllocTechField;
            }
            set {
                this.preAllocTechField = value;
            }
        }
        
        /// <remarks/>
        public bool AlwaysInsert {
            get {
                return this.alwaysInsertField;
            }
            set {
                this.alwaysInsertField = value;
            }
        }
        
        /// <remarks/>
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        /// <remarks/>
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        /// <remarks/>
        public string Address3 {
            get {
                return this.address3Field;
            }
            set {
                this.address3Field = value;
            }
        }
        
        /// <remarks/>
        public string Address4 {
            get {
                return this.address4Field;
            }
            set {
                this.address4Field = value;
            }
        }
        
        /// <remarks/>
        public string Address5 {
            get {
                return this.address5Field;
            }
            set {
                this.address5Field = value;
            }
        }
        
        /// <remarks/>
        public string Postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
            }
        }
        
        /// <remarks/>
        public string Phone1 {
            get {
                return this.phone1Field;
            }
            set {
                this.phone1Field = value;
            }
        }
        
        /// <remarks/>
        public string Phone2 {
            get {
                return this.phone2Field;
            }
            set {
                this.phone2Field = value;
            }
        }
        
        /// <remarks/>
        public string Phone3 {
            get {
                return this.phone3Field;
            }
            set {
                this.phone3Field = value;
            }
        }
        
        /// <remarks/>
        public string Phone4 {
            get {
                return this.phone4Field;
            }
            set {
                this.phone4Field = value;
            }
        }
        
        /// <remarks/>
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public string Initials {
            get {
                return this.initialsField;
            }
            set {
                this.initialsField = value;
            }
        }
        
        /// <remarks/>
        public string Surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }
        
        /// <remarks/>
        public string CustName {
            get {
                return this.custNameField;
            }
            set {
                this.custNameField = value;
            }
        }
        
        /// <remarks/>
        public string Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
        
        /// <remarks/>
        public string Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        /// <remarks/>
        public int VhcId {
            get {
                return this.vhcIdField;
            }
            set {
                this.vhcIdField = value;
            }
        }
        
        /// <remarks/>
        public string EvhcId {
            get {
                return this.evhcIdField;
            }
            set {
                this.evhcIdField = value;
            }
        }
        
        /// <remarks/>
        public string EvhcUrl {
            get {
                return this.evhcUrlField;
            }
            set {
                this.evhcUrlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> RegDate {
            get {
                return this.regDateField;
            }
            set {
                this.regDateField = value;
            }
        }
        
        /// <remarks/>
        public string RTCInfo {
            get {
                return this.rTCInfoField;
            }
            set {
                this.rTCInfoField = value;
            }
        }
        
        /// <remarks/>
        public LabourLine[] LabourLines {
            get {
                return this.labourLinesField;
            }
            set {
                this.labourLinesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Note {
        
        private string dealerIdField;
        
        private int noteIdField;
        
        private int agentIdField;
        
        private bool actionNoteField;
        
        private int recordTypeIdField;
        
        private string companyField;
        
        private string refNoField;
        
        private string compNoField;
        
        private string regNoField;
        
        private string custNoField;
        
        private string companyNameField;
        
        private string vehicleDescField;
        
        private string customerNameField;
        
        private int noteTypeIdField;
        
        private string noteStatusIdField;
        
        private string descriptionField;
        
        private string textField;
        
        private System.Nullable<int> userTypeIdField;
        
        private string allocatedToField;
        
        private System.Nullable<System.DateTime> requiredByField;
        
        private System.Nullable<int> inUseField;
        
        private System.DateTime createdField;
        
        private System.Nullable<System.DateTime> completedField;
        
        /// <remarks/>
        public string DealerId {
            get {
                return this.dealerIdField;
            }
            set {
                this.dealerIdField = value;
            }
        }
        
        /// <remarks/>
        public int NoteId {
            get {
                return this.noteIdField;
            }
            set {
                this.noteIdField = value;
            }
        }
        
        /// <remarks/>
        public int AgentId {
            get {
                return this.agentIdField;
            }
            set {
                this.agentIdField = value;
            }
        }
        
        /// <remarks/>
        public bool ActionNote {
            get {
                return this.actionNoteField;
            }
            set {
                this.actionNoteField = value;
            }
        }
        
        /// <remarks/>
        public int RecordTypeId {
            get {
                return this.recordTypeIdField;
            }
            set {
                this.recordTypeIdField = value;
            }
        }
        
        /// <remarks/>
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        /// <remarks/>
        public string RefNo {
            get {
                return this.refNoField;
            }
            set {
                this.refNoField = value;
            }
        }
        
        /// <remarks/>
        public string CompNo {
            get {
                return this.compNoField;
            }
            set {
                this.compNoField = value;
            }
        }
        
        /// <remarks/>
        public string RegNo {
            get {
                return this.regNoField;
            }
            set {
                this.regNoField = value;
            }
        }
        
        /// <remarks/>
        public string CustNo {
            get {
                return this.custNoField;
            }
            set {
                this.custNoField = value;
            }
        }
        
        /// <remarks/>
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        /// <remarks/>
        public string VehicleDesc {
            get {
                return this.vehicleDescField;
            }
            set {
                this.vehicleDescField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
            }
        }
        
        /// <remarks/>
        public int NoteTypeId {
            get {
                return this.noteTypeIdField;
            }
            set {
                this.noteTypeIdField = value;
            }
        }
        
        /// <remarks/>
        public string NoteStatusId {
            get {
                return this.noteStatusIdField;
            }
            set {
                this.noteStatusIdField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> UserTypeId {
            get {
                return this.userTypeIdField;
            }
            set {
                this.userTypeIdField = value;
            }
        }
        
        /// <remarks/>
        public string AllocatedTo {
            get {
                return this.allocatedToField;
            }
            set {
                this.allocatedToField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> RequiredBy {
            get {
                return this.requiredByField;
            }
            set {
                this.requiredByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> InUse {
            get {
                return this.inUseField;
            }
            set {
                this.inUseField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Completed {
            get {
                return this.completedField;
            }
            set {
                this.completedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SaveCSISurveyRequest {
        
        private string dealerCodeField;
        
        private int bookingIdField;
        
        private CompletedQuestion[] completedQuestionsField;
        
        private string contactCodeField;
        
        private int contactSeqNoField;
        
        private int opNumField;
        
        private ApplicationType applicationTypeField;
        
        /// <remarks/>
        public string DealerCode {
            get {
                return this.dealerCodeField;
            }
            set {
                this.dealerCodeField = value;
            }
        }
        
        /// <remarks/>
        public int BookingId {
            get {
                return this.bookingIdField;
            }
            set {
                this.bookingIdField = value;
            }
        }
        
        /// <remarks/>
        public CompletedQuestion[] CompletedQuestions {
            get {
                return this.completedQuestionsField;
            }
            set {
                this.completedQuestionsField = value;
            }
        }
        
        /// <remarks/>
        public string ContactCode {
            get {
                return this.contactCodeField;
            }
            set {
                this.contactCodeField = value;
            }
        }
        
        /// <remarks/>
        public int ContactSeqNo {
            get {
                return this.contactSeqNoField;
            }
            set {
                this.contactSeqNoField = value;
            }
        }
        
        /// <remarks/>
        public int OpNum {
            get {
                return this.opNumField;
            }
            set {
                this.opNumField = value;
            }
        }
        
        /// <remarks/>
        public ApplicationType ApplicationType {
            get {
                return this.applicationTypeField;
            }
            set {
                this.applicationTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class EDocument {
        
        private int documentIdField;
        
        private string dealerIdField;
        
        private int documentTypeIdField;
        
        private string vinField;
        
        private string fileTypeField;
        
        private System.DateTime createdField;
        
        private string regNoField;
        
        private int bookingField;
        
        private bool signedField;
        
        private string documentKeyField;
        
        private System.Nullable<bool> compressedField;
        
        private System.Nullable<bool> gZipField;
        
        /// <remarks/>
        public int DocumentId {
            get {
                return this.documentIdField;
            }
            set {
                this.documentIdField = value;
            }
        }
        
        /// <remarks/>
        public string DealerId {
            get {
                return this.dealerIdField;
            }
            set {
                this.dealerIdField = value;
            }
        }
        
        /// <remarks/>
        public int DocumentTypeId {
            get {
                return this.documentTypeIdField;
            }
            set {
                this.documentTypeIdField = value;
            }
        }
        
        /// <remarks/>
        public string Vin {
            get {
                return this.vinField;
            }
            set {
                this.vinField = value;
            }
        }
        
        /// <remarks/>
        public string FileType {
            get {
                return this.fileTypeField;
            }
            set {
                this.fileTypeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        /// <remarks/>
        public string RegNo {
            get {
                return this.regNoField;
            }
            set {
                this.regNoField = value;
            }
        }
        
        /// <remarks/>
        public int Booking {
            get {
                return this.bookingField;
            }
            set {
                this.bookingField = value;
            }
        }
        
        /// <remarks/>
        public bool Signed {
            get {
                return this.signedField;
            }
            set {
                this.signedField = value;
            }
        }
        
        /// <remarks/>
        public string DocumentKey {
            get {
                return this.documentKeyField;
            }
            set {
                this.documentKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Compressed {
            get {
                return this.compressedField;
            }
            set {
                this.compressedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> GZip {
            get {
                return this.gZipField;
            }
            set {
                this.gZipField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ProAlignWheelData {
        
        private string objectField;

        private int axleField;

        private string locationField;
        
        private string titleField;
        
        private string unitField;
        
        private decimal lowLimitField;
        
        private decimal highLimitField;
        
        private decimal nominalField;

        private decimal resultField;

        private decimal valueField;

        /// <remarks/>
        public string Object {
            get {
                return this.objectField;
            }
            set {
                this.objectField = value;
            }
        }

        /// <remarks/>
        public int Axle {
            get {
                return this.axleField;
            }
            set {
                this.axleField = value;
            }
        }

        /// <remarks/>
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }

        /// <remarks/>
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public string Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        /// <remarks/>
        public decimal LowLimit {
            get {
                return this.lowLimitField;
            }
            set {
                this.lowLimitField = value;
            }
        }
        
        /// <remarks/>
        public decimal HighLimit {
            get {
                return this.highLimitField;
            }
            set {
                this.highLimitField = value;
            }
        }
        
        /// <remarks/>
        public decimal Nominal {
            get {
                return this.nominalField;
            }
            set {
                this.nominalField = value;
            }
        }

        /// <remarks/>
        public decimal Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }

        /// <remarks/>
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
