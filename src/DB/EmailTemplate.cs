using System;

namespace syritia.DB
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EmailTemplate
    {
        
        private string nameField;
        
        private string subjectField;
        
        private string scriptField;
        
        private string attachmentFileNameField;
        
        private string toEmailField;
        
        private string fromEmailField;
        
        private string htmlFilePathField;
        
        private string htmlFileNameField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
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
        
        public string Script {
            get {
                return this.scriptField;
            }
            set {
                this.scriptField = value;
            }
        }
        
        public string AttachmentFileName {
            get {
                return this.attachmentFileNameField;
            }
            set {
                this.attachmentFileNameField = value;
            }
        }
        
        public string ToEmail {
            get {
                return this.toEmailField;
            }
            set {
                this.toEmailField = value;
            }
        }
        
        public string FromEmail {
            get {
                return this.fromEmailField;
            }
            set {
                this.fromEmailField = value;
            }
        }
        
        public string HtmlFilePath {
            get {
                return this.htmlFilePathField;
            }
            set {
                this.htmlFilePathField = value;
            }
        }
        
        public string HtmlFileName {
            get {
                return this.htmlFileNameField;
            }
            set {
                this.htmlFileNameField = value;
            }
        }
    }
}
