using System;

namespace syritia.DB
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AlternatePartSetting
    {
        
        private int alternatePartSettingIdField;
        
        private string marqueField;
        
        private string alertField;
        
        private string scriptField;
        
        private int ageMonthsField;
        
        private int autoAddField;
        
        private int autoPartSelectField;
        
        public int AlternatePartSettingId {
            get {
                return this.alternatePartSettingIdField;
            }
            set {
                this.alternatePartSettingIdField = value;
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
        
        public string Alert {
            get {
                return this.alertField;
            }
            set {
                this.alertField = value;
            }
        }
        
        public string Script {
            get {
                return this.scriptField;
            }
            set {
                this.scriptField = value;
            }
        }
        
        public int AgeMonths {
            get {
                return this.ageMonthsField;
            }
            set {
                this.ageMonthsField = value;
            }
        }
        
        public int AutoAdd {
            get {
                return this.autoAddField;
            }
            set {
                this.autoAddField = value;
            }
        }
        
        public int AutoPartSelect {
            get {
                return this.autoPartSelectField;
            }
            set {
                this.autoPartSelectField = value;
            }
        }
    }
}
