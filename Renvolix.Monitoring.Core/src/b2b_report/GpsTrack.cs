namespace Renvolix.Monitoring.Core.b2b_report {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public class GpsTrack {
        
        private long idField;

        private bool isEmptyField;

        private bool brokedField;

        private System.DateTime startDateField;

        private System.DateTime endDateField;

        private double parkingTimeField;

        private long distanceField;

        private GpsLocationTiny[] locationsField;

        private string objectField;

        private float validPercentField;

        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public bool IsEmpty {
            get {
                return this.isEmptyField;
            }
            set {
                this.isEmptyField = value;
            }
        }
        
        public bool Broked {
            get {
                return this.brokedField;
            }
            set {
                this.brokedField = value;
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
        
        public double ParkingTime {
            get {
                return this.parkingTimeField;
            }
            set {
                this.parkingTimeField = value;
            }
        }
        
        public long Distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
            }
        }
        
        public GpsLocationTiny[] Locations {
            get {
                return this.locationsField;
            }
            set {
                this.locationsField = value;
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
        
        public float ValidPercent {
            get {
                return this.validPercentField;
            }
            set {
                this.validPercentField = value;
            }
        }
    }
}
