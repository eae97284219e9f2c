namespace Renvolix.Monitoring.Core.b2b_monitor
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Location {
        
        private long idField;
        
        private System.DateTime createdDateField;
        
        private System.DateTime actionDateField;
        
        private System.DateTime gpsDateField;
        
        private string addressField;
        
        private string objectField;
        
        private double xField;
        
        private double yField;
        
        private int radiusField;
        
        private int speedField;
        
        private int courseField;
        
        private bool validField;
        
        private int messageNumberField;
        
        private int maxSpeedField;
        
        private int sensorsField;
        
        private float accelMaxPosField;
        
        private float accelMaxNegField;
        
        private int gsmRssiField;
        
        private System.Nullable<float> aipVoltField;
        
        private System.Nullable<float> powerVoltField;
        
        private int totalDistanceField;
        
        private int differenceDistanceField;
        
        private System.Nullable<float> fuelField;
        
        private System.Nullable<byte> fuelTypeField;
        
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        public System.DateTime CreatedDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
            }
        }
        
        public System.DateTime ActionDate {
            get {
                return this.actionDateField;
            }
            set {
                this.actionDateField = value;
            }
        }
        
        public System.DateTime GpsDate {
            get {
                return this.gpsDateField;
            }
            set {
                this.gpsDateField = value;
            }
        }
        
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public string Object {
            get {
                return this.objectField;
            }
            set {
                this.objectField = value;
            }
        }
        
        public double X {
            get {
                return this.xField;
            }
            set {
                this.xField = value;
            }
        }
        
        public double Y {
            get {
                return this.yField;
            }
            set {
                this.yField = value;
            }
        }
        
        public int Radius {
            get {
                return this.radiusField;
            }
            set {
                this.radiusField = value;
            }
        }
        
        public int Speed {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
            }
        }
        
        public int Course {
            get {
                return this.courseField;
            }
            set {
                this.courseField = value;
            }
        }
        
        public bool Valid {
            get {
                return this.validField;
            }
            set {
                this.validField = value;
            }
        }
        
        public int MessageNumber {
            get {
                return this.messageNumberField;
            }
            set {
                this.messageNumberField = value;
            }
        }
        
        public int MaxSpeed {
            get {
                return this.maxSpeedField;
            }
            set {
                this.maxSpeedField = value;
            }
        }
        
        public int Sensors {
            get {
                return this.sensorsField;
            }
            set {
                this.sensorsField = value;
            }
        }
        
        public float AccelMaxPos {
            get {
                return this.accelMaxPosField;
            }
            set {
                this.accelMaxPosField = value;
            }
        }
        
        public float AccelMaxNeg {
            get {
                return this.accelMaxNegField;
            }
            set {
                this.accelMaxNegField = value;
            }
        }
        
        public int GsmRssi {
            get {
                return this.gsmRssiField;
            }
            set {
                this.gsmRssiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> AipVolt {
            get {
                return this.aipVoltField;
            }
            set {
                this.aipVoltField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> PowerVolt {
            get {
                return this.powerVoltField;
            }
            set {
                this.powerVoltField = value;
            }
        }
        
        public int TotalDistance {
            get {
                return this.totalDistanceField;
            }
            set {
                this.totalDistanceField = value;
            }
        }
        
        public int DifferenceDistance {
            get {
                return this.differenceDistanceField;
            }
            set {
                this.differenceDistanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> Fuel {
            get {
                return this.fuelField;
            }
            set {
                this.fuelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> FuelType {
            get {
                return this.fuelTypeField;
            }
            set {
                this.fuelTypeField = value;
            }
        }
    }
}
