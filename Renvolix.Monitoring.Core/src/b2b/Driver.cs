namespace Renvolix.Monitoring.Core.b2b
{
    using System;
    using Renvolix.Monitoring.Core;
    using System.Xml.Serialization;
    using System.Xml;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.tracking.example/monitoring")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessengerDriver))]
    public class Driver : BLEntity {
        
        private string nameField;
        
        private string phoneField;
        
        private byte[] photoField;
        
        private System.Nullable<System.DateTime> birthDateField;
        
        private string positionField;
        
        private string commentField;
        
        private string googleIdField;
        
        private DriverGoogleStatus googleStatusField;
        
        private System.Nullable<long> subscriberIdField;

        private Location currentLocationField;

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Photo {
            get {
                return this.photoField;
            }
            set {
                this.photoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> BirthDate {
            get {
                return this.birthDateField;
            }
            set {
                this.birthDateField = value;
            }
        }
        
        public string Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        public string GoogleId {
            get {
                return this.googleIdField;
            }
            set {
                this.googleIdField = value;
            }
        }
        
        public DriverGoogleStatus GoogleStatus {
            get {
                return this.googleStatusField;
            }
            set {
                this.googleStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> SubscriberId {
            get {
                return this.subscriberIdField;
            }
            set {
                this.subscriberIdField = value;
            }
        }
        
        public Location CurrentLocation {
            get {
                return this.currentLocationField;
            }
            set {
                this.currentLocationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.tracking.example/monitoring")]
    public class MessengerDriver : Driver {
        
        private int unreadMsgCountField;
        
        private int lastDayMsgCountField;
        
        private string transportNumberField;
        
        private System.Nullable<System.Guid> transportIdField;
        
        private string orderNumberField;
        
        private System.Nullable<System.Guid> orderIdField;
        
        public int UnreadMsgCount {
            get {
                return this.unreadMsgCountField;
            }
            set {
                this.unreadMsgCountField = value;
            }
        }
        
        public int LastDayMsgCount {
            get {
                return this.lastDayMsgCountField;
            }
            set {
                this.lastDayMsgCountField = value;
            }
        }
        
        public string TransportNumber {
            get {
                return this.transportNumberField;
            }
            set {
                this.transportNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> TransportId {
            get {
                return this.transportIdField;
            }
            set {
                this.transportIdField = value;
            }
        }
        
        public string OrderNumber {
            get {
                return this.orderNumberField;
            }
            set {
                this.orderNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> OrderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }
    }
}
