namespace Renvolix.Monitoring.Core.b2b_report {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public class Fuel {
        
        private string nameField;

        private double distanceField;

        private long drivingTimeField;

        private double avgSpeedField;

        private double maxSpeedField;

        private double summaryOutField;

        private double summaryOutin100Field;

        private double startFuelField;

        private double endFuelField;

        private double summaryInFuelField;

        private double summaryOutFuelField;

        private KeyValue[] fuelsField;

        private FuelEvent[] fuelInsField;

        private FuelEvent[] fuelOutsField;

        private GpsTrack[] tracksField;

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public double Distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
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
        
        public double AvgSpeed {
            get {
                return this.avgSpeedField;
            }
            set {
                this.avgSpeedField = value;
            }
        }
        
        public double MaxSpeed {
            get {
                return this.maxSpeedField;
            }
            set {
                this.maxSpeedField = value;
            }
        }
        
        public double SummaryOut {
            get {
                return this.summaryOutField;
            }
            set {
                this.summaryOutField = value;
            }
        }
        
        public double SummaryOutin100 {
            get {
                return this.summaryOutin100Field;
            }
            set {
                this.summaryOutin100Field = value;
            }
        }
        
        public double StartFuel {
            get {
                return this.startFuelField;
            }
            set {
                this.startFuelField = value;
            }
        }
        
        public double EndFuel {
            get {
                return this.endFuelField;
            }
            set {
                this.endFuelField = value;
            }
        }
        
        public double SummaryInFuel {
            get {
                return this.summaryInFuelField;
            }
            set {
                this.summaryInFuelField = value;
            }
        }
        
        public double SummaryOutFuel {
            get {
                return this.summaryOutFuelField;
            }
            set {
                this.summaryOutFuelField = value;
            }
        }
        
        public KeyValue[] Fuels {
            get {
                return this.fuelsField;
            }
            set {
                this.fuelsField = value;
            }
        }
        
        public FuelEvent[] FuelIns {
            get {
                return this.fuelInsField;
            }
            set {
                this.fuelInsField = value;
            }
        }
        
        public FuelEvent[] FuelOuts {
            get {
                return this.fuelOutsField;
            }
            set {
                this.fuelOutsField = value;
            }
        }
        
        public GpsTrack[] Tracks {
            get {
                return this.tracksField;
            }
            set {
                this.tracksField = value;
            }
        }
    }
}
