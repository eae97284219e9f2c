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
    public class RequestFinished : BLEntity {
        
        private string nameField;
        
        private string transportField;
        
        private string driverField;
        
        private System.DateTime startDateField;
        
        private System.DateTime finishDateField;
        
        private string clientNameField;
        
        private string clientPhoneField;
        
        private string clientInfoField;
        
        private int clientNumberField;
        
        private int babyChairField;
        
        private string partnerField;
        
        private string directionField;
        
        private string transportTypeField;
        
        private string commentField;
        
        private PaymentType paymentTypeField;
        
        private decimal amountField;
        
        private string startAddressField;
        
        private string finishAddressField;
        
        private double startXField;
        
        private double finishXField;
        
        private double startYField;
        
        private double finishYField;
        
        private int startIconField;

        private int finishIconField;

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Transport {
            get {
                return this.transportField;
            }
            set {
                this.transportField = value;
            }
        }
        
        public string Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }

        public System.DateTime StartDate
        {
            get
            {
                return this.startDateField;
            }
            set
            {
                this.startDateField = value;
            }
        }

        public System.DateTime FinishDate {
            get {
                return this.finishDateField;
            }
            set {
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
        
        public string Partner {
            get {
                return this.partnerField;
            }
            set {
                this.partnerField = value;
            }
        }
        
        public string Direction {
            get {
                return this.directionField;
            }
            set {
                this.directionField = value;
            }
        }
        
        public string TransportType {
            get {
                return this.transportTypeField;
            }
            set {
                this.transportTypeField = value;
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
        
        public double StartX {
            get {
                return this.startXField;
            }
            set {
                this.startXField = value;
            }
        }
        
        public double FinishX {
            get {
                return this.finishXField;
            }
            set {
                this.finishXField = value;
            }
        }
        
        public double StartY {
            get {
                return this.startYField;
            }
            set {
                this.startYField = value;
            }
        }
        
        public double FinishY {
            get {
                return this.finishYField;
            }
            set {
                this.finishYField = value;
            }
        }
        
        public int StartIcon {
            get {
                return this.startIconField;
            }
            set {
                this.startIconField = value;
            }
        }
        
        public int FinishIcon {
            get {
                return this.finishIconField;
            }
            set {
                this.finishIconField = value;
            }
        }
    }
}
