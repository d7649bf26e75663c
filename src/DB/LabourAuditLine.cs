namespace syritia.DB {
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
public partial class LabourAuditLine {
    
    private string dealerIdField;
    
    private int bookingIdField;
    
    private string regnoField;
    
    private string repairCodeField;
    
    private string text1Field;
    
    private string text2Field;
    
    private string text3Field;
    
    private string text4Field;
    
    private string text5Field;
    
    private string text6Field;
    
    private decimal allowedTimeField;
    
    private string labTypeField;
    
    private int agentIdField;
    
    private int theLineField;
    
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
    
    public string Regno {
        get {
            return this.regnoField;
        }
        set {
            this.regnoField = value;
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
    
    public string Text1 {
        get {
            return this.text1Field;
        }
        set {
            this.text1Field = value;
        }
    }
    
    public string Text2 {
        get {
            return this.text2Field;
        }
        set {
            this.text2Field = value;
        }
    }
    
    public string Text3 {
        get {
            return this.text3Field;
        }
        set {
            this.text3Field = value;
        }
    }
    
    public string Text4 {
        get {
            return this.text4Field;
        }
        set {
            this.text4Field = value;
        }
    }
    
    public string Text5 {
        get {
            return this.text5Field;
        }
        set {
            this.text5Field = value;
        }
    }
    
    public string Text6 {
        get {
            return this.text6Field;
        }
        set {
            this.text6Field = value;
        }
    }
    
    public decimal AllowedTime {
        get {
            return this.allowedTimeField;
        }
        set {
            this.allowedTimeField = value;
        }
    }
    
    public string LabType {
        get {
            return this.labTypeField;
        }
        set {
            this.labTypeField = value;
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
    
    public int TheLine {
        get {
            return this.theLineField;
        }
        set {
            this.theLineField = value;
        }
    }
}}
