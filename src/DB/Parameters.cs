using System;

namespace syritia.DB
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Parameters
    {
        
        private string supportInfoField;
        
        private decimal defaultVatRateField;
        
        private bool wMDMSIsReadOnlyField;
        
        private bool vehicleVisualsEnabledField;
        
        private string thirdPartyWSHostNameField;
        
        private string mobilePhonePrefixField;
        
        private string taskLinesField;
        
        private int groupHcContactDaysField;
        
        private string groupHcContactDescField;
        
        private string defaultLabourMemoStatusField;
        
        private bool writeV8VSRDataField;
        
        private bool stopReminderPopupField;
        
        private int trayNoteCloseSecondsField;
        
        private bool webInspectionSystemField;
        
        private string defaultLabourRateField;
                
        private string mPDealerIdField;
        
        private string mPUserIdField;
        
        private string mPPasswordField;
        
        private string gMMPAddressField;
        
        private double pdfBitmapPrintResolutionField;
        
        private string jobCardPrinterResolutionField;
        
        private string printPDFArgsField;
        
        private string jobCardPrinterField;
        
        private string jobCardPrinterPaperSourceField;
        
        private string vHCPrinterResolutionField;
        
        private string defaultPrinterResolutionField;
        
        private string commsServiceAddressField;
        
        private bool commsServiceField;
        
        private bool tyreDepthInnerOuterSwapField;
        
        private string defaultPartsPadCharacterField;
        
        private int defaultPartsPadLengthField;
        
        private int chatOptionsField;
        
        private bool myVolkswagenAppField;
        
        public string SupportInfo {
            get {
                return this.supportInfoField;
            }
            set {
                this.supportInfoField = value;
            }
        }
        
        public decimal DefaultVatRate {
            get {
                return this.defaultVatRateField;
            }
            set {
                this.defaultVatRateField = value;
            }
        }
        
        public bool WMDMSIsReadOnly {
            get {
                return this.wMDMSIsReadOnlyField;
            }
            set {
                this.wMDMSIsReadOnlyField = value;
            }
        }
        
        public bool VehicleVisualsEnabled {
            get {
                return this.vehicleVisualsEnabledField;
            }
            set {
                this.vehicleVisualsEnabledField = value;
            }
        }
        
        public string ThirdPartyWSHostName {
            get {
                return this.thirdPartyWSHostNameField;
            }
            set {
                this.thirdPartyWSHostNameField = value;
            }
        }
        
        public string MobilePhonePrefix {
            get {
                return this.mobilePhonePrefixField;
            }
            set {
                this.mobilePhonePrefixField = value;
            }
        }
        
        public string TaskLines {
            get {
                return this.taskLinesField;
            }
            set {
                this.taskLinesField = value;
            }
        }
        
        public int GroupHcContactDays {
            get {
                return this.groupHcContactDaysField;
            }
            set {
                this.groupHcContactDaysField = value;
            }
        }
        
        public string GroupHcContactDesc {
            get {
                return this.groupHcContactDescField;
            }
            set {
                this.groupHcContactDescField = value;
            }
        }
        
        public string DefaultLabourMemoStatus {
            get {
                return this.defaultLabourMemoStatusField;
            }
            set {
                this.defaultLabourMemoStatusField = value;
            }
        }
        
        public bool WriteV8VSRData {
            get {
                return this.writeV8VSRDataField;
            }
            set {
                this.writeV8VSRDataField = value;
            }
        }
        
        public bool StopReminderPopup {
            get {
                return this.stopReminderPopupField;
            }
            set {
                this.stopReminderPopupField = value;
            }
        }
        
        public int TrayNoteCloseSeconds {
            get {
                return this.trayNoteCloseSecondsField;
            }
            set {
                this.trayNoteCloseSecondsField = value;
            }
        }
        
        public bool WebInspectionSystem {
            get {
                return this.webInspectionSystemField;
            }
            set {
                this.webInspectionSystemField = value;
            }
        }
        
        public string DefaultLabourRate {
            get {
                return this.defaultLabourRateField;
            }
            set {
                this.defaultLabourRateField = value;
            }
        }        
        
        public string MPDealerId {
            get {
                return this.mPDealerIdField;
            }
            set {
                this.mPDealerIdField = value;
            }
        }
        
        public string MPUserId {
            get {
                return this.mPUserIdField;
            }
            set {
                this.mPUserIdField = value;
            }
        }
        
        public string MPPassword {
            get {
                return this.mPPasswordField;
            }
            set {
                this.mPPasswordField = value;
            }
        }
        
        public string GMMPAddress {
            get {
                return this.gMMPAddressField;
            }
            set {
                this.gMMPAddressField = value;
            }
        }
        
        public double PdfBitmapPrintResolution {
            get {
                return this.pdfBitmapPrintResolutionField;
            }
            set {
                this.pdfBitmapPrintResolutionField = value;
            }
        }
        
        public string JobCardPrinterResolution {
            get {
                return this.jobCardPrinterResolutionField;
            }
            set {
                this.jobCardPrinterResolutionField = value;
            }
        }
        
        public string PrintPDFArgs {
            get {
                return this.printPDFArgsField;
            }
            set {
                this.printPDFArgsField = value;
            }
        }
        
        public string JobCardPrinter {
            get {
                return this.jobCardPrinterField;
            }
            set {
                this.jobCardPrinterField = value;
            }
        }
        
        public string JobCardPrinterPaperSource {
            get {
                return this.jobCardPrinterPaperSourceField;
            }
            set {
                this.jobCardPrinterPaperSourceField = value;
            }
        }
        
        public string VHCPrinterResolution {
            get {
                return this.vHCPrinterResolutionField;
            }
            set {
                this.vHCPrinterResolutionField = value;
            }
        }
        
        public string DefaultPrinterResolution {
            get {
                return this.defaultPrinterResolutionField;
            }
            set {
                this.defaultPrinterResolutionField = value;
            }
        }

        public string CommsServiceAddress {
            get {
                return this.commsServiceAddressField;
            }
            set {
                this.commsServiceAddressField = value;
            }
        }
        
        public bool CommsService {
            get {
                return this.commsServiceField;
            }
            set {
                this.commsServiceField = value;
            }
        }

        public bool TyreDepthInnerOuterSwap {
            get {
                return this.tyreDepthInnerOuterSwapField;
            }
            set {
                this.tyreDepthInnerOuterSwapField = value;
            }
        }
        
        public string DefaultPartsPadCharacter {
            get {
                return this.defaultPartsPadCharacterField;
            }
            set {
                this.defaultPartsPadCharacterField = value;
            }
        }
        
        public int DefaultPartsPadLength {
            get {
                return this.defaultPartsPadLengthField;
            }
            set {
                this.defaultPartsPadLengthField = value;
            }
        }

        public int ChatOptions {
            get {
                return this.chatOptionsField;
            }
            set {
                this.chatOptionsField = value;
            }
        }
        
        public bool MyVolkswagenApp {
            get {
                return this.myVolkswagenAppField;
            }
            set {
                this.myVolkswagenAppField = value;
            }
        }
    }
}
