namespace syritia.DB {
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
public partial class AuditData {
    
    private string dealerIdField;
    
    private int bookingIdField;
    
    private string custNameField;
    
    private System.DateTime dateInField;
    
    private string regnoField;
    
    private string servCodeField;
    
    private int agentIdField;
    
    private string servTextField;
    
    private LabourAuditLine[] labourAuditLinesField;
    
    public string DealerId {
        get {
            return this.dealerIdField;
        }
        set {
            this.dealerIdField = value;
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
    
    public string CustName {
        get {
            return this.custNameField;
        }
        set {
            this.custNameField = value;
        }
    }
    
    public System.DateTime DateIn {
        get {
            return this.dateInField;
        }
        set {
            this.dateInField = value;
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
    
    public string ServCode {
        get {
            return this.servCodeField;
        }
        set {
            this.servCodeField = value;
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
    
    public string ServText {
        get {
            return this.servTextField;
        }
        set {
            this.servTextField = value;
        }
    }
    
    public LabourAuditLine[] LabourAuditLines {
        get {
            return this.labourAuditLinesField;
        }
        set {
            this.labourAuditLinesField = value;
        }
    }
}}
