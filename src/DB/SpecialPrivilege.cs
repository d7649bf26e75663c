using System;

namespace syritia.DB
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SpecialPrivilege
    {
        
        private bool iSPartsField;
        
        private bool iSOnlyField;
        
        private bool serviceAdminField;
        
        private bool iSPartsAssistanceField;
        
        private bool iSWorkIdentifiedField;
        
        private bool reopenInspectionField;
        
        private bool overrideAdvisorLockField;
        
        private bool overrideInputCompletedLockField;
        
        public bool ISParts {
            get {
                return this.iSPartsField;
            }
            set {
                this.iSPartsField = value;
            }
        }
        
        public bool ISOnly {
            get {
                return this.iSOnlyField;
            }
            set {
                this.iSOnlyField = value;
            }
        }
        
        public bool ServiceAdmin {
            get {
                return this.serviceAdminField;
            }
            set {
                this.serviceAdminField = value;
            }
        }
        
        public bool ISPartsAssistance {
            get {
                return this.iSPartsAssistanceField;
            }
            set {
                this.iSPartsAssistanceField = value;
            }
        }
        
        public bool ISWorkIdentified {
            get {
                return this.iSWorkIdentifiedField;
            }
            set {
                this.iSWorkIdentifiedField = value;
            }
        }
        
        public bool ReopenInspection {
            get {
                return this.reopenInspectionField;
            }
            set {
                this.reopenInspectionField = value;
            }
        }
        
        public bool OverrideAdvisorLock {
            get {
                return this.overrideAdvisorLockField;
            }
            set {
                this.overrideAdvisorLockField = value;
            }
        }
        
        public bool OverrideInputCompletedLock {
            get {
                return this.overrideInputCompletedLockField;
            }
            set {
                this.overrideInputCompletedLockField = value;
            }
        }
    }
}
