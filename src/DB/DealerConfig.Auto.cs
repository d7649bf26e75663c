namespace syritia.DB
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TyreSettings
    {
        
        private string fuelEffRatingsField;
        
        private string wetGripRatingsField;
        
        private string formatStringField;
        
        private int tyreOrderPromptField;
        
        private int decibelMinField;
        
        private int decibelMaxField;
        
        private int printPriceField;
        
        private bool appendToQuoteField;
        
        private int hidePricePointsAboveSelectedField;
        
        private bool hideDMSSearchField;
        
        private int searchButtonModeField;
        
        private bool autoPopEURatingField;
        
        private bool mandatoryCompletePricesField;
        
        private bool mandatoryEURatingField;
        
        private string userNameField;
        
        private string tyreResponsibilityField;
        
        private string passwordField;
        
        private string securityTokenField;
        
        private string dMSSoldLineDescField;
        
        private TyreSupplier defaultTyreProviderTabField;
        
        private bool stapletonsField;
        
        private bool michelDeverField;
        
        private bool excludeVATFromSelloutPriceField;
        
        private string customerIdField;
        
        private string deliveryAddressIdField;
        
        private bool sTSAllowSiteOverrideDefaultField;
        
        private bool sTSAllowBackOrderDefaultField;
        
        private bool sTSAllowPartShipmentDefaultField;
        
        private string defaultDeliveryAddressIdField;
        
        public string FuelEffRatings {
            get {
                return this.fuelEffRatingsField;
            }
            set {
                this.fuelEffRatingsField = value;
            }
        }
        
        public string WetGripRatings {
            get {
                return this.wetGripRatingsField;
            }
            set {
                this.wetGripRatingsField = value;
            }
        }
        
        public string FormatString {
            get {
                return this.formatStringField;
            }
            set {
                this.formatStringField = value;
            }
        }
        
        public int TyreOrderPrompt {
            get {
                return this.tyreOrderPromptField;
            }
            set {
                this.tyreOrderPromptField = value;
            }
        }
        
        public int DecibelMin {
            get {
                return this.decibelMinField;
            }
            set {
                this.decibelMinField = value;
            }
        }
        
        public int DecibelMax {
            get {
                return this.decibelMaxField;
            }
            set {
                this.decibelMaxField = value;
            }
        }
        
        public int PrintPrice {
            get {
                return this.printPriceField;
            }
            set {
                this.printPriceField = value;
            }
        }
        
        public bool AppendToQuote {
            get {
                return this.appendToQuoteField;
            }
            set {
                this.appendToQuoteField = value;
            }
        }
        
        public int HidePricePointsAboveSelected {
            get {
                return this.hidePricePointsAboveSelectedField;
            }
            set {
                this.hidePricePointsAboveSelectedField = value;
            }
        }
        
        public bool HideDMSSearch {
            get {
                return this.hideDMSSearchField;
            }
            set {
                this.hideDMSSearchField = value;
            }
        }
        
        public int SearchButtonMode {
            get {
                return this.searchButtonModeField;
            }
            set {
                this.searchButtonModeField = value;
            }
        }
        
        public bool AutoPopEURating {
            get {
                return this.autoPopEURatingField;
            }
            set {
                this.autoPopEURatingField = value;
            }
        }
        
        public bool MandatoryCompletePrices {
            get {
                return this.mandatoryCompletePricesField;
            }
            set {
                this.mandatoryCompletePricesField = value;
            }
        }
        
        public bool MandatoryEURating {
            get {
                return this.mandatoryEURatingField;
            }
            set {
                this.mandatoryEURatingField = value;
            }
        }
        
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        public string TyreResponsibility {
            get {
                return this.tyreResponsibilityField;
            }
            set {
                this.tyreResponsibilityField = value;
            }
        }
        
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        public string SecurityToken {
            get {
                return this.securityTokenField;
            }
            set {
                this.securityTokenField = value;
            }
        }
        
        public string DMSSoldLineDesc {
            get {
                return this.dMSSoldLineDescField;
            }
            set {
                this.dMSSoldLineDescField = value;
            }
        }
        
        public TyreSupplier DefaultTyreProviderTab {
            get {
                return this.defaultTyreProviderTabField;
            }
            set {
                this.defaultTyreProviderTabField = value;
            }
        }
        
        public bool Stapletons {
            get {
                return this.stapletonsField;
            }
            set {
                this.stapletonsField = value;
            }
        }
        
        public bool MichelDever {
            get {
                return this.michelDeverField;
            }
            set {
                this.michelDeverField = value;
            }
        }
        
        public bool ExcludeVATFromSelloutPrice {
            get {
                return this.excludeVATFromSelloutPriceField;
            }
            set {
                this.excludeVATFromSelloutPriceField = value;
            }
        }
        
        public string CustomerId {
            get {
                return this.customerIdField;
            }
            set {
                this.customerIdField = value;
            }
        }
        
        public string DeliveryAddressId {
            get {
                return this.deliveryAddressIdField;
            }
            set {
                this.deliveryAddressIdField = value;
            }
        }
        
        public bool STSAllowSiteOverrideDefault {
            get {
                return this.sTSAllowSiteOverrideDefaultField;
            }
            set {
                this.sTSAllowSiteOverrideDefaultField = value;
            }
        }
        
        public bool STSAllowBackOrderDefault {
            get {
                return this.sTSAllowBackOrderDefaultField;
            }
            set {
                this.sTSAllowBackOrderDefaultField = value;
            }
        }
        
        public bool STSAllowPartShipmentDefault {
            get {
                return this.sTSAllowPartShipmentDefaultField;
            }
            set {
                this.sTSAllowPartShipmentDefaultField = value;
            }
        }
        
        public string DefaultDeliveryAddressId {
            get {
                return this.defaultDeliveryAddressIdField;
            }
            set {
                this.defaultDeliveryAddressIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GeneralSettings
    {
        
        private bool checkDMSPartsField;
        
        private bool checkDMSLabourField;
        
        private bool loadDMSPartsField;
        
        private bool loadDMSLabourField;
        
        private bool vhcSoldCompletedField;
        
        private bool allowCloseWithoutPartsPickingField;
        
        private double newInspectionsTimerField;
        
        private bool allowPartsDescriptionSearchField;
        
        private bool inputCompletedLockField;
        
        private bool createdInspectionOnImportField;
        
        private ISAdvisorLock advisorLockField;
        
        private bool multiOutcomeLowestField;
        
        private bool printPreAuthorisationField;
        
        private bool closePrintMandatoryField;
        
        private bool allowZeroInvoiceValueField;
        
        private bool leftRightInnerOuterLowestField;
        
        private bool includeSoldItemsCheckedField;
        
        private string removeFromPartsCopyField;
        
        private bool forceAuthorisedSoldWorkField;
        
        private bool allowDeleteOnAuthScreenField;
        
        private bool allowRAGChangeOnAuthScreenField;
        
        private string partsPickingButtonField;
        
        private string authCodeField;
        
        private string partsAssistanceNameField;
        
        private bool outstandingShowsAwaitingField;
        
        private bool checkOtherStockField;
        
        private string cITNowLocationIDField;
        
        private int cITNowSendAllClosedInspectionsField;
        
        private string soldItemLabourCodeField;
        
        private string upsellInfoURLField;
        
        private bool showUnsoldWorkPriceField;
        
        private bool vhcQuoteCompactField;
        
        private int vhcGreyscaleCopiesField;
        
        private int lastActivityMinsField;
        
        public bool CheckDMSParts {
            get {
                return this.checkDMSPartsField;
            }
            set {
                this.checkDMSPartsField = value;
            }
        }
        
        public bool CheckDMSLabour {
            get {
                return this.checkDMSLabourField;
            }
            set {
                this.checkDMSLabourField = value;
            }
        }
        
        public bool LoadDMSParts {
            get {
                return this.loadDMSPartsField;
            }
            set {
                this.loadDMSPartsField = value;
            }
        }
        
        public bool LoadDMSLabour {
            get {
                return this.loadDMSLabourField;
            }
            set {
                this.loadDMSLabourField = value;
            }
        }
        
        public bool VhcSoldCompleted {
            get {
                return this.vhcSoldCompletedField;
            }
            set {
                this.vhcSoldCompletedField = value;
            }
        }
        
        public bool AllowCloseWithoutPartsPicking {
            get {
                return this.allowCloseWithoutPartsPickingField;
            }
            set {
                this.allowCloseWithoutPartsPickingField = value;
            }
        }
        
        public double NewInspectionsTimer {
            get {
                return this.newInspectionsTimerField;
            }
            set {
                this.newInspectionsTimerField = value;
            }
        }
        public bool AllowPartsDescriptionSearch {
            get {
                return allowPartsDescriptionSearchField;
            }
            set {
                allowPartsDescriptionSearchField = value;
            }
        }
        public bool InputCompletedLock {
            get {
                return inputCompletedLockField;
            }
            set {
                inputCompletedLockField = value;
            }
        }
        public bool CreatedInspectionOnImport {
            get {
                return createdInspectionOnImportField;
            }
            set {
                createdInspectionOnImportField = value;
            }
        }
        public ISAdvisorLock AdvisorLock {
            get {
                return advisorLockField;
            }
            set {
                advisorLockField = value;
            }
        }
        public bool MultiOutcomeLowest {
            get {
                return multiOutcomeLowestField;
            }
            set {
                multiOutcomeLowestField = value;
            }
        }
        public bool PrintPreAuthorisation {
            get {
                return printPreAuthorisationField;
            }
            set {
                printPreAuthorisationField = value;
            }
        }
        public bool ClosePrintMandatory {
            get {
                return closePrintMandatoryField;
            }
            set {
                closePrintMandatoryField = value;
            }
        }
        public bool AllowZeroInvoiceValue {
            get {
                return allowZeroInvoiceValueField;
            }
            set {
                allowZeroInvoiceValueField = value;
            }
        }
        public bool LeftRightInnerOuterLowest {
            get {
                return leftRightInnerOuterLowestField;
            }
            set {
                leftRightInnerOuterLowestField = value;
            }
        }
        public bool IncludeSoldItemsChecked {
            get {
                return includeSoldItemsCheckedField;
            }
            set {
                includeSoldItemsCheckedField = value;
            }
        }
        public string RemoveFromPartsCopy {
            get {
                return removeFromPartsCopyField;
            }
            set {
                removeFromPartsCopyField = value;
            }
        }
        public bool ForceAuthorisedSoldWork {
            get {
                return forceAuthorisedSoldWorkField;
            }
            set {
                forceAuthorisedSoldWorkField = value;
            }
        }
        public bool AllowDeleteOnAuthScreen {
            get {
                return allowDeleteOnAuthScreenField;
            }
            set {
                allowDeleteOnAuthScreenField = value;
            }
        }
        public bool AllowRAGChangeOnAuthScreen {
            get {
                return allowRAGChangeOnAuthScreenField;
            }
            set {
                allowRAGChangeOnAuthScreenField = value;
            }
        }
        public string PartsPickingButton {
            get {
                return partsPickingButtonField;
            }
            set {
                partsPickingButtonField = value;
            }
        }
        public string AuthCode {
            get {
                return authCodeField;
            }
            set {
                authCodeField = value;
            }
        }
        public string PartsAssistanceName {
            get {
                return partsAssistanceNameField;
            }
            set {
                partsAssistanceNameField = value;
            }
        }
        public bool OutstandingShowsAwaiting {
            get {
                return outstandingShowsAwaitingField;
            }
            set {
                outstandingShowsAwaitingField = value;
            }
        }
        public bool CheckOtherStock {
            get {
                return checkOtherStockField;
            }
            set {
                checkOtherStockField = value;
            }
        }
        public string CITNowLocationID {
            get {
                return cITNowLocationIDField;
            }
            set {
                cITNowLocationIDField = value;
            }
        }
        public int CITNowSendAllClosedInspections {
            get {
                return cITNowSendAllClosedInspectionsField;
            }
            set {
                cITNowSendAllClosedInspectionsField = value;
            }
        }
        public string SoldItemLabourCode {
            get {
                return soldItemLabourCodeField;
            }
            set {
                soldItemLabourCodeField = value;
            }
        }
        public string UpsellInfoURL {
            get {
                return upsellInfoURLField;
            }
            set {
                upsellInfoURLField = value;
            }
        }
        public bool ShowUnsoldWorkPrice {
            get {
                return showUnsoldWorkPriceField;
            }
            set {
                showUnsoldWorkPriceField = value;
            }
        }
        public bool VhcQuoteCompact {
            get {
                return vhcQuoteCompactField;
            }
            set {
                vhcQuoteCompactField = value;
            }
        }
        public int VhcGreyscaleCopies {
            get {
                return vhcGreyscaleCopiesField;
            }
            set {
                vhcGreyscaleCopiesField = value;
            }
        }
        public int LastActivityMins {
            get {
                return lastActivityMinsField;
            }
            set {
                lastActivityMinsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TyrePressure
    {
        
        private int typeIdField;
        
        private int pressureIdField;
        
        private string pressureDescField;
        
        private Severity severityField;
        
        private int displayOrderField;
        
        private bool inUseField;
        
        private int tyreTypeIdField;
        
        private bool noPartsReqField;
        
        private System.Nullable<decimal> priceField;
        
        public int TypeId {
            get {
                return this.typeIdField;
            }
            set {
                this.typeIdField = value;
            }
        }
        
        public int PressureId {
            get {
                return this.pressureIdField;
            }
            set {
                this.pressureIdField = value;
            }
        }
        
        public string PressureDesc {
            get {
                return this.pressureDescField;
            }
            set {
                this.pressureDescField = value;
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
        
        public int DisplayOrder {
            get {
                return this.displayOrderField;
            }
            set {
                this.displayOrderField = value;
            }
        }
        
        public bool InUse {
            get {
                return this.inUseField;
            }
            set {
                this.inUseField = value;
            }
        }
        
        public int TyreTypeId {
            get {
                return this.tyreTypeIdField;
            }
            set {
                this.tyreTypeIdField = value;
            }
        }
        
        public bool NoPartsReq {
            get {
                return this.noPartsReqField;
            }
            set {
                this.noPartsReqField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CheckOutcome
    {
        
        private int outcomeIdField;
        
        private string descField;
        
        private string shortNameField;
        
        private string soldItemLabourCodeField;
        
        private TimeSpanType followUpSpanField;
        
        private int followUpNumField;
        
        private string vehicleVisualsPartIdField;
        
        private Severity severityField;
        
        public int OutcomeId {
            get {
                return this.outcomeIdField;
            }
            set {
                this.outcomeIdField = value;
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
        
        public string ShortName {
            get {
                return this.shortNameField;
            }
            set {
                this.shortNameField = value;
            }
        }
        
        public string SoldItemLabourCode {
            get {
                return this.soldItemLabourCodeField;
            }
            set {
                this.soldItemLabourCodeField = value;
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
        
        public int FollowUpNum {
            get {
                return this.followUpNumField;
            }
            set {
                this.followUpNumField = value;
            }
        }
        
        public string VehicleVisualsPartId {
            get {
                return this.vehicleVisualsPartIdField;
            }
            set {
                this.vehicleVisualsPartIdField = value;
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
    public class SubSection
    {
        
        private int subSectionIdField;
        
        private int displayOrderField;
        
        private string nameField;
        
        private int categoryIdField;
        
        private string dmsRefField;
        
        private string soldItemLabourCodeField;
        
        private string vehicleVisualsPartIdField;
        
        private CheckOutcome[] checkOutcomesField;
        
        private SubSectionType typeField;
        
        public int SubSectionId {
            get {
                return this.subSectionIdField;
            }
            set {
                this.subSectionIdField = value;
            }
        }
        
        public int DisplayOrder {
            get {
                return this.displayOrderField;
            }
            set {
                this.displayOrderField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public int CategoryId {
            get {
                return this.categoryIdField;
            }
            set {
                this.categoryIdField = value;
            }
        }
        
        public string DmsRef {
            get {
                return this.dmsRefField;
            }
            set {
                this.dmsRefField = value;
            }
        }
        
        public string SoldItemLabourCode {
            get {
                return this.soldItemLabourCodeField;
            }
            set {
                this.soldItemLabourCodeField = value;
            }
        }
        
        public string VehicleVisualsPartId {
            get {
                return this.vehicleVisualsPartIdField;
            }
            set {
                this.vehicleVisualsPartIdField = value;
            }
        }
        
        public CheckOutcome[] CheckOutcomes {
            get {
                return this.checkOutcomesField;
            }
            set {
                this.checkOutcomesField = value;
            }
        }
        
        public SubSectionType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CheckSheetConfigEntry
    {
        
        private int checkSheetIdField;        
        
        private string nameField;
        
        private bool inUseField;
        
        private string disclaimerField;
        
        private string reportingDealerIdField;
        
        private InputRule pressurePromptField;
        
        private InputRule dOTCodePromptField;
        
        private Section[] sectionsField;
        
        private TyrePressure[] pressureTypesField;
        
        private TyrePricePoint[] tyrePricePointsField;
        
        private CheckType checkTypeField;
        
        private string marqueField;
        
        public int CheckSheetId {
            get {
                return this.checkSheetIdField;
            }
            set {
                this.checkSheetIdField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public bool InUse {
            get {
                return this.inUseField;
            }
            set {
                this.inUseField = value;
            }
        }
        
        public string Disclaimer {
            get {
                return this.disclaimerField;
            }
            set {
                this.disclaimerField = value;
            }
        }
        
        public string ReportingDealerId {
            get {
                return this.reportingDealerIdField;
            }
            set {
                this.reportingDealerIdField = value;
            }
        }
        
        public InputRule PressurePrompt {
            get {
                return this.pressurePromptField;
            }
            set {
                this.pressurePromptField = value;
            }
        }
        
        public InputRule DOTCodePrompt {
            get {
                return this.dOTCodePromptField;
            }
            set {
                this.dOTCodePromptField = value;
            }
        }
        
        public Section[] Sections {
            get {
                return this.sectionsField;
            }
            set {
                this.sectionsField = value;
            }
        }
        
        public TyrePressure[] PressureTypes {
            get {
                return this.pressureTypesField;
            }
            set {
                this.pressureTypesField = value;
            }
        }
        
        public TyrePricePoint[] TyrePricePoints {
            get {
                return this.tyrePricePointsField;
            }
            set {
                this.tyrePricePointsField = value;
            }
        }
        
        public CheckType CheckType {
            get {
                return this.checkTypeField;
            }
            set {
                this.checkTypeField = value;
            }
        }
        
        public string Marque {
            get {
                return this.marqueField;
            }
            set {
                this.marqueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DealerConfig
    {
        
        private string dealerIdField;
        
        private string marqueField;
        
        private string nameField;
        
        private string address1Field;
        
        private string address2Field;
        
        private string address3Field;
        
        private string address4Field;
        
        private string address5Field;
        
        private string postcodeField;
        
        private string uidField;
        
        private int agentPriorityField;
        
        private string mKCompanyField;
        
        private string wSHostnameField;
        
        private string phoneMainField;
        
        private string faxField;
        
        private int quickBookingField;
        
        private string manufacturerCodeField;
        
        private DMSProvider dMSProviderField;
        
        private Category[] categoriesField;
        
        private CheckSheetConfigEntry[] checkSheetConfigField;
        
        private GeneralSettings generalSettingsField;
        
        private TyreSettings tyreSettingsField;
        
        private Parameters parametersField;
        
        private NotInspectedReason[] notInspectedReasonsField;
        
        private Employee[] employeesField;
        
        private User[] usersField;
        
        private VehicleDamageType[] vehicleDamageTypesField;
        
        private FollowUpOutcome[] followUpOutcomesField;
        
        private WorkType[] workTypesField;
        
        private LabourRate[] labourRatesField;
        
        private AlternatePartSetting alternatePartSettingField;
        
        private PriceFileParameter[] priceFileParametersField;
        
        private EmailTemplate[] emailTemplatesField;
        
        private SMSTemplate[] sMSTemplatesField;
        
        private TeamManager[] teamManagersField;
        
        private ContactConfigEntry[] contactConfigField;
        
        private NoteStatus[] noteStatusesField;
        
        private MakeCode[] makeCodesField;
        
        private V8 v8Field;
        
        public string DealerId {
            get {
                return this.dealerIdField;
            }
            set {
                this.dealerIdField = value;
            }
        }
        
        public string Marque {
            get {
                return this.marqueField;
            }
            set {
                this.marqueField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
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
        
        public string Postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
            }
        }
        
        public string Uid {
            get {
                return this.uidField;
            }
            set {
                this.uidField = value;
            }
        }
        
        public int AgentPriority {
            get {
                return this.agentPriorityField;
            }
            set {
                this.agentPriorityField = value;
            }
        }
        
        public string MKCompany {
            get {
                return this.mKCompanyField;
            }
            set {
                this.mKCompanyField = value;
            }
        }
        
        public string WSHostname {
            get {
                return this.wSHostnameField;
            }
            set {
                this.wSHostnameField = value;
            }
        }
        
        public string PhoneMain {
            get {
                return this.phoneMainField;
            }
            set {
                this.phoneMainField = value;
            }
        }

        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        public int QuickBooking {
            get {
                return this.quickBookingField;
            }
            set {
                this.quickBookingField = value;
            }
        }
        
        public string ManufacturerCode {
            get {
                return this.manufacturerCodeField;
            }
            set {
                this.manufacturerCodeField = value;
            }
        }
        
        public DMSProvider DMSProvider {
            get {
                return this.dMSProviderField;
            }
            set {
                this.dMSProviderField = value;
            }
        }
        
        public Category[] Categories {
            get {
                return this.categoriesField;
            }
            set {
                this.categoriesField = value;
            }
        }
        
        public CheckSheetConfigEntry[] CheckSheetConfig {
            get {
                return this.checkSheetConfigField;
            }
            set {
                this.checkSheetConfigField = value;
            }
        }
        
        public GeneralSettings GeneralSettings {
            get {
                return this.generalSettingsField;
            }
            set {
                this.generalSettingsField = value;
            }
        }
        
        public TyreSettings TyreSettings {
            get {
                return this.tyreSettingsField;
            }
            set {
                this.tyreSettingsField = value;
            }
        }
        
        public Parameters Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }
        
        public NotInspectedReason[] NotInspectedReasons {
            get {
                return this.notInspectedReasonsField;
            }
            set {
                this.notInspectedReasonsField = value;
            }
        }
        
        public Employee[] Employees {
            get {
                return this.employeesField;
            }
            set {
                this.employeesField = value;
            }
        }
        
        public User[] Users {
            get {
                return this.usersField;
            }
            set {
                this.usersField = value;
            }
        }
        
        public VehicleDamageType[] VehicleDamageTypes {
            get {
                return this.vehicleDamageTypesField;
            }
            set {
                this.vehicleDamageTypesField = value;
            }
        }
        
        public FollowUpOutcome[] FollowUpOutcomes {
            get {
                return this.followUpOutcomesField;
            }
            set {
                this.followUpOutcomesField = value;
            }
        }
        
        public WorkType[] WorkTypes {
            get {
                return this.workTypesField;
            }
            set {
                this.workTypesField = value;
            }
        }
        
        public LabourRate[] LabourRates {
            get {
                return this.labourRatesField;
            }
            set {
                this.labourRatesField = value;
            }
        }

        public AlternatePartSetting AlternatePartSetting {
            get {
                return this.alternatePartSettingField;
            }
            set {
                this.alternatePartSettingField = value;
            }
        }
        
        public PriceFileParameter[] PriceFileParameters {
            get {
                return this.priceFileParametersField;
            }
            set {
                this.priceFileParametersField = value;
            }
        }
        
        public EmailTemplate[] EmailTemplates {
            get {
                return this.emailTemplatesField;
            }
            set {
                this.emailTemplatesField = value;
            }
        }
        
        public SMSTemplate[] SMSTemplates {
            get {
                return this.sMSTemplatesField;
            }
            set {
                this.sMSTemplatesField = value;
            }
        }
        
        public TeamManager[] TeamManagers {
            get {
                return this.teamManagersField;
            }
            set {
                this.teamManagersField = value;
            }
        }
        
        public ContactConfigEntry[] ContactConfig {
            get {
                return this.contactConfigField;
            }
            set {
                this.contactConfigField = value;
            }
        }
        
        public NoteStatus[] NoteStatuses {
            get {
                return this.noteStatusesField;
            }
            set {
                this.noteStatusesField = value;
            }
        }
        
        public MakeCode[] MakeCodes {
            get {
                return this.makeCodesField;
            }
            set {
                this.makeCodesField = value;
            }
        }
        
        public V8 V8 {
            get {
                return this.v8Field;
            }
            set {
                this.v8Field = value;
            }
        }
    }
}
