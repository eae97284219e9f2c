namespace Renvolix.Monitoring.Core.b2b {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.renvolix.ru/monitoring")]
    public enum EntityStatus {
        
        /// <remarks/>
        NotSet,
        
        /// <remarks/>
        New,
        
        /// <remarks/>
        Draft,
        
        /// <remarks/>
        Disabled=Draft,
        
        /// <remarks/>
        Inactive=Draft,
        
        /// <remarks/>
        Active,
        
        /// <remarks/>
        Normal=Active,
        
        /// <remarks/>
        Approved=Active,
        
        /// <remarks/>
        ACTIVE=Active,
        
        /// <remarks/>
        Activity=Active,
        
        /// <remarks/>
        Ready=Active,
        
        /// <remarks/>
        Working=Active,
        
        /// <remarks/>
        Works=Active,
        
        /// <remarks/>
        Enabled=Active,
        
        /// <remarks/>
        ENABLED=Enabled,
        
        /// <remarks/>
        NeedApprove,
        
        /// <remarks/>
        Blocked,
        
        /// <remarks/>
        Error,
        
        /// <remarks/>
        Archive,
        
        /// <remarks/>
        Archived,
        
        /// <remarks/>
        Delete,
        
        /// <remarks/>
        Deleted,
        
        /// <remarks/>
        Removed,
        
        /// <remarks/>
        Unaccessible,
        
        /// <remarks/>
        Unknown
    }
}
