namespace Renvolix.Monitoring.Core.b2b {
    
    
    /// <remarks/>
    [System.FlagsAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.renvolix.ru/monitoring")]
    public enum GeoObjectSensor {
        
        /// <remarks/>
        None=0,
        
        /// <remarks/>
        IPInside=1,
        
        /// <remarks/>
        Zazhiganie=2
    }
}
