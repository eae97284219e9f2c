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
    [XmlIncludeAttribute(typeof(LogSD))]
    public class Log : Entity
    {
        public long LongId { get; set; }

        public System.DateTime CreatedDate { get; set; }

        [XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> RouteId { get; set; }

        public string RouteCode { get; set; }

        [XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> DriverId { get; set; }

        [XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> TransportId { get; set; }

        [XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> TransportDeviceId { get; set; }

        [XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> UserId { get; set; }

        public string Info { get; set; }

        public LogType Type { get; set; }

        public CategortyImportance Importance { get; set; }

        [XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Int32> State { get; set; }

        public string Channel { get; set; }

        [XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> ObjectId { get; set; }

        public System.DateTime ActionDate { get; set; }

        public Location Location { get; set; }
    }

    [Serializable()]
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://it.fleetvendor.example/monitoring")]
    public class LogSD : Log
    {
        public string SensorData { get; set; }
    }
}
