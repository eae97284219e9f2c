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
    public class RouteEvent : Entity
    {
        public System.Guid RouteId { get; set; }

        [XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> LogId { get; set; }

        public System.DateTime ActionDate { get; set; }

        public System.Guid RoutePointId { get; set; }

        public LogType EventType { get; set; }

        public CategortyImportance Impotance { get; set; }

        [XmlElement(IsNullable = true)]
        public System.Nullable<System.Guid> ObjectId { get; set; }

        public System.Guid TransportId { get; set; }

        public string Address { get; set; }

        [XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Double> X { get; set; }

        [XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Double> Y { get; set; }

        public string Info { get; set; }
    }

}
