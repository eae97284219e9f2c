namespace Renvolix.Monitoring.Core.b2b {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public partial class Route : BLEntity {
        
        private string codeField;
        
        private RouteType typeField;
        
        private RouteState stateField;
        
        private System.DateTime startDateField;
        
        private System.DateTime finishDateField;
        
        private System.Nullable<System.Guid> transportIdField;
        
        private System.Nullable<System.Guid> driverIdField;
        
        private System.Nullable<System.Guid> workstationIdField;
        
        private System.Nullable<System.Guid> categoryIdField;
        
        private System.Nullable<System.Guid> parentRouteIdField;
        
        private RoutePoint[] pointsField;
        
        private GeoZone[] geoZoneField;
        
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
        public RouteType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public RouteState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FinishDate {
            get {
                return this.finishDateField;
            }
            set {
                this.finishDateField = value;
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
        public System.Nullable<System.Guid> WorkstationId {
            get {
                return this.workstationIdField;
            }
            set {
                this.workstationIdField = value;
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
        public System.Nullable<System.Guid> ParentRouteId {
            get {
                return this.parentRouteIdField;
            }
            set {
                this.parentRouteIdField = value;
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
        public GeoZone[] GeoZone {
            get {
                return this.geoZoneField;
            }
            set {
                this.geoZoneField = value;
            }
        }
    }
}
