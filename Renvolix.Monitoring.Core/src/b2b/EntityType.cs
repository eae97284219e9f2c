namespace Renvolix.Monitoring.Core.b2b {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.renvolix.ru/monitoring")]
    public enum EntityType {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Account,
        
        /// <remarks/>
        Activity,
        
        /// <remarks/>
        B2B,
        
        /// <remarks/>
        Balance,
        
        /// <remarks/>
        BaseTransport,
        
        /// <remarks/>
        Bin,
        
        /// <remarks/>
        Branch,
        
        /// <remarks/>
        Category,
        
        /// <remarks/>
        Client,
        
        /// <remarks/>
        Device,
        
        /// <remarks/>
        Direction,
        
        /// <remarks/>
        DirectoriesGroup,
        
        /// <remarks/>
        Driver,
        
        /// <remarks/>
        DriverHistory,
        
        /// <remarks/>
        DriverKind,
        
        /// <remarks/>
        DriverMonitoring,
        
        /// <remarks/>
        EndPoint,
        
        /// <remarks/>
        Enumeration,
        
        /// <remarks/>
        GPSLabel,
        
        /// <remarks/>
        GpsLabel=GPSLabel,
        
        /// <remarks/>
        Geo,
        
        /// <remarks/>
        GeoObject,
        
        /// <remarks/>
        GeoObjectKind,
        
        /// <remarks/>
        Geozone,
        
        /// <remarks/>
        GpsLabelMonitoring,
        
        /// <remarks/>
        Group,
        
        /// <remarks/>
        Groups,
        
        /// <remarks/>
        Log,
        
        /// <remarks/>
        Module,
        
        /// <remarks/>
        MonitorUnit,
        
        /// <remarks/>
        MonitoredObject,
        
        /// <remarks/>
        Monitoring,
        
        /// <remarks/>
        Monitoring_ImportRoute,
        
        /// <remarks/>
        Object,
        
        /// <remarks/>
        GeoObjectType=Object,
        
        /// <remarks/>
        GeozoneType=Object,
        
        /// <remarks/>
        ObjectCategory,
        
        /// <remarks/>
        ObjectMonitoring,
        
        /// <remarks/>
        ObjectsXLS,
        
        /// <remarks/>
        Option,
        
        /// <remarks/>
        Partner,
        
        /// <remarks/>
        Report,
        
        /// <remarks/>
        Request,
        
        /// <remarks/>
        RequestClient,
        
        /// <remarks/>
        RequestCompleted,
        
        /// <remarks/>
        RequestFinished,
        
        /// <remarks/>
        Role,
        
        /// <remarks/>
        Route,
        
        /// <remarks/>
        RouteBase,
        
        /// <remarks/>
        RouteGeofence,
        
        /// <remarks/>
        RouteImport,
        
        /// <remarks/>
        RouteKind,
        
        /// <remarks/>
        RoutePoint,
        
        /// <remarks/>
        Sensor,
        
        /// <remarks/>
        SensorTemplate,
        
        /// <remarks/>
        Transport,
        
        /// <remarks/>
        Vehicle=Transport,
        
        /// <remarks/>
        TRANSPORT=Transport,
        
        /// <remarks/>
        transport=Transport,
        
        /// <remarks/>
        Track,
        
        /// <remarks/>
        TransportAndRoute,
        
        /// <remarks/>
        TransportCategory,
        
        /// <remarks/>
        TransportDevice,
        
        /// <remarks/>
        TransportDeviceKind,
        
        /// <remarks/>
        TransportKind,
        
        /// <remarks/>
        TransportMobie,
        
        /// <remarks/>
        TransportMonitoring,
        
        /// <remarks/>
        TransportSpeedControl,
        
        /// <remarks/>
        Trash,
        
        /// <remarks/>
        User,
        
        /// <remarks/>
        Users,
        
        /// <remarks/>
        Workstation,
        
        /// <remarks/>
        extYear,
        
        /// <remarks/>
        monitoring_TS_and_routes,
        
        /// <remarks/>
        Транспортное_средство=Transport
    }
}
