namespace syritia.DB
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Agent
    {
        
        private int agentIdField;
        
        private string[] dealerPermissionsField;
        
        private string nameField;
        
        private string groupField;
        
        private string defaultTeamField;
        
        private string emailField;
        
        private string dDIField;
        
        private int advisorIdField;
        
        private int chatOptionsField;
        
        public int AgentId
        {
            get
            {
                return this.agentIdField;
            }
            set
            {
                this.agentIdField = value;
            }
        }
        
        public string[] DealerPermissions
        {
            get
            {
                return this.dealerPermissionsField;
            }
            set
            {
                this.dealerPermissionsField = value;
            }
        }
        
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        public string Group
        {
            get
            {
                return this.groupField;
            }
            set
            {
                this.groupField = value;
            }
        }
        
        public string DefaultTeam
        {
            get
            {
                return this.defaultTeamField;
            }
            set
            {
                this.defaultTeamField = value;
            }
        }
        
        public string Email
        {
            get
            {
                return this.emailField;
            }
            set
            {
                this.emailField = value;
            }
        }
        
        public string DDI
        {
            get
            {
                return this.dDIField;
            }
            set
            {
                this.dDIField = value;
            }
        }
        
        public int AdvisorId
        {
            get
            {
                return this.advisorIdField;
            }
            set
            {
                this.advisorIdField = value;
            }
        }
        
        public int ChatOptions
        {
            get
            {
                return this.chatOptionsField;
            }
            set
            {
                this.chatOptionsField = value;
            }
        }
    }
}
