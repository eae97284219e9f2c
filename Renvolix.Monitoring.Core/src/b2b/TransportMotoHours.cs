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
    public class TransportMotoHours : Entity
    {
        private System.Guid transportIdField;

        private System.DateTime createdDateField;

        private System.DateTime actionDateField;

        private long motoHoursField;

        public System.Guid TransportId
        {
            get
            {
                return this.transportIdField;
            }
            set
            {
                this.transportIdField = value;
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

        public System.DateTime ActionDate
        {
            get
            {
                return this.actionDateField;
            }
            set
            {
                this.actionDateField = value;
            }
        }

        public long MotoHours
        {
            get
            {
                return this.motoHoursField;
            }
            set
            {
                this.motoHoursField = value;
            }
        }
    }
}
