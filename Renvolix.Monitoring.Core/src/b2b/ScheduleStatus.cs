namespace Renvolix.Monitoring.Core.b2b {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.renvolix.ru/monitoring")]
    public enum ScheduleStatus {
        
        /// <remarks/>
        Enabled,
        
        /// <remarks/>
        Disabled
    }
}
