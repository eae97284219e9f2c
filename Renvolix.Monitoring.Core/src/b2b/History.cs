using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml;
using System.Runtime.InteropServices;

namespace Renvolix.Monitoring.Core.b2b
{
    [Serializable]
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://it.fleetvendor.example/monitoring")]
    public class HistoryItem : Entity
    {
        private System.Guid historyIdField;

        private string propertyNameField;

        private string valueField;

        private string oldValueField;

        public System.Guid HistoryId
        {
            get
            {
                return this.historyIdField;
            }
            set
            {
                this.historyIdField = value;
            }
        }

        public string PropertyName
        {
            get
            {
                return this.propertyNameField;
            }
            set
            {
                this.propertyNameField = value;
            }
        }

        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        public string OldValue
        {
            get
            {
                return this.oldValueField;
            }
            set
            {
                this.oldValueField = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://it.fleetvendor.example/monitoring")]
    public class History : Entity
    {
        public EntityType EntityType { get; set; }

        public System.Guid EntityId { get; set; }

        public System.DateTime CreatedDate { get; set; }

        public string User { get; set; }

        public ActionType Action { get; set; }

        public string Workstation { get; set; }

        public string Ip { get; set; }

        public HistoryItem[] Items { get; set; }
    }

}
