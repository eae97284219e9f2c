namespace Renvolix.Monitoring.Core.b2b {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public partial class TransportVideo {
        
        private System.DateTime actionDateField;
        
        private string fileName0Field;
        
        private string fileName1Field;
        
        private string fileName2Field;
        
        private string fileName3Field;
        
        private long fileSize0Field;
        
        private long fileSize1Field;
        
        private long fileSize2Field;
        
        private long fileSize3Field;
        
        /// <remarks/>
        public System.DateTime ActionDate {
            get {
                return this.actionDateField;
            }
            set {
                this.actionDateField = value;
            }
        }
        
        /// <remarks/>
        public string FileName0 {
            get {
                return this.fileName0Field;
            }
            set {
                this.fileName0Field = value;
            }
        }
        
        /// <remarks/>
        public string FileName1 {
            get {
                return this.fileName1Field;
            }
            set {
                this.fileName1Field = value;
            }
        }
        
        /// <remarks/>
        public string FileName2 {
            get {
                return this.fileName2Field;
            }
            set {
                this.fileName2Field = value;
            }
        }
        
        /// <remarks/>
        public string FileName3 {
            get {
                return this.fileName3Field;
            }
            set {
                this.fileName3Field = value;
            }
        }
        
        /// <remarks/>
        public long FileSize0 {
            get {
                return this.fileSize0Field;
            }
            set {
                this.fileSize0Field = value;
            }
        }
        
        /// <remarks/>
        public long FileSize1 {
            get {
                return this.fileSize1Field;
            }
            set {
                this.fileSize1Field = value;
            }
        }
        
        /// <remarks/>
        public long FileSize2 {
            get {
                return this.fileSize2Field;
            }
            set {
                this.fileSize2Field = value;
            }
        }
        
        /// <remarks/>
        public long FileSize3 {
            get {
                return this.fileSize3Field;
            }
            set {
                this.fileSize3Field = value;
            }
        }
    }
}
