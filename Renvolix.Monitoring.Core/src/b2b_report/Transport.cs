namespace Renvolix.Monitoring.Core.b2b_report {
    using Renvolix.Monitoring.Core.b2b;
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public class Transport : BLEntity {
        
        private string codeField;

        private TransportType typeField;

        private string numberField;

        private string markField;

        private string commentField;

        private string cameraIPField;

        private int cameraTypeField;

        private string cameraModelField;

        private float fuelField;

        private System.Nullable<System.Guid> categoryIdField;

        private int iconField;

        private bool showWebField;

        private bool showWebOnRouteField;

        private System.Nullable<System.Guid> routeIdField;

        private System.Nullable<System.Guid> driverIdField;

        private System.Nullable<System.Guid> objectIdField;

        private Location currentLocationField;

        private Location lastLocationField;

        private System.Nullable<System.DateTime> alarmField;

        private System.Nullable<System.DateTime> gsmOffField;

        private System.Nullable<System.DateTime> gpsOffField;

        private TransportActivitySensor[] activitySensorsField;

        private System.Nullable<System.DateTime> stopOutZoneField;

        private System.Nullable<System.DateTime> leaveZoneField;

        private System.Nullable<float> tonnageField;

        private System.Nullable<float> volumeOfBodyField;

        private System.Nullable<float> fuelTankField;

        private System.Nullable<int> schemeIdField;

        private System.Nullable<System.DateTime> serviceMessageDateField;

        private string serviceMessageField;

        private int lastTOField;

        private long lastTOMotoHoursField;

        private int countInvalidLocationField;

        private long motoHourTicksField;

        private System.Nullable<System.DateTime> lastVideoDateField;

        private System.Nullable<System.DateTime> lastAlarmDateField;

        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public TransportType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        public string Mark {
            get {
                return this.markField;
            }
            set {
                this.markField = value;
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
        
        public string CameraIP {
            get {
                return this.cameraIPField;
            }
            set {
                this.cameraIPField = value;
            }
        }
        
        public int CameraType {
            get {
                return this.cameraTypeField;
            }
            set {
                this.cameraTypeField = value;
            }
        }
        
        public string CameraModel {
            get {
                return this.cameraModelField;
            }
            set {
                this.cameraModelField = value;
            }
        }
        
        public float Fuel {
            get {
                return this.fuelField;
            }
            set {
                this.fuelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> CategoryId {
            get {
                return this.categoryIdField;
            }
            set {
                this.categoryIdField = value;
            }
        }
        
        public int Icon {
            get {
                return this.iconField;
            }
            set {
                this.iconField = value;
            }
        }
        
        public bool ShowWeb {
            get {
                return this.showWebField;
            }
            set {
                this.showWebField = value;
            }
        }
        
        public bool ShowWebOnRoute {
            get {
                return this.showWebOnRouteField;
            }
            set {
                this.showWebOnRouteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> RouteId {
            get {
                return this.routeIdField;
            }
            set {
                this.routeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> DriverId {
            get {
                return this.driverIdField;
            }
            set {
                this.driverIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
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
        
        public Location LastLocation {
            get {
                return this.lastLocationField;
            }
            set {
                this.lastLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Alarm {
            get {
                return this.alarmField;
            }
            set {
                this.alarmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> GsmOff {
            get {
                return this.gsmOffField;
            }
            set {
                this.gsmOffField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> GpsOff {
            get {
                return this.gpsOffField;
            }
            set {
                this.gpsOffField = value;
            }
        }
        
        public TransportActivitySensor[] ActivitySensors {
            get {
                return this.activitySensorsField;
            }
            set {
                this.activitySensorsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> StopOutZone {
            get {
                return this.stopOutZoneField;
            }
            set {
                this.stopOutZoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LeaveZone {
            get {
                return this.leaveZoneField;
            }
            set {
                this.leaveZoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> Tonnage {
            get {
                return this.tonnageField;
            }
            set {
                this.tonnageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> VolumeOfBody {
            get {
                return this.volumeOfBodyField;
            }
            set {
                this.volumeOfBodyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> FuelTank {
            get {
                return this.fuelTankField;
            }
            set {
                this.fuelTankField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SchemeId {
            get {
                return this.schemeIdField;
            }
            set {
                this.schemeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ServiceMessageDate {
            get {
                return this.serviceMessageDateField;
            }
            set {
                this.serviceMessageDateField = value;
            }
        }
        
        public string ServiceMessage {
            get {
                return this.serviceMessageField;
            }
            set {
                this.serviceMessageField = value;
            }
        }
        
        public int LastTO {
            get {
                return this.lastTOField;
            }
            set {
                this.lastTOField = value;
            }
        }
        
        public long LastTOMotoHours {
            get {
                return this.lastTOMotoHoursField;
            }
            set {
                this.lastTOMotoHoursField = value;
            }
        }
        
        public int CountInvalidLocation {
            get {
                return this.countInvalidLocationField;
            }
            set {
                this.countInvalidLocationField = value;
            }
        }
        
        public long MotoHourTicks {
            get {
                return this.motoHourTicksField;
            }
            set {
                this.motoHourTicksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastVideoDate {
            get {
                return this.lastVideoDateField;
            }
            set {
                this.lastVideoDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastAlarmDate {
            get {
                return this.lastAlarmDateField;
            }
            set {
                this.lastAlarmDateField = value;
            }
        }
    }
}
