namespace Renvolix.Monitoring.Core.b2b_report {
    using Renvolix.Monitoring.Core.b2b;
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GpsLabel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Transport))]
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

        public EntityType EntityType {
            get {
                return this.entityTypeField;
            }
            set {
                this.entityTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> GroupId {
            get {
                return this.groupIdField;
            }
            set {
                this.groupIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> EnumerationId {
            get {
                return this.enumerationIdField;
            }
            set {
                this.enumerationIdField = value;
            }
        }
        
        public EntityStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string CreatedUser {
            get {
                return this.createdUserField;
            }
            set {
                this.createdUserField = value;
            }
        }
        
        public System.DateTime CreatedDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
            }
        }
        
        public string ModifiedUser {
            get {
                return this.modifiedUserField;
            }
            set {
                this.modifiedUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ModifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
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
}
