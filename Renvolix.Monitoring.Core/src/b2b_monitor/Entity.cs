namespace Renvolix.Monitoring.Core.b2b_monitor
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserLogin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Log))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Setting))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserTransport))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserPermission))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BLEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Transport))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Account))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Workstation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(User))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Entity {
        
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
