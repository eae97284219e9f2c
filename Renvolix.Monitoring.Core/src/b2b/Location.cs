namespace Renvolix.Monitoring.Core.b2b {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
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
        
        /// <remarks/>
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CreatedDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ActionDate {
            get {
                return this.actionDateField;
            }
            set {
                this.actionDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime GpsDate {
            get {
                return this.gpsDateField;
            }
            set {
                this.gpsDateField = value;
            }
        }
        
        /// <remarks/>
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public string Object {
            get {
                return this.objectField;
            }
            set {
                this.objectField = value;
            }
        }
        
        /// <remarks/>
        public double X {
            get {
                return this.xField;
            }
            set {
                this.xField = value;
            }
        }
        
        /// <remarks/>
        public double Y {
            get {
                return this.yField;
            }
            set {
                this.yField = value;
            }
        }
        
        /// <remarks/>
        public int Radius {
            get {
                return this.radiusField;
            }
            set {
                this.radiusField = value;
            }
        }
        
        /// <remarks/>
        public int Speed {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
            }
        }
        
        /// <remarks/>
        public int Course {
            get {
                return this.courseField;
            }
            set {
                this.courseField = value;
            }
        }
        
        /// <remarks/>
        public bool Valid {
            get {
                return this.validField;
            }
            set {
                this.validField = value;
            }
        }
        
        /// <remarks/>
        public int MessageNumber {
            get {
                return this.messageNumberField;
            }
            set {
                this.messageNumberField = value;
            }
        }
        
        /// <remarks/>
        public int MaxSpeed {
            get {
                return this.maxSpeedField;
            }
            set {
                this.maxSpeedField = value;
            }
        }
        
        /// <remarks/>
        public int Sensors {
            get {
                return this.sensorsField;
            }
            set {
                this.sensorsField = value;
            }
        }
        
        /// <remarks/>
        public float AccelMaxPos {
            get {
                return this.accelMaxPosField;
            }
            set {
                this.accelMaxPosField = value;
            }
        }
        
        /// <remarks/>
        public float AccelMaxNeg {
            get {
                return this.accelMaxNegField;
            }
            set {
                this.accelMaxNegField = value;
            }
        }
        
        /// <remarks/>
        public int GsmRssi {
            get {
                return this.gsmRssiField;
            }
            set {
                this.gsmRssiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> AipVolt {
            get {
                return this.aipVoltField;
            }
            set {
                this.aipVoltField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> PowerVolt {
            get {
                return this.powerVoltField;
            }
            set {
                this.powerVoltField = value;
            }
        }
        
        /// <remarks/>
        public int TotalDistance {
            get {
                return this.totalDistanceField;
            }
            set {
                this.totalDistanceField = value;
            }
        }
        
        /// <remarks/>
        public int DifferenceDistance {
            get {
                return this.differenceDistanceField;
            }
            set {
                this.differenceDistanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> Fuel {
            get {
                return this.fuelField;
            }
            set {
                this.fuelField = value;
            }
        }
        
        /// <remarks/>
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
