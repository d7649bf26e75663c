namespace syritia.DB {
	using System.Data;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
	public class NoteHistory {

		private int noteHistoryIdField;

		private int noteIdField;

		private int agentIdField;

		private System.Nullable<int> userTypeIdField;

		private string allocatedToField;

		private string noteStatusIdField;

		private string textField;

		private System.Nullable<System.DateTime> requiredByField;

		private System.DateTime createdField;

		public int NoteHistoryId {
			get {
				return this.noteHistoryIdField;
			}
			set {
				this.noteHistoryIdField = value;
			}
		}

		public int NoteId {
			get {
				return this.noteIdField;
			}
			set {
				this.noteIdField = value;
			}
		}

		public int AgentId {
			get {
				return this.agentIdField;
			}
			set {
				this.agentIdField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> UserTypeId {
			get {
				return this.userTypeIdField;
			}
			set {
				this.userTypeIdField = value;
			}
		}

		public string AllocatedTo {
			get {
				return this.allocatedToField;
			}
			set {
				this.allocatedToField = value;
			}
		}

		public string NoteStatusId {
			get {
				return this.noteStatusIdField;
			}
			set {
				this.noteStatusIdField = value;
			}
		}

		public string Text {
			get {
				return this.textField;
			}
			set {
				this.textField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<System.DateTime> RequiredBy {
			get {
				return this.requiredByField;
			}
			set {
				this.requiredByField = value;
			}
		}

		public System.DateTime Created {
			get {
				return this.createdField;
			}
			set {
				this.createdField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
	public class DBParam {
		
		private string nameField;
		
		private ParameterDirection directionField;
		
		public string Name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
			}
		}
		
		public ParameterDirection Direction {
			get {
				return this.directionField;
			}
			set {
				this.directionField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
	public class ContactExtra {
		
		private string commentsField;
		
		private System.DateTime motDateField;
		
		private System.DateTime lastServField;
		
		private System.DateTime nextServField;
		
		private System.DateTime extWarField;
		
		private System.DateTime purchasedField;
		
		private System.DateTime dealerDateField;
		
		private string salesManField;
		
		private string colourField;
		
		private int lastServMileageField;
		
		private string warrantyDetailsField;
		
		private int engineSizeField;
		
		private string vINField;
		
		private string newUsedField;
		
		private string motabField;
		
		private string financeField;
		
		public string Comments {
			get {
				return this.commentsField;
			}
			set {
				this.commentsField = value;
			}
		}
		
		public System.DateTime MotDate {
			get {
				return this.motDateField;
			}
			set {
				this.motDateField = value;
			}
		}
		
		public System.DateTime LastServ {
			get {
				return this.lastServField;
			}
			set {
				this.lastServField = value;
			}
		}
		
		public System.DateTime NextServ {
			get {
				return this.nextServField;
			}
			set {
				this.nextServField = value;
			}
		}
		
		public System.DateTime ExtWar {
			get {
				return this.extWarField;
			}
			set {
				this.extWarField = value;
			}
		}
		
		public System.DateTime Purchased {
			get {
				return this.purchasedField;
			}
			set {
				this.purchasedField = value;
			}
		}
		
		public System.DateTime DealerDate {
			get {
				return this.dealerDateField;
			}
			set {
				this.dealerDateField = value;
			}
		}
		
		public string SalesMan {
			get {
				return this.salesManField;
			}
			set {
				this.salesManField = value;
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
		
		public int LastServMileage {
			get {
				return this.lastServMileageField;
			}
			set {
				this.lastServMileageField = value;
			}
		}
		
		public string WarrantyDetails {
			get {
				return this.warrantyDetailsField;
			}
			set {
				this.warrantyDetailsField = value;
			}
		}
		
		public int EngineSize {
			get {
				return this.engineSizeField;
			}
			set {
				this.engineSizeField = value;
			}
		}
		
		public string VIN {
			get {
				return this.vINField;
			}
			set {
				this.vINField = value;
			}
		}
		
		public string NewUsed {
			get {
				return this.newUsedField;
			}
			set {
				this.newUsedField = value;
			}
		}
		
		public string Motab {
			get {
				return this.motabField;
			}
			set {
				this.motabField = value;
			}
		}
		
		public string Finance {
			get {
				return this.financeField;
			}
			set {
				this.financeField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
	public class Contact {
		
		private int seqNoField;
		
		private int agentIdField;
		
		private string contCodeField;
		
		private string notes1Field;
		
		private string notes2Field;
		
		private string notes3Field;
		
		private System.DateTime contDateField;
		
		private System.DateTime follDateField;
		
		private string follCodeField;
		
		private string custIdField;
		
		private string compIdField;
		
		private string vehIdField;
		
		private string titleField;
		
		private string surnameField;
		
		private string saluteField;
		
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
		
		private string regnoField;
		
		private string modelField;
		
		private string vehDescField;
		
		private string franchiseField;
		
		private string initialsField;
		
		private System.DateTime completeField;
		
		private string completeCodeField;
		
		private int bookingIdField;
		
		private decimal valueField;
		
		private int groupField;
		
		private int dMSContSeqField;
		
		private System.DateTime regDateField;
		
		private ContactExtra contactExtraField;
		
		public int SeqNo {
			get {
				return this.seqNoField;
			}
			set {
				this.seqNoField = value;
			}
		}
		
		public int AgentId {
			get {
				return this.agentIdField;
			}
			set {
				this.agentIdField = value;
			}
		}
		
		public string ContCode {
			get {
				return this.contCodeField;
			}
			set {
				this.contCodeField = value;
			}
		}
		
		public string Notes1 {
			get {
				return this.notes1Field;
			}
			set {
				this.notes1Field = value;
			}
		}
		
		public string Notes2 {
			get {
				return this.notes2Field;
			}
			set {
				this.notes2Field = value;
			}
		}
		
		public string Notes3 {
			get {
				return this.notes3Field;
			}
			set {
				this.notes3Field = value;
			}
		}
		
		public System.DateTime ContDate {
			get {
				return this.contDateField;
			}
			set {
				this.contDateField = value;
			}
		}
		
		public System.DateTime FollDate {
			get {
				return this.follDateField;
			}
			set {
				this.follDateField = value;
			}
		}
		
		public string FollCode {
			get {
				return this.follCodeField;
			}
			set {
				this.follCodeField = value;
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
		
		public string VehId {
			get {
				return this.vehIdField;
			}
			set {
				this.vehIdField = value;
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
		
		public string Surname {
			get {
				return this.surnameField;
			}
			set {
				this.surnameField = value;
			}
		}
		
		public string Salute {
			get {
				return this.saluteField;
			}
			set {
				this.saluteField = value;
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
		
		public string Regno {
			get {
				return this.regnoField;
			}
			set {
				this.regnoField = value;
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
		
		public string VehDesc {
			get {
				return this.vehDescField;
			}
			set {
				this.vehDescField = value;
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
		
		public string Initials {
			get {
				return this.initialsField;
			}
			set {
				this.initialsField = value;
			}
		}
		
		public System.DateTime Complete {
			get {
				return this.completeField;
			}
			set {
				this.completeField = value;
			}
		}
		
		public string CompleteCode {
			get {
				return this.completeCodeField;
			}
			set {
				this.completeCodeField = value;
			}
		}
		
		public int BookingId {
			get {
				return this.bookingIdField;
			}
			set {
				this.bookingIdField = value;
			}
		}
		
		public decimal Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
		
		public int Group {
			get {
				return this.groupField;
			}
			set {
				this.groupField = value;
			}
		}
		
		public int DMSContSeq {
			get {
				return this.dMSContSeqField;
			}
			set {
				this.dMSContSeqField = value;
			}
		}
		
		public System.DateTime RegDate {
			get {
				return this.regDateField;
			}
			set {
				this.regDateField = value;
			}
		}
		
		public ContactExtra ContactExtra {
			get {
				return this.contactExtraField;
			}
			set {
				this.contactExtraField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
	public class VhcConcreteSearchResult {
		
		private VHC[] vHCField;
		
		private int[] filterCountsField;
		
		public VHC[] VHC {
			get {
				return this.vHCField;
			}
			set {
				this.vHCField = value;
			}
		}
		
		public int[] FilterCounts {
			get {
				return this.filterCountsField;
			}
			set {
				this.filterCountsField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
	public class VHC {
		
		private int idField;
		
		private string dealerIdField;
		
		private int typeIdField;
		
		private int bookingIdField;
		
		private int jobnoField;
		
		private int extStatusField;
		
		private System.Nullable<int> techIdField;
		
		private System.Nullable<int> advisorIdField;
		
		private System.Nullable<int> qualityControllerIdField;
		
		private System.Nullable<int> workTypeIdField;
		
		private string advisorNameField;
		
		private string techNameField;
		
		private decimal identifiedField;
		
		private decimal invoiceValueField;
		
		private decimal soldField;
		
		private string regnoField;
		
		private string vehIdField;
		
		private string vehDescField;
		
		private System.DateTime regDateField;
		
		private string custNameField;
		
		private string vinField;
		
		private string engineField;
		
		private string franchiseField;
		
		private string modelField;
		
		private System.DateTime nextServField;
		
		private System.DateTime nextMotField;
		
		private bool partsRequiredField;
		
		private bool partsAssistanceField;
		
		private bool newTyreField;
		
		private int mileageField;
		
		private int videoStatusField;
		
		private System.Nullable<int> dMSRefField;
		
		private System.DateTime inspectionClosedField;
		
		private System.DateTime inputCompletedField;
		
		private System.DateTime labourIdentifiedField;
		
		private System.DateTime partsIdentifiedField;
		
		private System.DateTime tyresIdentifiedField;
		
		private System.DateTime followUpCompletedField;
		
		private System.DateTime inspectionPrintedField;
		
		private System.DateTime createdField;
		
		private System.DateTime inputStartedField;
		
		private string orderDetailField;
		
		private Item[] itemsField;
		
		private LogEntry[] historyField;
		
		private TyreOrder[] tyreOrdersField;
		
		private string eventIdField;
		
		private Severity severityField;
		
		private VHCStatus statusField;
		
		public int Id {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
			}
		}
		
		public string DealerId {
			get {
				return this.dealerIdField;
			}
			set {
				this.dealerIdField = value;
			}
		}
		
		public int TypeId {
			get {
				return this.typeIdField;
			}
			set {
				this.typeIdField = value;
			}
		}
		
		public int BookingId {
			get {
				return this.bookingIdField;
			}
			set {
				this.bookingIdField = value;
			}
		}
		
		public int Jobno {
			get {
				return this.jobnoField;
			}
			set {
				this.jobnoField = value;
			}
		}
		
		public int ExtStatus {
			get {
				return this.extStatusField;
			}
			set {
				this.extStatusField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> TechId {
			get {
				return this.techIdField;
			}
			set {
				this.techIdField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> AdvisorId {
			get {
				return this.advisorIdField;
			}
			set {
				this.advisorIdField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> QualityControllerId {
			get {
				return this.qualityControllerIdField;
			}
			set {
				this.qualityControllerIdField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> WorkTypeId {
			get {
				return this.workTypeIdField;
			}
			set {
				this.workTypeIdField = value;
			}
		}
		
		public string AdvisorName {
			get {
				return this.advisorNameField;
			}
			set {
				this.advisorNameField = value;
			}
		}
		
		public string TechName {
			get {
				return this.techNameField;
			}
			set {
				this.techNameField = value;
			}
		}
		
		public decimal Identified {
			get {
				return this.identifiedField;
			}
			set {
				this.identifiedField = value;
			}
		}
		
		public decimal InvoiceValue {
			get {
				return this.invoiceValueField;
			}
			set {
				this.invoiceValueField = value;
			}
		}
		
		public decimal Sold {
			get {
				return this.soldField;
			}
			set {
				this.soldField = value;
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
		
		public string VehId {
			get {
				return this.vehIdField;
			}
			set {
				this.vehIdField = value;
			}
		}
		
		public string VehDesc {
			get {
				return this.vehDescField;
			}
			set {
				this.vehDescField = value;
			}
		}
		
		public System.DateTime RegDate {
			get {
				return this.regDateField;
			}
			set {
				this.regDateField = value;
			}
		}
		
		public string CustName {
			get {
				return this.custNameField;
			}
			set {
				this.custNameField = value;
			}
		}
		
		public string Vin {
			get {
				return this.vinField;
			}
			set {
				this.vinField = value;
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
		
		public string Franchise {
			get {
				return this.franchiseField;
			}
			set {
				this.franchiseField = value;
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
		
		public System.DateTime NextServ {
			get {
				return this.nextServField;
			}
			set {
				this.nextServField = value;
			}
		}
		
		public System.DateTime NextMot {
			get {
				return this.nextMotField;
			}
			set {
				this.nextMotField = value;
			}
		}
		
		public bool PartsRequired {
			get {
				return this.partsRequiredField;
			}
			set {
				this.partsRequiredField = value;
			}
		}
		
		public bool PartsAssistance {
			get {
				return this.partsAssistanceField;
			}
			set {
				this.partsAssistanceField = value;
			}
		}
		
		public bool NewTyre {
			get {
				return this.newTyreField;
			}
			set {
				this.newTyreField = value;
			}
		}
		
		public int Mileage {
			get {
				return this.mileageField;
			}
			set {
				this.mileageField = value;
			}
		}
		
		public int VideoStatus {
			get {
				return this.videoStatusField;
			}
			set {
				this.videoStatusField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> DMSRef {
			get {
				return this.dMSRefField;
			}
			set {
				this.dMSRefField = value;
			}
		}
		
		public System.DateTime InspectionClosed {
			get {
				return this.inspectionClosedField;
			}
			set {
				this.inspectionClosedField = value;
			}
		}
		
		public System.DateTime InputCompleted {
			get {
				return this.inputCompletedField;
			}
			set {
				this.inputCompletedField = value;
			}
		}
		
		public System.DateTime LabourIdentified {
			get {
				return this.labourIdentifiedField;
			}
			set {
				this.labourIdentifiedField = value;
			}
		}
		
		public System.DateTime PartsIdentified {
			get {
				return this.partsIdentifiedField;
			}
			set {
				this.partsIdentifiedField = value;
			}
		}
		
		public System.DateTime TyresIdentified {
			get {
				return this.tyresIdentifiedField;
			}
			set {
				this.tyresIdentifiedField = value;
			}
		}
		
		public System.DateTime FollowUpCompleted {
			get {
				return this.followUpCompletedField;
			}
			set {
				this.followUpCompletedField = value;
			}
		}
		
		public System.DateTime InspectionPrinted {
			get {
				return this.inspectionPrintedField;
			}
			set {
				this.inspectionPrintedField = value;
			}
		}
		
		public System.DateTime Created {
			get {
				return this.createdField;
			}
			set {
				this.createdField = value;
			}
		}
		
		public System.DateTime InputStarted {
			get {
				return this.inputStartedField;
			}
			set {
				this.inputStartedField = value;
			}
		}
		
		public string OrderDetail {
			get {
				return this.orderDetailField;
			}
			set {
				this.orderDetailField = value;
			}
		}
		
		public Item[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
		
		public LogEntry[] History {
			get {
				return this.historyField;
			}
			set {
				this.historyField = value;
			}
		}
		
		public TyreOrder[] TyreOrders {
			get {
				return this.tyreOrdersField;
			}
			set {
				this.tyreOrdersField = value;
			}
		}
		
		public string EventId {
			get {
				return this.eventIdField;
			}
			set {
				this.eventIdField = value;
			}
		}
		
		public Severity Severity {
			get {
				return this.severityField;
			}
			set {
				this.severityField = value;
			}
		}
		
		public VHCStatus Status {
			get {
				return this.statusField;
			}
			set {
				this.statusField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
	public class Item {
		
		private int itemIdField;
		
		private int sectionIdField;
		
		private int subSectionIdField;
		
		private int innerIdField;
		
		private int middleIdField;
		
		private int outerIdField;
		
		private int nSOuterIdField;
		
		private int nSInnerIdField;
		
		private int oSOuterIdField;
		
		private int oSInnerIdField;
		
		private System.Nullable<int> outcomeIdField;
		
		private int workTypeIdField;
		
		private string detailsField;
		
		private bool noPartsField;
		
		private bool noLabourField;
		
		private bool partsAssistanceField;
		
		private System.Nullable<int> follNumField;
		
		private decimal priceField;
		
		private bool fixedPriceField;
		
		private bool noPriceField;
		
		private bool partsPickedField;
		
		private string authorisedByField;
		
		private System.Nullable<System.DateTime> authDateField;
		
		private int followUpOutcomeIdField;
		
		private int videoStatusField;
		
		private int completedField;
		
		private int authAdvisorIdField;
		
		private System.Nullable<int> prevItemIdField;
		
		private bool sendVideoField;
		
		private TimeSpanType followUpSpanField;
		
		private System.Nullable<System.DateTime> follDateField;
		
		private Part[] partsField;
		
		private LabourItem[] labourField;
		
		private Tyre tyreField;
		
		private Severity severityField;
		
		public int ItemId {
			get {
				return this.itemIdField;
			}
			set {
				this.itemIdField = value;
			}
		}
		
		public int SectionId {
			get {
				return this.sectionIdField;
			}
			set {
				this.sectionIdField = value;
			}
		}
		
		public int SubSectionId {
			get {
				return this.subSectionIdField;
			}
			set {
				this.subSectionIdField = value;
			}
		}
		
		public int InnerId {
			get {
				return this.innerIdField;
			}
			set {
				this.innerIdField = value;
			}
		}
		
		public int MiddleId {
			get {
				return this.middleIdField;
			}
			set {
				this.middleIdField = value;
			}
		}
		
		public int OuterId {
			get {
				return this.outerIdField;
			}
			set {
				this.outerIdField = value;
			}
		}
		
		public int NSOuterId {
			get {
				return this.nSOuterIdField;
			}
			set {
				this.nSOuterIdField = value;
			}
		}
		
		public int NSInnerId {
			get {
				return this.nSInnerIdField;
			}
			set {
				this.nSInnerIdField = value;
			}
		}
		
		public int OSOuterId {
			get {
				return this.oSOuterIdField;
			}
			set {
				this.oSOuterIdField = value;
			}
		}
		
		public int OSInnerId {
			get {
				return this.oSInnerIdField;
			}
			set {
				this.oSInnerIdField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> OutcomeId {
			get {
				return this.outcomeIdField;
			}
			set {
				this.outcomeIdField = value;
			}
		}
		
		public int WorkTypeId {
			get {
				return this.workTypeIdField;
			}
			set {
				this.workTypeIdField = value;
			}
		}
		
		public string Details {
			get {
				return this.detailsField;
			}
			set {
				this.detailsField = value;
			}
		}
		
		public bool NoParts {
			get {
				return this.noPartsField;
			}
			set {
				this.noPartsField = value;
			}
		}
		
		public bool NoLabour {
			get {
				return this.noLabourField;
			}
			set {
				this.noLabourField = value;
			}
		}
		
		public bool PartsAssistance {
			get {
				return this.partsAssistanceField;
			}
			set {
				this.partsAssistanceField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> FollNum {
			get {
				return this.follNumField;
			}
			set {
				this.follNumField = value;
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
		
		public bool FixedPrice {
			get {
				return this.fixedPriceField;
			}
			set {
				this.fixedPriceField = value;
			}
		}
		
		public bool NoPrice {
			get {
				return this.noPriceField;
			}
			set {
				this.noPriceField = value;
			}
		}
		
		public bool PartsPicked {
			get {
				return this.partsPickedField;
			}
			set {
				this.partsPickedField = value;
			}
		}
		
		public string AuthorisedBy {
			get {
				return this.authorisedByField;
			}
			set {
				this.authorisedByField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<System.DateTime> AuthDate {
			get {
				return this.authDateField;
			}
			set {
				this.authDateField = value;
			}
		}
		
		public int FollowUpOutcomeId {
			get {
				return this.followUpOutcomeIdField;
			}
			set {
				this.followUpOutcomeIdField = value;
			}
		}
		
		public int VideoStatus {
			get {
				return this.videoStatusField;
			}
			set {
				this.videoStatusField = value;
			}
		}
		
		public int Completed {
			get {
				return this.completedField;
			}
			set {
				this.completedField = value;
			}
		}
		
		public int AuthAdvisorId {
			get {
				return this.authAdvisorIdField;
			}
			set {
				this.authAdvisorIdField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> PrevItemId {
			get {
				return this.prevItemIdField;
			}
			set {
				this.prevItemIdField = value;
			}
		}
		
		public bool SendVideo {
			get {
				return this.sendVideoField;
			}
			set {
				this.sendVideoField = value;
			}
		}
		
		public TimeSpanType FollowUpSpan {
			get {
				return this.followUpSpanField;
			}
			set {
				this.followUpSpanField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<System.DateTime> FollDate {
			get {
				return this.follDateField;
			}
			set {
				this.follDateField = value;
			}
		}
		
		public Part[] Parts {
			get {
				return this.partsField;
			}
			set {
				this.partsField = value;
			}
		}
		
		public LabourItem[] Labour {
			get {
				return this.labourField;
			}
			set {
				this.labourField = value;
			}
		}
		
		public Tyre Tyre {
			get {
				return this.tyreField;
			}
			set {
				this.tyreField = value;
			}
		}
		
		public Severity Severity {
			get {
				return this.severityField;
			}
			set {
				this.severityField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
	public class Part {
		
		private string dealerIdField;
		
		private int partIdField;
		
		private string partNoField;
		
		private string descriptionField;
		
		private string binLocnField;
		
		private decimal priceField;
		
		private decimal costField;
		
		private decimal reservedField;
		
		private decimal qtyField;
		
		private decimal netPriceField;
		
		private decimal discountField;
		
		private string notesField;
		
		private string franchiseField;
		
		private string branchField;
		
		private decimal stockQtyField;
		
		private int linkedPartsIdField;
		
		private int labourIdField;
		
		private bool alternativeField;
		
		private bool excludedField;
		
		public string DealerId {
			get {
				return this.dealerIdField;
			}
			set {
				this.dealerIdField = value;
			}
		}
		
		public int PartId {
			get {
				return this.partIdField;
			}
			set {
				this.partIdField = value;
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
		
		public string Description {
			get {
				return this.descriptionField;
			}
			set {
				this.descriptionField = value;
			}
		}
		
		public string BinLocn {
			get {
				return this.binLocnField;
			}
			set {
				this.binLocnField = value;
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
		
		public decimal Cost {
			get {
				return this.costField;
			}
			set {
				this.costField = value;
			}
		}
		
		public decimal Reserved {
			get {
				return this.reservedField;
			}
			set {
				this.reservedField = value;
			}
		}
		
		public decimal Qty {
			get {
				return this.qtyField;
			}
			set {
				this.qtyField = value;
			}
		}
		
		public decimal NetPrice {
			get {
				return this.netPriceField;
			}
			set {
				this.netPriceField = value;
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
		
		public string Notes {
			get {
				return this.notesField;
			}
			set {
				this.notesField = value;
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
		
		public string Branch {
			get {
				return this.branchField;
			}
			set {
				this.branchField = value;
			}
		}
		
		public decimal StockQty {
			get {
				return this.stockQtyField;
			}
			set {
				this.stockQtyField = value;
			}
		}
		
		public int LinkedPartsId {
			get {
				return this.linkedPartsIdField;
			}
			set {
				this.linkedPartsIdField = value;
			}
		}
		
		public int LabourId {
			get {
				return this.labourIdField;
			}
			set {
				this.labourIdField = value;
			}
		}
		
		public bool Alternative {
			get {
				return this.alternativeField;
			}
			set {
				this.alternativeField = value;
			}
		}
		
		public bool Excluded {
			get {
				return this.excludedField;
			}
			set {
				this.excludedField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
	public class LabourItem {
		
		private int labourIdField;
		
		private string detailsField;
		
		private string labourRateField;
		
		private string repairCodeField;
		
		private decimal allowedField;
		
		private decimal priceField;
		
		private decimal netPriceField;
		
		private decimal discountField;
		
		private decimal rateField;
		
		private int bookingLineNoField;
		
		public int LabourId {
			get {
				return this.labourIdField;
			}
			set {
				this.labourIdField = value;
			}
		}
		
		public string Details {
			get {
				return this.detailsField;
			}
			set {
				this.detailsField = value;
			}
		}
		
		public string LabourRate {
			get {
				return this.labourRateField;
			}
			set {
				this.labourRateField = value;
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
		
		public decimal Allowed {
			get {
				return this.allowedField;
			}
			set {
				this.allowedField = value;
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
		
		public decimal NetPrice {
			get {
				return this.netPriceField;
			}
			set {
				this.netPriceField = value;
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
		
		public decimal Rate {
			get {
				return this.rateField;
			}
			set {
				this.rateField = value;
			}
		}
		
		public int BookingLineNo {
			get {
				return this.bookingLineNoField;
			}
			set {
				this.bookingLineNoField = value;
			}
		}
	}
}
