namespace Renvolix.Monitoring.Core.b2b_report {
    
    
    /// <remarks/>
    [System.FlagsAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.renvolix.ru/monitoring")]
    public enum GpsLocationType {
        
        /// <remarks/>
        TrackPoint=0,
        
        /// <remarks/>
        BreakStart=4,
        
        /// <remarks/>
        ParkingStart=16,
        
        /// <remarks/>
        PossibleStart=64
    }
}
