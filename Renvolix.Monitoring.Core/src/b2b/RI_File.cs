namespace Renvolix.Monitoring.Core.b2b {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public partial class RI_File : EntityOfRI_File {
        
        private string fileNameField;
        
        private System.DateTime externalCreatedDateField;
        
        private EFileStatus statusField;
        
        /// <remarks/>
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ExternalCreatedDate {
            get {
                return this.externalCreatedDateField;
            }
            set {
                this.externalCreatedDateField = value;
            }
        }
        
        /// <remarks/>
        public EFileStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
}
