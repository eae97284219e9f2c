namespace Renvolix.Monitoring.Core.b2b_report {
    using Renvolix.Monitoring.Core.b2b;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.fleet.example/monitoring")]
    public class DrivingReport {
        private PointLatLng[] pointsField;
        
        private string nameField;
        
        private System.DateTime startDateField;
        
        private System.DateTime endDateField;
        
        private double avgSpeedField;
        
        private double fuelAvgField;
        
        private double fuelField;
        
        private double fuelAmountField;
        
        private int maxSpeedField;
        
        private double distance1Field;
        
        private double distance2Field;
        
        private string startAddressField;
        
        private string endAddressField;
        
        private double startXField;
        
        private double startYField;
        
        private double endXField;
        
        private double endYField;
        
        private long drivingTimeField;
        
        private long parkingTimeField;
        
        private LocationPoint[] locationsField;
        
        [System.Xml.Serialization.XmlIgnore]
        public System.Drawing.Image MapImage { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public System.TimeSpan ParkingTimeSpan {
            get { return new System.TimeSpan(ParkingTime); }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PointLatLng[] Points {
            get {
                return this.pointsField;
            }
            set {
                this.pointsField = value;
            }
        }

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }

        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }

        public double AvgSpeed {
            get {
                return this.avgSpeedField;
            }
            set {
                this.avgSpeedField = value;
            }
        }

        public double FuelAvg {
            get {
                return this.fuelAvgField;
            }
            set {
                this.fuelAvgField = value;
            }
        }

        public double Fuel {
            get {
                return this.fuelField;
            }
            set {
                this.fuelField = value;
            }
        }

        public double FuelAmount {
            get {
                return this.fuelAmountField;
            }
            set {
                this.fuelAmountField = value;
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

        public double Distance1 {
            get {
                return this.distance1Field;
            }
            set {
                this.distance1Field = value;
            }
        }

        public double Distance2 {
            get {
                return this.distance2Field;
            }
            set {
                this.distance2Field = value;
            }
        }

        public string StartAddress {
            get {
                return this.startAddressField;
            }
            set {
                this.startAddressField = value;
            }
        }

        public string EndAddress {
            get {
                return this.endAddressField;
            }
            set {
                this.endAddressField = value;
            }
        }

        public double StartX {
            get {
                return this.startXField;
            }
            set {
                this.startXField = value;
            }
        }

        public double StartY {
            get {
                return this.startYField;
            }
            set {
                this.startYField = value;
            }
        }

        public double EndX {
            get {
                return this.endXField;
            }
            set {
                this.endXField = value;
            }
        }

        public double EndY {
            get {
                return this.endYField;
            }
            set {
                this.endYField = value;
            }
        }

        public long DrivingTime {
            get {
                return this.drivingTimeField;
            }
            set {
                this.drivingTimeField = value;
            }
        }

        public long ParkingTime {
            get {
                return this.parkingTimeField;
            }
            set {
                this.parkingTimeField = value;
            }
        }

        public LocationPoint[] Locations {
            get {
                return this.locationsField;
            }
            set {
                this.locationsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.fleet.example/monitoring")]
    public class GpsLabelReport {
        private GpsLabel gpsLabelField;
        
        private GpsLabelLocation[] locationsField;

        [System.Xml.Serialization.XmlIgnore]
        public System.Drawing.Image Image { get; set; }

        public GpsLabel GpsLabel {
            get {
                return this.gpsLabelField;
            }
            set {
                this.gpsLabelField = value;
            }
        }
        
        public GpsLabelLocation[] Locations {
            get {
                return this.locationsField;
            }
            set {
                this.locationsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.fleet.example/monitoring")]
    public class ObjectEntrance {
        private string nameField;
        private string transportField;
        private System.DateTime startDateField;
        private System.Nullable<System.DateTime> endDateField;
        private long parkingTimeField;
        private ObjectSelector objectField;

        private Location[] locationsField;

        [System.Xml.Serialization.XmlIgnore]
        public System.Drawing.Image MapImage { get; set; }
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Transport {
            get {
                return this.transportField;
            }
            set {
                this.transportField = value;
            }
        }
        
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public long ParkingTime {
            get {
                return this.parkingTimeField;
            }
            set {
                this.parkingTimeField = value;
            }
        }
        
        public ObjectSelector Object {
            get {
                return this.objectField;
            }
            set {
                this.objectField = value;
            }
        }

        public Location[] Locations {
            get {
                return this.locationsField;
            }
            set {
                this.locationsField = value;
            }
        }
    }
}
