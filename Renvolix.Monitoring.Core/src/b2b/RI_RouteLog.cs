namespace Renvolix.Monitoring.Core.b2b {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public partial class RI_RouteLog : EntityOfRI_RouteLog {
        
        private int fileLogIdField;
        
        private string routeNameField;
        
        private ERouteLogStatus statusField;
        
        private System.Nullable<System.DateTime> routeStartDateField;
        
        private System.Nullable<System.DateTime> routeFinishDateField;
        
        private int routePointCountField;
        
        private string routePointCodesField;
        
        private string messageField;
        
        /// <remarks/>
        public int FileLogId {
            get {
                return this.fileLogIdField;
            }
            set {
                this.fileLogIdField = value;
            }
        }
        
        /// <remarks/>
        public string RouteName {
            get {
                return this.routeNameField;
            }
            set {
                this.routeNameField = value;
            }
        }
        
        /// <remarks/>
        public ERouteLogStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> RouteStartDate {
            get {
                return this.routeStartDateField;
            }
            set {
                this.routeStartDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> RouteFinishDate {
            get {
                return this.routeFinishDateField;
            }
            set {
                this.routeFinishDateField = value;
            }
        }
        
        /// <remarks/>
        public int RoutePointCount {
            get {
                return this.routePointCountField;
            }
            set {
                this.routePointCountField = value;
            }
        }
        
        /// <remarks/>
        public string RoutePointCodes {
            get {
                return this.routePointCodesField;
            }
            set {
                this.routePointCodesField = value;
            }
        }
        
        /// <remarks/>
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
}
