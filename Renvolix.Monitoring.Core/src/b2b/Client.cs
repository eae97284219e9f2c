namespace Renvolix.Monitoring.Core.b2b
{
    using System;
    using Renvolix.Monitoring.Core;
    using System.Xml.Serialization;
    using System.Xml;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.tracking.example/monitoring")]
    public class Client : BLEntity {
        
        private string nameField;
        
        private string phoneField;
        
        private string emailField;
        
        private string commentField;
        
        private ClientStatus clientStatusField;
        
        private ClientType typeField;

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        public ClientStatus ClientStatus {
            get {
                return this.clientStatusField;
            }
            set {
                this.clientStatusField = value;
            }
        }
        
        public ClientType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
