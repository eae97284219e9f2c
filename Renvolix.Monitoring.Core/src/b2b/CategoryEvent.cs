using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml;

namespace Renvolix.Monitoring.Core.b2b
{
    [Serializable()]
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://it.fleetvendor.example/monitoring")]
    public class CategoryEvent : Entity
    {
        private LogType categoryEventTypeField;

        private System.Guid categoryIdField;

        private CategortyImportance importanceField;

        private bool showInRouteEventField;

        private bool showInWindowStateField;

        private bool sendToEmailField;

        private bool sendToSMSField;

        private int categoryEventParamField;

        private double categoryEventParamDoubleField;

        public LogType CategoryEventType
        {
            get
            {
                return this.categoryEventTypeField;
            }
            set
            {
                this.categoryEventTypeField = value;
            }
        }

        public System.Guid CategoryId
        {
            get
            {
                return this.categoryIdField;
            }
            set
            {
                this.categoryIdField = value;
            }
        }

        public CategortyImportance Importance
        {
            get
            {
                return this.importanceField;
            }
            set
            {
                this.importanceField = value;
            }
        }

        public bool ShowInRouteEvent
        {
            get
            {
                return this.showInRouteEventField;
            }
            set
            {
                this.showInRouteEventField = value;
            }
        }

        public bool ShowInWindowState
        {
            get
            {
                return this.showInWindowStateField;
            }
            set
            {
                this.showInWindowStateField = value;
            }
        }

        public bool SendToEmail
        {
            get
            {
                return this.sendToEmailField;
            }
            set
            {
                this.sendToEmailField = value;
            }
        }

        public bool SendToSMS
        {
            get
            {
                return this.sendToSMSField;
            }
            set
            {
                this.sendToSMSField = value;
            }
        }

        public int CategoryEventParam
        {
            get
            {
                return this.categoryEventParamField;
            }
            set
            {
                this.categoryEventParamField = value;
            }
        }

        public double CategoryEventParamDouble
        {
            get
            {
                return this.categoryEventParamDoubleField;
            }
            set
            {
                this.categoryEventParamDoubleField = value;
            }
        }
    }
}
