namespace Renvolix.Monitoring.Core.b2b_report {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Log))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LogSD))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BLEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GpsLabel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Transport))]
    public class Entity {
        
        private System.Guid idField;

        private System.Nullable<System.Guid> deletedField;

        public System.Guid Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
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
