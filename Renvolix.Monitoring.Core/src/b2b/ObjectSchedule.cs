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
    public class ObjectSchedule : Entity
    {
        private System.Guid objectIdField;

        private System.DateTime entryFromField;

        private System.DateTime entryToField;

        public System.Guid ObjectId
        {
            get
            {
                return this.objectIdField;
            }
            set
            {
                this.objectIdField = value;
            }
        }

        public System.DateTime EntryFrom
        {
            get
            {
                return this.entryFromField;
            }
            set
            {
                this.entryFromField = value;
            }
        }

        public System.DateTime EntryTo
        {
            get
            {
                return this.entryToField;
            }
            set
            {
                this.entryToField = value;
            }
        }
    }
}
