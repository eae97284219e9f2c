namespace Renvolix.Monitoring.Core.b2b_report {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public class GpsLocation {        
        private System.DateTime positionDateField;

        private int distanceDiffField;

        private int distanceField;
        
        private double lonField;

        private double latField;

        private int sensorsField;

        private double velocityField;

        private bool isValidField;

        private int msgNumField;

        public System.DateTime PositionDate {
            get {
                return this.positionDateField;
            }
            set {
                this.positionDateField = value;
            }
        }
        
        public int DistanceDiff {
            get {
                return this.distanceDiffField;
            }
            set {
                this.distanceDiffField = value;
            }
        }
        
        public int Distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
            }
        }
        
        public double Lon {
            get {
                return this.lonField;
            }
            set {
                this.lonField = value;
            }
        }
        
        public double Lat {
            get {
                return this.latField;
            }
            set {
                this.latField = value;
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
        
        public double Velocity {
            get {
                return this.velocityField;
            }
            set {
                this.velocityField = value;
            }
        }
        
        public bool IsValid {
            get {
                return this.isValidField;
            }
            set {
                this.isValidField = value;
            }
        }
        
        public int MsgNum {
            get {
                return this.msgNumField;
            }
            set {
                this.msgNumField = value;
            }
        }
    }
}
