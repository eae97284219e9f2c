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
    public class SensorMap : Entity
    {
        private System.Guid transportDeviceIdField;

        private System.Guid sensorIdField;

        private bool isNormalField;

        private System.Nullable<int> numberField;

        private FuelCalibration[] fuelCalibrationsField;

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

        public bool IsNormal
        {
            get
            {
                return this.isNormalField;
            }
            set
            {
                this.isNormalField = value;
            }
        }

        [XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }

        public FuelCalibration[] FuelCalibrations
        {
            get
            {
                return this.fuelCalibrationsField;
            }
            set
            {
                this.fuelCalibrationsField = value;
            }
        }
    }
}
