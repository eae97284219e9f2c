using Renvolix.Monitoring.Core.b2b;
using System;
using System.Xml.Serialization;

namespace Renvolix.Monitoring.Core.b2b
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://it.tracking.example/monitoring")]
    public class Device : BLEntity
    {

        private string codeField;

        private string nameField;

        private string providerField;

        private string commentField;

        private DeviceCommand[] commandsField;

        private Document[] firmwaresField;

        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string Provider
        {
            get
            {
                return this.providerField;
            }
            set
            {
                this.providerField = value;
            }
        }

        public string Comment
        {
            get
            {
                return this.commentField;
            }
            set
            {
                this.commentField = value;
            }
        }

        public DeviceCommand[] Commands
        {
            get
            {
                return this.commandsField;
            }
            set
            {
                this.commandsField = value;
            }
        }

        public Document[] Firmwares
        {
            get
            {
                return this.firmwaresField;
            }
            set
            {
                this.firmwaresField = value;
            }
        }
    }
}
