namespace Renvolix.Monitoring.Core.b2b_monitor {
    using Renvolix.Monitoring.Core.b2b;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Transport : BLEntity {
        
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
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public TransportType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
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
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        /// <remarks/>
        public string CameraIP {
            get {
                return this.cameraIPField;
            }
            set {
                this.cameraIPField = value;
            }
        }
        
        /// <remarks/>
        public int CameraType {
            get {
                return this.cameraTypeField;
            }
            set {
                this.cameraTypeField = value;
            }
        }
        
        /// <remarks/>
        public string CameraModel {
            get {
                return this.cameraModelField;
            }
            set {
                this.cameraModelField = value;
            }
        }
        
        /// <remarks/>
        public float Fuel {
            get {
                return this.fuelField;
            }
            set {
                this.fuelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> CategoryId {
            get {
                return this.categoryIdField;
            }
            set {
                this.categoryIdField = value;
            }
        }
        
        /// <remarks/>
        public int Icon {
            get {
                return this.iconField;
            }
            set {
                this.iconField = value;
            }
        }
        
        /// <remarks/>
        public bool ShowWeb {
            get {
                return this.showWebField;
            }
            set {
                this.showWebField = value;
            }
        }
        
        /// <remarks/>
        public bool ShowWebOnRoute {
            get {
                return this.showWebOnRouteField;
            }
            set {
                this.showWebOnRouteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> RouteId {
            get {
                return this.routeIdField;
            }
            set {
                this.routeIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> DriverId {
            get {
                return this.driverIdField;
            }
            set {
                this.driverIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
            }
        }
        
        /// <remarks/>
        public Location CurrentLocation {
            get {
                return this.currentLocationField;
            }
            set {
                this.currentLocationField = value;
            }
        }
        
        /// <remarks/>
        public Location LastLocation {
            get {
                return this.lastLocationField;
            }
            set {
                this.lastLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Alarm {
            get {
                return this.alarmField;
            }
            set {
                this.alarmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> GsmOff {
            get {
                return this.gsmOffField;
            }
            set {
                this.gsmOffField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> GpsOff {
            get {
                return this.gpsOffField;
            }
            set {
                this.gpsOffField = value;
            }
        }
        
        /// <remarks/>
        public TransportActivitySensor[] ActivitySensors {
            get {
                return this.activitySensorsField;
            }
            set {
                this.activitySensorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> StopOutZone {
            get {
                return this.stopOutZoneField;
            }
            set {
                this.stopOutZoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LeaveZone {
            get {
                return this.leaveZoneField;
            }
            set {
                this.leaveZoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> Tonnage {
            get {
                return this.tonnageField;
            }
            set {
                this.tonnageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> VolumeOfBody {
            get {
                return this.volumeOfBodyField;
            }
            set {
                this.volumeOfBodyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> FuelTank {
            get {
                return this.fuelTankField;
            }
            set {
                this.fuelTankField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SchemeId {
            get {
                return this.schemeIdField;
            }
            set {
                this.schemeIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ServiceMessageDate {
            get {
                return this.serviceMessageDateField;
            }
            set {
                this.serviceMessageDateField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceMessage {
            get {
                return this.serviceMessageField;
            }
            set {
                this.serviceMessageField = value;
            }
        }
        
        /// <remarks/>
        public int LastTO {
            get {
                return this.lastTOField;
            }
            set {
                this.lastTOField = value;
            }
        }
        
        /// <remarks/>
        public long LastTOMotoHours {
            get {
                return this.lastTOMotoHoursField;
            }
            set {
                this.lastTOMotoHoursField = value;
            }
        }
        
        /// <remarks/>
        public int CountInvalidLocation {
            get {
                return this.countInvalidLocationField;
            }
            set {
                this.countInvalidLocationField = value;
            }
        }
        
        /// <remarks/>
        public long MotoHourTicks {
            get {
                return this.motoHourTicksField;
            }
            set {
                this.motoHourTicksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastVideoDate {
            get {
                return this.lastVideoDateField;
            }
            set {
                this.lastVideoDateField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Account : BLEntity {
        
        private string nameField;
        
        private string jurNameField;
        
        private string commentField;
        
        private AccountType typeField;
        
        private string emailField;
        
        private System.Nullable<int> instanceField;
        
        private System.Nullable<System.DateTime> dateBlockedField;
        
        private Setting[] settingsField;
        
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
        public string JurName {
            get {
                return this.jurNameField;
            }
            set {
                this.jurNameField = value;
            }
        }
        
        /// <remarks/>
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        /// <remarks/>
        public AccountType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Instance {
            get {
                return this.instanceField;
            }
            set {
                this.instanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DateBlocked {
            get {
                return this.dateBlockedField;
            }
            set {
                this.dateBlockedField = value;
            }
        }
        
        /// <remarks/>
        public Setting[] Settings {
            get {
                return this.settingsField;
            }
            set {
                this.settingsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Workstation : BLEntity {
        
        private string nameField;
        
        private string identityField;
        
        private string phoneField;
        
        private string commentField;
        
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
        public string Identity {
            get {
                return this.identityField;
            }
            set {
                this.identityField = value;
            }
        }
        
        /// <remarks/>
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class User : BLEntity {
        
        private string nameField;
        
        private string loginField;
        
        private string passwordField;
        
        private string phoneField;
        
        private byte[] photoField;
        
        private System.Nullable<System.DateTime> birthDateField;
        
        private string emailField;
        
        private string positionField;
        
        private System.Nullable<System.Guid> defaultAccountField;
        
        private int tryLoginCountField;
        
        private bool loggedInField;
        
        private UserPermission[] permissionsField;
        
        private UserTransport[] transportsPermissionsField;
        
        private UserObject[] objectsPermissionsField;
        
        private System.Nullable<int> roleField;
        
        private System.Nullable<System.DateTime> lastLoggedInField;
        
        private bool canChangeCompanyField;
        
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
        public string Login {
            get {
                return this.loginField;
            }
            set {
                this.loginField = value;
            }
        }
        
        /// <remarks/>
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Photo {
            get {
                return this.photoField;
            }
            set {
                this.photoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> BirthDate {
            get {
                return this.birthDateField;
            }
            set {
                this.birthDateField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> DefaultAccount {
            get {
                return this.defaultAccountField;
            }
            set {
                this.defaultAccountField = value;
            }
        }
        
        /// <remarks/>
        public int TryLoginCount {
            get {
                return this.tryLoginCountField;
            }
            set {
                this.tryLoginCountField = value;
            }
        }
        
        /// <remarks/>
        public bool LoggedIn {
            get {
                return this.loggedInField;
            }
            set {
                this.loggedInField = value;
            }
        }
        
        /// <remarks/>
        public UserPermission[] Permissions {
            get {
                return this.permissionsField;
            }
            set {
                this.permissionsField = value;
            }
        }
        
        /// <remarks/>
        public UserTransport[] TransportsPermissions {
            get {
                return this.transportsPermissionsField;
            }
            set {
                this.transportsPermissionsField = value;
            }
        }
        
        /// <remarks/>
        public UserObject[] ObjectsPermissions {
            get {
                return this.objectsPermissionsField;
            }
            set {
                this.objectsPermissionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastLoggedIn {
            get {
                return this.lastLoggedInField;
            }
            set {
                this.lastLoggedInField = value;
            }
        }
        
        /// <remarks/>
        public bool CanChangeCompany {
            get {
                return this.canChangeCompanyField;
            }
            set {
                this.canChangeCompanyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ServerInfo {
        
        private System.DateTime currentDateField;
        
        private string versionField;
        
        private bool isAuthenticatedField;
        
        private string userField;
        
        private int typeField;
        
        private string helpUrlField;
        
        private string versionUrlField;
        
        private string minimumMonitoringVersionField;
        
        /// <remarks/>
        public System.DateTime CurrentDate {
            get {
                return this.currentDateField;
            }
            set {
                this.currentDateField = value;
            }
        }
        
        /// <remarks/>
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public bool IsAuthenticated {
            get {
                return this.isAuthenticatedField;
            }
            set {
                this.isAuthenticatedField = value;
            }
        }
        
        /// <remarks/>
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        /// <remarks/>
        public int Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public string HelpUrl {
            get {
                return this.helpUrlField;
            }
            set {
                this.helpUrlField = value;
            }
        }
        
        /// <remarks/>
        public string VersionUrl {
            get {
                return this.versionUrlField;
            }
            set {
                this.versionUrlField = value;
            }
        }
        
        /// <remarks/>
        public string MinimumMonitoringVersion {
            get {
                return this.minimumMonitoringVersionField;
            }
            set {
                this.minimumMonitoringVersionField = value;
            }
        }
    }
}
