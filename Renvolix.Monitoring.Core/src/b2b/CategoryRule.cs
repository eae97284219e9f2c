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
    public class CategoryRule : Entity
    {
        private System.Guid sensorIdField;

        private System.Guid categoryIdField;

        private bool onField;

        private CategortyImportance importanceField;

        private bool showInRouteEventField;

        private bool showInWindowStateField;

        private bool sendToSMSField;

        private bool activationAlarmField;

        private bool activationDialupField;

        public System.Guid SensorId
        {
            get
            {
                return this.sensorIdField;
            }
            set
            {
                this.sensorIdField = value;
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

        public bool On
        {
            get
            {
                return this.onField;
            }
            set
            {
                this.onField = value;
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

        public bool ActivationAlarm
        {
            get
            {
                return this.activationAlarmField;
            }
            set
            {
                this.activationAlarmField = value;
            }
        }

        public bool ActivationDialup
        {
            get
            {
                return this.activationDialupField;
            }
            set
            {
                this.activationDialupField = value;
            }
        }
    }

}
