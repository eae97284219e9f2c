namespace Renvolix.Monitoring.Core.b2b {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public class Setting : Entity {
        
        private System.Nullable<System.Guid> accountIdField;
        
        private System.Nullable<System.Guid> userIdField;
        
        private string keyField;
        
        private int valueField;
        
        private string textField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        /// <remarks/>
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public class Document : Entity {
        
        private System.Guid entityIdField;
        
        private string nameField;
        
        private string originalNameField;
        
        private byte[] dataField;
        
        /// <remarks/>
        public System.Guid EntityId {
            get {
                return this.entityIdField;
            }
            set {
                this.entityIdField = value;
            }
        }
        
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
        public string OriginalName {
            get {
                return this.originalNameField;
            }
            set {
                this.originalNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public class DeviceCommand : Entity {
        
        private System.Guid deviceIdField;
        
        private string nameField;
        
        private string commandNameField;
        
        private string commandTextField;
        
        private string channelField;
        
        /// <remarks/>
        public System.Guid DeviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
            }
        }
        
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
        public string CommandName {
            get {
                return this.commandNameField;
            }
            set {
                this.commandNameField = value;
            }
        }
        
        /// <remarks/>
        public string CommandText {
            get {
                return this.commandTextField;
            }
            set {
                this.commandTextField = value;
            }
        }
        
        /// <remarks/>
        public string Channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public class DirectionPrice : Entity {
        
        private System.Guid directionIdField;
        
        private System.Guid enumerationIdField;
        
        private decimal priceField;
        
        /// <remarks/>
        public System.Guid DirectionId {
            get {
                return this.directionIdField;
            }
            set {
                this.directionIdField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid EnumerationId {
            get {
                return this.enumerationIdField;
            }
            set {
                this.enumerationIdField = value;
            }
        }
        
        /// <remarks/>
        public decimal Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public class SensorTemplateMap : Entity {
        
        private System.Guid sensorTemplateIdField;
        
        private System.Guid sensorIdField;
        
        private bool isNormalField;
        
        private System.Nullable<int> numberField;
        
        private FuelCalibration[] fuelCalibrationsField;
        
        /// <remarks/>
        public System.Guid SensorTemplateId {
            get {
                return this.sensorTemplateIdField;
            }
            set {
                this.sensorTemplateIdField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid SensorId {
            get {
                return this.sensorIdField;
            }
            set {
                this.sensorIdField = value;
            }
        }
        
        /// <remarks/>
        public bool IsNormal {
            get {
                return this.isNormalField;
            }
            set {
                this.isNormalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        /// <remarks/>
        public FuelCalibration[] FuelCalibrations {
            get {
                return this.fuelCalibrationsField;
            }
            set {
                this.fuelCalibrationsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public class RoutePoint : Entity {
        
        private System.Guid routeIdField;
        
        private System.DateTime entryFromField;
        
        private System.DateTime entryToField;
        
        private bool onField;
        
        private bool serviceField;
        
        private bool controlPointField;
        
        private int orderField;
        
        private System.Guid objectIdField;
        
        private RoutePointState stateField;
        
        private bool isDelayField;
        
        private int serviceMaskField;
        
        private System.Nullable<System.DateTime> entryDateField;
        
        private System.Nullable<System.DateTime> exitDateField;
        
        private bool mondayField;
        
        private bool tuesdayField;
        
        private bool wednesdayField;
        
        private bool thursdayField;
        
        private bool fridayField;
        
        private bool saturdayField;
        
        private bool sundayField;
        
        /// <remarks/>
        public System.Guid RouteId {
            get {
                return this.routeIdField;
            }
            set {
                this.routeIdField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EntryFrom {
            get {
                return this.entryFromField;
            }
            set {
                this.entryFromField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EntryTo {
            get {
                return this.entryToField;
            }
            set {
                this.entryToField = value;
            }
        }
        
        /// <remarks/>
        public bool On {
            get {
                return this.onField;
            }
            set {
                this.onField = value;
            }
        }
        
        /// <remarks/>
        public bool Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        /// <remarks/>
        public bool ControlPoint {
            get {
                return this.controlPointField;
            }
            set {
                this.controlPointField = value;
            }
        }
        
        /// <remarks/>
        public int Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
            }
        }
        
        /// <remarks/>
        public RoutePointState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        public bool IsDelay {
            get {
                return this.isDelayField;
            }
            set {
                this.isDelayField = value;
            }
        }
        
        /// <remarks/>
        public int ServiceMask {
            get {
                return this.serviceMaskField;
            }
            set {
                this.serviceMaskField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EntryDate {
            get {
                return this.entryDateField;
            }
            set {
                this.entryDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExitDate {
            get {
                return this.exitDateField;
            }
            set {
                this.exitDateField = value;
            }
        }
        
        /// <remarks/>
        public bool Monday {
            get {
                return this.mondayField;
            }
            set {
                this.mondayField = value;
            }
        }
        
        /// <remarks/>
        public bool Tuesday {
            get {
                return this.tuesdayField;
            }
            set {
                this.tuesdayField = value;
            }
        }
        
        /// <remarks/>
        public bool Wednesday {
            get {
                return this.wednesdayField;
            }
            set {
                this.wednesdayField = value;
            }
        }
        
        /// <remarks/>
        public bool Thursday {
            get {
                return this.thursdayField;
            }
            set {
                this.thursdayField = value;
            }
        }
        
        /// <remarks/>
        public bool Friday {
            get {
                return this.fridayField;
            }
            set {
                this.fridayField = value;
            }
        }
        
        /// <remarks/>
        public bool Saturday {
            get {
                return this.saturdayField;
            }
            set {
                this.saturdayField = value;
            }
        }
        
        /// <remarks/>
        public bool Sunday {
            get {
                return this.sundayField;
            }
            set {
                this.sundayField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(User))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserFoMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeoObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enumeration))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnumerationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportDevice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Transport))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Driver))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessengerDriver))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GpsLabel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MailInbox))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Workstation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Category))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Account))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Device))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Sensor))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Partner))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Direction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Request))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Client))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Group))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SensorTemplate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestFinished))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RouteFinished))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Route))]
    public class BLEntity : Entity {
        
        private EntityType entityTypeField;
        
        private System.Nullable<System.Guid> groupIdField;
        
        private System.Nullable<System.Guid> enumerationIdField;
        
        private EntityStatus statusField;
        
        private string createdUserField;
        
        private System.DateTime createdDateField;
        
        private string modifiedUserField;
        
        private System.Nullable<System.DateTime> modifiedDateField;
        
        private System.Nullable<System.Guid> accountIdField;
        
        private System.Nullable<System.Guid> editUserIdField;
        
        /// <remarks/>
        public EntityType EntityType {
            get {
                return this.entityTypeField;
            }
            set {
                this.entityTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> GroupId {
            get {
                return this.groupIdField;
            }
            set {
                this.groupIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> EnumerationId {
            get {
                return this.enumerationIdField;
            }
            set {
                this.enumerationIdField = value;
            }
        }
        
        /// <remarks/>
        public EntityStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string CreatedUser {
            get {
                return this.createdUserField;
            }
            set {
                this.createdUserField = value;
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
        public string ModifiedUser {
            get {
                return this.modifiedUserField;
            }
            set {
                this.modifiedUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ModifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> EditUserId {
            get {
                return this.editUserIdField;
            }
            set {
                this.editUserIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public class GeoObject : BLEntity {
        
        private string codeField;
        
        private string nameField;
        
        private string addressField;
        
        private int radiusField;
        
        private int iconField;
        
        private string commentField;
        
        private string contactNameField;
        
        private string contactCallField;
        
        private string contactPhoneField;
        
        private bool showEventInWindowField;
        
        private double xField;
        
        private double yField;
        
        private bool monitoredField;
        
        private System.Nullable<System.Guid> transportIdField;
        
        private System.Nullable<System.Guid> categoryIdField;
        
        private System.Nullable<System.Guid> serviceCategoryIdField;
        
        private string objectNumberField;
        
        private GeoObjectSensor sensorField;
        
        private GeoZone[] geoZoneField;
        
        private RoutePoint[] pointsField;
        
        private Document[] documentsField;
        
        private ObjectSchedule[] schedulesField;
        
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
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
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
        public int Radius {
            get {
                return this.radiusField;
            }
            set {
                this.radiusField = value;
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
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        /// <remarks/>
        public string ContactName {
            get {
                return this.contactNameField;
            }
            set {
                this.contactNameField = value;
            }
        }
        
        /// <remarks/>
        public string ContactCall {
            get {
                return this.contactCallField;
            }
            set {
                this.contactCallField = value;
            }
        }
        
        /// <remarks/>
        public string ContactPhone {
            get {
                return this.contactPhoneField;
            }
            set {
                this.contactPhoneField = value;
            }
        }
        
        /// <remarks/>
        public bool ShowEventInWindow {
            get {
                return this.showEventInWindowField;
            }
            set {
                this.showEventInWindowField = value;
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
        public bool Monitored {
            get {
                return this.monitoredField;
            }
            set {
                this.monitoredField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> TransportId {
            get {
                return this.transportIdField;
            }
            set {
                this.transportIdField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> ServiceCategoryId {
            get {
                return this.serviceCategoryIdField;
            }
            set {
                this.serviceCategoryIdField = value;
            }
        }
        
        /// <remarks/>
        public string ObjectNumber {
            get {
                return this.objectNumberField;
            }
            set {
                this.objectNumberField = value;
            }
        }
        
        /// <remarks/>
        public GeoObjectSensor Sensor {
            get {
                return this.sensorField;
            }
            set {
                this.sensorField = value;
            }
        }
        
        /// <remarks/>
        public GeoZone[] GeoZone {
            get {
                return this.geoZoneField;
            }
            set {
                this.geoZoneField = value;
            }
        }
        
        /// <remarks/>
        public RoutePoint[] Points {
            get {
                return this.pointsField;
            }
            set {
                this.pointsField = value;
            }
        }
        
        /// <remarks/>
        public Document[] Documents {
            get {
                return this.documentsField;
            }
            set {
                this.documentsField = value;
            }
        }
        
        /// <remarks/>
        public ObjectSchedule[] Schedules {
            get {
                return this.schedulesField;
            }
            set {
                this.schedulesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public class Enumeration : BLEntity {
        
        private System.Guid entityIdField;
        
        private string nameField;
        
        private string userRoleTextField;
        
        /// <remarks/>
        public System.Guid EntityId {
            get {
                return this.entityIdField;
            }
            set {
                this.entityIdField = value;
            }
        }
        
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
        public string UserRoleText {
            get {
                return this.userRoleTextField;
            }
            set {
                this.userRoleTextField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public class EnumerationType : BLEntity {
        
        private Enumeration[] enumerationsField;
        
        /// <remarks/>
        public Enumeration[] Enumerations {
            get {
                return this.enumerationsField;
            }
            set {
                this.enumerationsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public class TransportDevice : BLEntity {
        
        private System.Nullable<System.Guid> transportIdField;
        
        private System.Guid deviceIdField;
        
        private string commentField;
        
        private System.Nullable<System.DateTime> installDateField;
        
        private string versionField;
        
        private string identityField;
        
        private string addressField;
        
        private SensorMap[] sensorsField;
        
        private System.Nullable<long> subscriberIdField;
        
        private bool gpsLbsField;
        
        private bool showAllSensorsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> TransportId {
            get {
                return this.transportIdField;
            }
            set {
                this.transportIdField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid DeviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> InstallDate {
            get {
                return this.installDateField;
            }
            set {
                this.installDateField = value;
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
        public string Identity {
            get {
                return this.identityField;
            }
            set {
                this.identityField = value;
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
        public SensorMap[] Sensors {
            get {
                return this.sensorsField;
            }
            set {
                this.sensorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> SubscriberId {
            get {
                return this.subscriberIdField;
            }
            set {
                this.subscriberIdField = value;
            }
        }
        
        /// <remarks/>
        public bool GpsLbs {
            get {
                return this.gpsLbsField;
            }
            set {
                this.gpsLbsField = value;
            }
        }
        
        /// <remarks/>
        public bool ShowAllSensors {
            get {
                return this.showAllSensorsField;
            }
            set {
                this.showAllSensorsField = value;
            }
        }
    }
    
    /// <remarks/>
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public class TransportActivitySensor {
        
        private System.Guid sensorIdField;
        
        private System.Guid transportIdField;
        
        private System.Nullable<System.DateTime> timeOnField;
        
        private System.Nullable<System.DateTime> timeOffField;
        
        private System.Nullable<int> stateField;
        
        /// <remarks/>
        public System.Guid SensorId {
            get {
                return this.sensorIdField;
            }
            set {
                this.sensorIdField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid TransportId {
            get {
                return this.transportIdField;
            }
            set {
                this.transportIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> TimeOn {
            get {
                return this.timeOnField;
            }
            set {
                this.timeOnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> TimeOff {
            get {
                return this.timeOffField;
            }
            set {
                this.timeOffField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }
}
