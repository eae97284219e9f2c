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
    public class Account : BLEntity {
        
        private string nameField;
        
        private string jurNameField;
        
        private string commentField;
        
        private AccountType typeField;
        
        private string emailField;
        
        private System.Nullable<int> instanceField;
        
        private System.Nullable<System.DateTime> dateBlockedField;

        private Setting[] settingsField;

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string JurName {
            get {
                return this.jurNameField;
            }
            set {
                this.jurNameField = value;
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
        
        public AccountType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Instance {
            get {
                return this.instanceField;
            }
            set {
                this.instanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DateBlocked {
            get {
                return this.dateBlockedField;
            }
            set {
                this.dateBlockedField = value;
            }
        }

        public Setting[] Settings {
            get {
                return this.settingsField;
            }
            set {
                this.settingsField = value;
            }
        }
    }
}
