namespace Renvolix.Monitoring.Core.b2b_report {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public class TransportActivitySensor {
        
        private System.Guid sensorIdField;

        private System.Guid transportIdField;

        private System.Nullable<System.DateTime> timeOnField;

        private System.Nullable<System.DateTime> timeOffField;

        private System.Nullable<int> stateField;

        public System.Guid SensorId {
            get {
                return this.sensorIdField;
            }
            set {
                this.sensorIdField = value;
            }
        }
        
        public System.Guid TransportId {
            get {
                return this.transportIdField;
            }
            set {
                this.transportIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> TimeOn {
            get {
                return this.timeOnField;
            }
            set {
                this.timeOnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> TimeOff {
            get {
                return this.timeOffField;
            }
            set {
                this.timeOffField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }
}
