namespace Renvolix.Monitoring.Core.b2b {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.renvolix.ru/monitoring")]
    public enum RouteState {
        
        /// <remarks/>
        Registered,
        
        /// <remarks/>
        Prepared,
        
        /// <remarks/>
        WaitStart,
        
        /// <remarks/>
        Active,
        
        /// <remarks/>
        Executing,
        
        /// <remarks/>
        InWork,
        
        /// <remarks/>
        Transition,
        
        /// <remarks/>
        Suspend,
        
        /// <remarks/>
        Finished,
        
        /// <remarks/>
        FinishByDate,
        
        /// <remarks/>
        FinishByHand,
        
        /// <remarks/>
        FinishByQuantity,
        
        /// <remarks/>
        Deleted
    }
}
