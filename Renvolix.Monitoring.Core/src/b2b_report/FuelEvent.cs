namespace Renvolix.Monitoring.Core.b2b_report {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public class FuelEvent {
        
        private int idField;
        
        private GpsLocation startLocationField;

        private string addressField;

        private System.DateTime startDateField;

        private double startValueField;

        private double startDistanceField;

        private System.DateTime endDateField;

        private double endValueField;

        private TimeSpan durationField;

        private double capacityField;

        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public GpsLocation StartLocation {
            get {
                return this.startLocationField;
            }
            set {
                this.startLocationField = value;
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
        
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        public double StartValue {
            get {
                return this.startValueField;
            }
            set {
                this.startValueField = value;
            }
        }
        
        public double StartDistance {
            get {
                return this.startDistanceField;
            }
            set {
                this.startDistanceField = value;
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
        
        public double EndValue {
            get {
                return this.endValueField;
            }
            set {
                this.endValueField = value;
            }
        }
        
        public TimeSpan Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        public double Capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
            }
        }
    }
}
