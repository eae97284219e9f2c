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
    public class SensorTransportDevice : Entity
    {
        private System.Guid sensorIdField;

        private System.Guid transportDeviceIdField;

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

        public System.Guid TransportDeviceId
        {
            get
            {
                return this.transportDeviceIdField;
            }
            set
            {
                this.transportDeviceIdField = value;
            }
        }
    }
}
