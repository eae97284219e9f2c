using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml;

namespace Renvolix.Monitoring.Core.b2b
{
    [Serializable]
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://it.fleetvendor.example/monitoring")]
    public class UserMessage : Entity
    {
        private System.Guid userMessageIdField;

        private System.Guid deltedField;

        private System.Guid userFromIdField;

        private System.Guid userToIdField;

        private string messageTextField;

        private System.DateTime dateCreatedField;

        private System.DateTime dateReadingField;

        private string nameFromField;

        private string nameToField;

        private bool isReadField;

        private bool isImportantField;

        public System.Guid UserMessageId
        {
            get
            {
                return this.userMessageIdField;
            }
            set
            {
                this.userMessageIdField = value;
            }
        }

        public System.Guid Delted
        {
            get
            {
                return this.deltedField;
            }
            set
            {
                this.deltedField = value;
            }
        }

        public System.Guid UserFromId
        {
            get
            {
                return this.userFromIdField;
            }
            set
            {
                this.userFromIdField = value;
            }
        }

        public System.Guid UserToId
        {
            get
            {
                return this.userToIdField;
            }
            set
            {
                this.userToIdField = value;
            }
        }

        public string MessageText
        {
            get
            {
                return this.messageTextField;
            }
            set
            {
                this.messageTextField = value;
            }
        }

        public System.DateTime DateCreated
        {
            get
            {
                return this.dateCreatedField;
            }
            set
            {
                this.dateCreatedField = value;
            }
        }

        public System.DateTime DateReading
        {
            get
            {
                return this.dateReadingField;
            }
            set
            {
                this.dateReadingField = value;
            }
        }

        public string NameFrom
        {
            get
            {
                return this.nameFromField;
            }
            set
            {
                this.nameFromField = value;
            }
        }

        public string NameTo
        {
            get
            {
                return this.nameToField;
            }
            set
            {
                this.nameToField = value;
            }
        }

        public bool IsRead
        {
            get
            {
                return this.isReadField;
            }
            set
            {
                this.isReadField = value;
            }
        }

        public bool IsImportant
        {
            get
            {
                return this.isImportantField;
            }
            set
            {
                this.isImportantField = value;
            }
        }
    }

   
}
