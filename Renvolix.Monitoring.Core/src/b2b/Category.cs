using Renvolix.Monitoring.Core.b2b;
using System;
using System.Xml.Serialization;

namespace Renvolix.Monitoring.Core.b2b
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://it.tracking.example/monitoring")]
    public class Category : BLEntity
    {

        private string nameField;

        private string eMailField;

        private string phoneField;

        private System.Nullable<System.Guid> workstationIdField;

        private CategoryEvent[] eventsField;

        private CategoryRule[] rulesField;

        private int serviceSensorsField;

        private CategoryType typeField;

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

        public string EMail
        {
            get
            {
                return this.eMailField;
            }
            set
            {
                this.eMailField = value;
            }
        }

        public string Phone
        {
            get
            {
                return this.phoneField;
            }
            set
            {
                this.phoneField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> WorkstationId
        {
            get
            {
                return this.workstationIdField;
            }
            set
            {
                this.workstationIdField = value;
            }
        }

        public CategoryEvent[] Events
        {
            get
            {
                return this.eventsField;
            }
            set
            {
                this.eventsField = value;
            }
        }

        public CategoryRule[] Rules
        {
            get
            {
                return this.rulesField;
            }
            set
            {
                this.rulesField = value;
            }
        }

        public int ServiceSensors
        {
            get
            {
                return this.serviceSensorsField;
            }
            set
            {
                this.serviceSensorsField = value;
            }
        }

        public CategoryType Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
    }
}
