using System;

namespace syritia.DB
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class User
    {        
        private string dealerIdField;
        
        private int agentIdField;
        
        private EmployeeType employeeTypeField;
        
        private bool authorisationField;
        
        private bool labourIdentificationField;
        
        private bool partsIdentificationField;
        
        private bool tyreIdentificationField;
        
        private bool workIdentificationField;
        
        private bool tyreOrderField;
        
        private string pdaModelField;
        
        private SpecialPrivilege specialPrivilegeField;
        
        public string DealerId {
            get {
                return this.dealerIdField;
            }
            set {
                this.dealerIdField = value;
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
        
        public EmployeeType EmployeeType {
            get {
                return this.employeeTypeField;
            }
            set {
                this.employeeTypeField = value;
            }
        }
        
        public bool Authorisation {
            get {
                return this.authorisationField;
            }
            set {
                this.authorisationField = value;
            }
        }
        
        public bool LabourIdentification {
            get {
                return this.labourIdentificationField;
            }
            set {
                this.labourIdentificationField = value;
            }
        }
        
        public bool PartsIdentification {
            get {
                return this.partsIdentificationField;
            }
            set {
                this.partsIdentificationField = value;
            }
        }
        
        public bool TyreIdentification {
            get {
                return this.tyreIdentificationField;
            }
            set {
                this.tyreIdentificationField = value;
            }
        }
        
        public bool WorkIdentification {
            get {
                return this.workIdentificationField;
            }
            set {
                this.workIdentificationField = value;
            }
        }
        
        public bool TyreOrder {
            get {
                return this.tyreOrderField;
            }
            set {
                this.tyreOrderField = value;
            }
        }
        
        public string PdaModel {
            get {
                return this.pdaModelField;
            }
            set {
                this.pdaModelField = value;
            }
        }
        
        public SpecialPrivilege SpecialPrivilege {
            get {
                return this.specialPrivilegeField;
            }
            set {
                this.specialPrivilegeField = value;
            }
        }
    }
}
