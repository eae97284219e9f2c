namespace Renvolix.Monitoring.Core.b2b {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.example/monitoring")]
    public partial class User : BLEntity {
        
        private string nameField;
        
        private string loginField;
        
        private string passwordField;
        
        private string phoneField;
        
        private byte[] photoField;
        
        private System.Nullable<System.DateTime> birthDateField;
        
        private string emailField;
        
        private string positionField;
        
        private System.Nullable<System.Guid> defaultAccountField;
        
        private UserPermission[] permissionsField;
        
        private UserTransport[] transportsPermissionsField;
        
        private UserObject[] objectsPermissionsField;
        
        private System.Nullable<int> roleField;
        
        private bool canChangeCompanyField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Login {
            get {
                return this.loginField;
            }
            set {
                this.loginField = value;
            }
        }
        
        /// <remarks/>
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Photo {
            get {
                return this.photoField;
            }
            set {
                this.photoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> BirthDate {
            get {
                return this.birthDateField;
            }
            set {
                this.birthDateField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> DefaultAccount {
            get {
                return this.defaultAccountField;
            }
            set {
                this.defaultAccountField = value;
            }
        }
        
        /// <remarks/>
        public UserPermission[] Permissions {
            get {
                return this.permissionsField;
            }
            set {
                this.permissionsField = value;
            }
        }
        
        /// <remarks/>
        public UserTransport[] TransportsPermissions {
            get {
                return this.transportsPermissionsField;
            }
            set {
                this.transportsPermissionsField = value;
            }
        }
        
        /// <remarks/>
        public UserObject[] ObjectsPermissions {
            get {
                return this.objectsPermissionsField;
            }
            set {
                this.objectsPermissionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
        
        /// <remarks/>
        public bool CanChangeCompany {
            get {
                return this.canChangeCompanyField;
            }
            set {
                this.canChangeCompanyField = value;
            }
        }
    }
}
