namespace Renvolix.Monitoring.Core.b2b {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public partial class Scheme {
        
        private int idField;
        
        private string iconAlarmField;
        
        private string iconLostGPRSField;
        
        private string iconMoveField;
        
        private string iconOffField;
        
        private string iconStopField;
        
        private string iconTaxiField;
        
        /// <remarks/>
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string iconAlarm {
            get {
                return this.iconAlarmField;
            }
            set {
                this.iconAlarmField = value;
            }
        }
        
        /// <remarks/>
        public string iconLostGPRS {
            get {
                return this.iconLostGPRSField;
            }
            set {
                this.iconLostGPRSField = value;
            }
        }
        
        /// <remarks/>
        public string iconMove {
            get {
                return this.iconMoveField;
            }
            set {
                this.iconMoveField = value;
            }
        }
        
        /// <remarks/>
        public string iconOff {
            get {
                return this.iconOffField;
            }
            set {
                this.iconOffField = value;
            }
        }
        
        /// <remarks/>
        public string iconStop {
            get {
                return this.iconStopField;
            }
            set {
                this.iconStopField = value;
            }
        }
        
        /// <remarks/>
        public string iconTaxi {
            get {
                return this.iconTaxiField;
            }
            set {
                this.iconTaxiField = value;
            }
        }
    }
}
