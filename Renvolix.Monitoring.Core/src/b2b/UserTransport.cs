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
    public class UserTransport : Entity
    {
        private System.Guid userIdField;

        private System.Guid transportIdField;

        private bool canReadField;

        private bool canEditField;

        public System.Guid UserId
        {
            get
            {
                return this.userIdField;
            }
            set
            {
                this.userIdField = value;
            }
        }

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

        public bool CanRead
        {
            get
            {
                return this.canReadField;
            }
            set
            {
                this.canReadField = value;
            }
        }

        public bool CanEdit
        {
            get
            {
                return this.canEditField;
            }
            set
            {
                this.canEditField = value;
            }
        }
    }
}
