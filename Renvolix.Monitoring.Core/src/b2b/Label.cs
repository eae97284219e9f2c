namespace Renvolix.Monitoring.Core.b2b
{
    using System;
    using Renvolix.Monitoring.Core;
    using System.Xml.Serialization;
    using System.Xml;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.tracking.example/monitoring")]
    public class GpsLabel : BLEntity {
        
        private string nameField;
        
        private string commentField;
        
        private System.Nullable<long> subscriberIdField;
        
        private System.Guid categoryIdField;
        
        private string currentInfoField;
        
        private System.DateTime lastValidActionDateField;
        
        private System.Guid lastValidLocationIdField;

        private Location currentLocationField;

        private SMSInfo infoField;

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> SubscriberId {
            get {
                return this.subscriberIdField;
            }
            set {
                this.subscriberIdField = value;
            }
        }
        
        public System.Guid CategoryId {
            get {
                return this.categoryIdField;
            }
            set {
                this.categoryIdField = value;
            }
        }
        
        public string CurrentInfo {
            get {
                return this.currentInfoField;
            }
            set {
                this.currentInfoField = value;
            }
        }
        
        public System.DateTime LastValidActionDate {
            get {
                return this.lastValidActionDateField;
            }
            set {
                this.lastValidActionDateField = value;
            }
        }
        
        public System.Guid LastValidLocationId {
            get {
                return this.lastValidLocationIdField;
            }
            set {
                this.lastValidLocationIdField = value;
            }
        }
        
        public Location CurrentLocation {
            get {
                return this.currentLocationField;
            }
            set {
                this.currentLocationField = value;
            }
        }

        public SMSInfo Info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.tracking.example/monitoring")]
    public class SMSInfo {
        
        private System.Nullable<float> temperatureField;
        
        private System.Nullable<float> voltageField;
        
        private System.Nullable<float> rssiField;
        
        private System.Nullable<ushort> lacField;
        
        private System.Nullable<ushort> cellField;
        
        private System.Nullable<ushort> mCCField;
        
        private System.Nullable<ushort> mNCField;
        
        private System.Nullable<byte> bATField;
        
        private System.Nullable<bool> gPSField;
        
        private System.Nullable<bool> mOVField;
        
        private System.Nullable<double> lONField;
        
        private System.Nullable<double> lATField;
        
        private System.Nullable<ushort> courseField;
        
        private System.Nullable<double> speedField;
        
        private bool validField;
        
        private bool aLARMField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> Voltage {
            get {
                return this.voltageField;
            }
            set {
                this.voltageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> Rssi {
            get {
                return this.rssiField;
            }
            set {
                this.rssiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ushort> Lac {
            get {
                return this.lacField;
            }
            set {
                this.lacField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ushort> Cell {
            get {
                return this.cellField;
            }
            set {
                this.cellField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ushort> MCC {
            get {
                return this.mCCField;
            }
            set {
                this.mCCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ushort> MNC {
            get {
                return this.mNCField;
            }
            set {
                this.mNCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> BAT {
            get {
                return this.bATField;
            }
            set {
                this.bATField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> GPS {
            get {
                return this.gPSField;
            }
            set {
                this.gPSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> MOV {
            get {
                return this.mOVField;
            }
            set {
                this.mOVField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> LON {
            get {
                return this.lONField;
            }
            set {
                this.lONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> LAT {
            get {
                return this.lATField;
            }
            set {
                this.lATField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ushort> Course {
            get {
                return this.courseField;
            }
            set {
                this.courseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Speed {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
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
        
        public bool ALARM {
            get {
                return this.aLARMField;
            }
            set {
                this.aLARMField = value;
            }
        }
    }
}
