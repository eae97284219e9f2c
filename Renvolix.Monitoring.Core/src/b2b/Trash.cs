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
    public class Trash : Entity
    {
        private string nameField;

        private EntityType entityTypeField;

        private System.DateTime modifiedDateField;

        private string modifiedUserField;

        private System.DateTime createdDateField;

        private string createdUserField;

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

        public EntityType EntityType
        {
            get
            {
                return this.entityTypeField;
            }
            set
            {
                this.entityTypeField = value;
            }
        }

        public System.DateTime ModifiedDate
        {
            get
            {
                return this.modifiedDateField;
            }
            set
            {
                this.modifiedDateField = value;
            }
        }

        public string ModifiedUser
        {
            get
            {
                return this.modifiedUserField;
            }
            set
            {
                this.modifiedUserField = value;
            }
        }

        public System.DateTime CreatedDate
        {
            get
            {
                return this.createdDateField;
            }
            set
            {
                this.createdDateField = value;
            }
        }

        public string CreatedUser
        {
            get
            {
                return this.createdUserField;
            }
            set
            {
                this.createdUserField = value;
            }
        }
    }
}
