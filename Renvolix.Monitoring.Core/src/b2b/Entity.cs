namespace Renvolix.Monitoring.Core.b2b {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BLEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CategoryEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CategoryRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceCommand))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DirectionPrice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Document))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FuelCalibration))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(History))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HistoryItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Log))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Message))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectLog))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectSchedule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectWithUserPermission))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RouteEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoutePoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SensorMap))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SensorTemplateMap))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SensorTransportDevice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Setting))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportMotoHours))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportOdometr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportWithUserPermission))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Trash))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserLogin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserTransport))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserPermission))]
    public partial class Entity {
        
        private System.Guid idField;
        
        private System.Nullable<System.Guid> deletedField;
        
        /// <remarks/>
        public System.Guid Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }
    }
}
