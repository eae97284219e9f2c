namespace Renvolix.Monitoring.Core.b2b {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.renvolix.ru/monitoring")]
    public enum SensorType {
        
        /// <remarks/>
        NotSelect,
        
        /// <remarks/>
        Fuel,
        
        /// <remarks/>
        Ignition,
        
        /// <remarks/>
        GSM,
        
        /// <remarks/>
        Panic,
        
        /// <remarks/>
        Platform,
        
        /// <remarks/>
        Tare,
        
        /// <remarks/>
        Tarirovka,
        
        /// <remarks/>
        VideoRegistrator,
        
        /// <remarks/>
        VoltagePowerSupply,
        
        /// <remarks/>
        VoltagePanic,
        
        /// <remarks/>
        VoltageOnboardNetwork,
        
        /// <remarks/>
        AlarmSignal,
        
        /// <remarks/>
        AlarmPanic,
        
        /// <remarks/>
        AlarmOnOff,
        
        /// <remarks/>
        DoorDriver,
        
        /// <remarks/>
        DoorFront,
        
        /// <remarks/>
        DoorBack,
        
        /// <remarks/>
        DoorBox,
        
        /// <remarks/>
        DoorRepository,
        
        /// <remarks/>
        DoorLeftFront,
        
        /// <remarks/>
        DoorLeftBack,
        
        /// <remarks/>
        DoorRightFront,
        
        /// <remarks/>
        DoorRightBack,
        
        /// <remarks/>
        DoorCargoLeft,
        
        /// <remarks/>
        DoorCargoRight
    }
}
