using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml;
using System.Runtime.InteropServices;

namespace Renvolix.Monitoring.Core.b2b
{
    [Serializable()]
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://it.fleetvendor.example/monitoring")]
    public class ObjectLog : Entity
    {
        public System.Guid ObjectId { get; set; }

        public LogType Type { get; set; }

        public CategortyImportance Importance { get; set; }

        public string Info { get; set; }

        public System.DateTime CreatedDate { get; set; }

        [XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> ActionDate { get; set; }

        public long MessageNumber { get; set; }

        public string DeviceName { get; set; }

        public string DeviceInfo { get; set; }

        public string DeviceMessage { get; set; }
    }
}
