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
    public class FuelCalibration : Entity
    {
        private System.Guid sensorIdField;

        private double codeField;

        private double valueField;

        private int tankNumberField;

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

        public double Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        public double Value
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

        public int TankNumber
        {
            get
            {
                return this.tankNumberField;
            }
            set
            {
                this.tankNumberField = value;
            }
        }
    }
}
