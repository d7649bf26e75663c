using System;

namespace syritia.DB
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class FollowUpOutcome
    {
        
        private int followUpOutcomeIdField;
        
        private FollowUpOutcomeType typeField;
        
        private string descField;
        
        private string contactCodeField;
        
        private string dMSContactCodeField;
        
        private string dMSFollowUpCodeField;
        
        private bool quickBookField;
        
        private bool inUseField;
        
        private Severity severityField;
        
        private bool emailFlagField;
        
        public int FollowUpOutcomeId {
            get {
                return this.followUpOutcomeIdField;
            }
            set {
                this.followUpOutcomeIdField = value;
            }
        }
        
        public FollowUpOutcomeType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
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

        public string ContactCode {
            get {
                return this.contactCodeField;
            }
            set {
                this.contactCodeField = value;
            }
        }

        public string DMSContactCode {
            get {
                return this.dMSContactCodeField;
            }
            set {
                this.dMSContactCodeField = value;
            }
        }
        
        public string DMSFollowUpCode {
            get {
                return this.dMSFollowUpCodeField;
            }
            set {
                this.dMSFollowUpCodeField = value;
            }
        }
        
        public bool QuickBook {
            get {
                return this.quickBookField;
            }
            set {
                this.quickBookField = value;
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
        
        public Severity Severity {
            get {
                return this.severityField;
            }
            set {
                this.severityField = value;
            }
        }
        
        public bool EmailFlag {
            get {
                return this.emailFlagField;
            }
            set {
                this.emailFlagField = value;
            }
        }
    }
}
