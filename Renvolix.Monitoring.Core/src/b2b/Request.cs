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
    public class Request : BLEntity {
        
        private string nameField;
        
        private System.Nullable<System.Guid> transportIdField;
        
        private System.Nullable<System.Guid> driverIdField;
        
        private System.DateTime startDateField;
        
        private System.DateTime finishDateField;
        
        private string clientNameField;
        
        private string clientPhoneField;
        
        private string clientInfoField;
        
        private int clientNumberField;
        
        private int babyChairField;
        
        private System.Nullable<System.Guid> partnerIdField;
        
        private System.Nullable<System.Guid> directionIdField;
        
        private System.Nullable<System.Guid> transportTypeIdField;
        
        private string commentField;
        
        private PaymentType paymentTypeField;
        
        private decimal amountField;
        
        private System.Nullable<int> notifyForField;
        
        private System.Nullable<System.DateTime> notifyFromField;
        
        private RequestStatus requestStatusField;
        
        private System.Nullable<System.Guid> startObjectIdField;
        
        private System.Nullable<System.Guid> finishObjectIdField;
        
        private string startAddressField;
        
        private string finishAddressField;

        private SourceType sourceField;

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> DriverId {
            get {
                return this.driverIdField;
            }
            set {
                this.driverIdField = value;
            }
        }
        
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }

        public System.DateTime FinishDate
        {
            get
            {
                return this.finishDateField;
            }
            set
            {
                this.finishDateField = value;
            }
        }

        public string ClientName {
            get {
                return this.clientNameField;
            }
            set {
                this.clientNameField = value;
            }
        }
        
        public string ClientPhone {
            get {
                return this.clientPhoneField;
            }
            set {
                this.clientPhoneField = value;
            }
        }
        
        public string ClientInfo {
            get {
                return this.clientInfoField;
            }
            set {
                this.clientInfoField = value;
            }
        }
        
        public int ClientNumber {
            get {
                return this.clientNumberField;
            }
            set {
                this.clientNumberField = value;
            }
        }
        
        public int BabyChair {
            get {
                return this.babyChairField;
            }
            set {
                this.babyChairField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PartnerId {
            get {
                return this.partnerIdField;
            }
            set {
                this.partnerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> DirectionId {
            get {
                return this.directionIdField;
            }
            set {
                this.directionIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> TransportTypeId {
            get {
                return this.transportTypeIdField;
            }
            set {
                this.transportTypeIdField = value;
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
        
        public PaymentType PaymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
            }
        }
        
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> NotifyFor {
            get {
                return this.notifyForField;
            }
            set {
                this.notifyForField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NotifyFrom {
            get {
                return this.notifyFromField;
            }
            set {
                this.notifyFromField = value;
            }
        }
        
        public RequestStatus RequestStatus {
            get {
                return this.requestStatusField;
            }
            set {
                this.requestStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> StartObjectId {
            get {
                return this.startObjectIdField;
            }
            set {
                this.startObjectIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> FinishObjectId {
            get {
                return this.finishObjectIdField;
            }
            set {
                this.finishObjectIdField = value;
            }
        }
        
        public string StartAddress {
            get {
                return this.startAddressField;
            }
            set {
                this.startAddressField = value;
            }
        }
        
        public string FinishAddress {
            get {
                return this.finishAddressField;
            }
            set {
                this.finishAddressField = value;
            }
        }

        public SourceType Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
    }
}
