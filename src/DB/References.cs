namespace syritia.DB {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webserver.example/SYLAVIOServices/ThirdParty")]
    public class VRMCheckResult : ResultBase {

        private int serviceIdField;

        private string vinField;

        private string engineNoField;

        private System.DateTime firstRegField;

        private string colourField;

        private string capCodeField;

        private string matchCodeField;

        private string glassesCodeField;

        private string policeCodeField;

        private System.DateTime reportedStolenDateField;

        private string stolenVehicleReportField;

        private string descriptionField;

        private bool importedField;

        private string engineSizeField;

        private string fuelField;

        private string transmissionCodeField;

        private string modelField;

        private string cO2EmissionsField;

        private string doorPlanField;

        private int gearsField;

        private string makeField;

        private string transmissionField;

        private int yearOfManufactureField;

        public int ServiceId {
            get {
                return this.serviceIdField;
            }
            set {
                this.serviceIdField = value;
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

        public string EngineNo {
            get {
                return this.engineNoField;
            }
            set {
                this.engineNoField = value;
            }
        }

        public System.DateTime FirstReg {
            get {
                return this.firstRegField;
            }
            set {
                this.firstRegField = value;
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

        public string MatchCode {
            get {
                return this.matchCodeField;
            }
            set {
                this.matchCodeField = value;
            }
        }

        public string GlassesCode {
            get {
                return this.glassesCodeField;
            }
            set {
                this.glassesCodeField = value;
            }
        }

        public string PoliceCode {
            get {
                return this.policeCodeField;
            }
            set {
                this.policeCodeField = value;
            }
        }

        public System.DateTime ReportedStolenDate {
            get {
                return this.reportedStolenDateField;
            }
            set {
                this.reportedStolenDateField = value;
            }
        }

        public string StolenVehicleReport {
            get {
                return this.stolenVehicleReportField;
            }
            set {
                this.stolenVehicleReportField = value;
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

        public bool Imported {
            get {
                return this.importedField;
            }
            set {
                this.importedField = value;
            }
        }

        public string EngineSize {
            get {
                return this.engineSizeField;
            }
            set {
                this.engineSizeField = value;
            }
        }

        public string Fuel {
            get {
                return this.fuelField;
            }
            set {
                this.fuelField = value;
            }
        }

        public string TransmissionCode {
            get {
                return this.transmissionCodeField;
            }
            set {
                this.transmissionCodeField = value;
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

        public string CO2Emissions {
            get {
                return this.cO2EmissionsField;
            }
            set {
                this.cO2EmissionsField = value;
            }
        }

        public string DoorPlan {
            get {
                return this.doorPlanField;
            }
            set {
                this.doorPlanField = value;
            }
        }

        public int Gears {
            get {
                return this.gearsField;
            }
            set {
                this.gearsField = value;
            }
        }

        public string Make {
            get {
                return this.makeField;
            }
            set {
                this.makeField = value;
            }
        }

        public string Transmission {
            get {
                return this.transmissionField;
            }
            set {
                this.transmissionField = value;
            }
        }

        public int YearOfManufacture {
            get {
                return this.yearOfManufactureField;
            }
            set {
                this.yearOfManufactureField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webserver.example/SYLAVIOServices/ThirdParty")]
    public class EMailMessage {

        private string attachmentNameField;

        private string dealerCodeField;

        private string fromField;

        private string htmlField;

        private string subjectField;

        private string textField;

        private string toField;

        private string dealerField;

        private int agentIdField;

        private string regNoField;

        private int contSeqNoField;

        private int errorLogIDField;

        private EMailAttachment[] filesField;

        public string AttachmentName {
            get {
                return this.attachmentNameField;
            }
            set {
                this.attachmentNameField = value;
            }
        }

        public string DealerCode {
            get {
                return this.dealerCodeField;
            }
            set {
                this.dealerCodeField = value;
            }
        }

        public string From {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }

        public string Html {
            get {
                return this.htmlField;
            }
            set {
                this.htmlField = value;
            }
        }

        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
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

        public string To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }

        public string Dealer {
            get {
                return this.dealerField;
            }
            set {
                this.dealerField = value;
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

        public string RegNo {
            get {
                return this.regNoField;
            }
            set {
                this.regNoField = value;
            }
        }

        public int ContSeqNo {
            get {
                return this.contSeqNoField;
            }
            set {
                this.contSeqNoField = value;
            }
        }

        public int ErrorLogID {
            get {
                return this.errorLogIDField;
            }
            set {
                this.errorLogIDField = value;
            }
        }

        public EMailAttachment[] Files {
            get {
                return this.filesField;
            }
            set {
                this.filesField = value;
            }
        }
    }
}
