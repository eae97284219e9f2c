namespace Renvolix.Monitoring.Core.b2b {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public partial class ServerInfo {
        
        private string helpUrlField;
        
        private string minimumMonitoringVersionField;
        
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
