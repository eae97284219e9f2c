namespace Renvolix.Monitoring.Core.b2b_report {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.fleet.example/monitoring")]
    public partial class DistanceReport {
        
        private string nameField;
        
        private string markField;
        
        private string driverNameField;
        
        private double distanceField;
        
        private double distanceMTField;
        
        private long drivingTimeField;
        
        private long parkingTimeField;
        
        private double fuelField;
        
        private double totalFuelField;
        
        private LocationPoint[] locationsField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Mark {
            get {
                return this.markField;
            }
            set {
                this.markField = value;
            }
        }
        
        /// <remarks/>
        public string DriverName {
            get {
                return this.driverNameField;
            }
            set {
                this.driverNameField = value;
            }
        }
        
        /// <remarks/>
        public double Distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
            }
        }
        
        /// <remarks/>
        public double DistanceMT {
            get {
                return this.distanceMTField;
            }
            set {
                this.distanceMTField = value;
            }
        }
        
        /// <remarks/>
        public long DrivingTime {
            get {
                return this.drivingTimeField;
            }
            set {
                this.drivingTimeField = value;
            }
        }
        
        /// <remarks/>
        public long ParkingTime {
            get {
                return this.parkingTimeField;
            }
            set {
                this.parkingTimeField = value;
            }
        }
        
        /// <remarks/>
        public double Fuel {
            get {
                return this.fuelField;
            }
            set {
                this.fuelField = value;
            }
        }
        
        /// <remarks/>
        public double TotalFuel {
            get {
                return this.totalFuelField;
            }
            set {
                this.totalFuelField = value;
            }
        }
        
        /// <remarks/>
        public LocationPoint[] Locations {
            get {
                return this.locationsField;
            }
            set {
                this.locationsField = value;
            }
        }
    }
}
