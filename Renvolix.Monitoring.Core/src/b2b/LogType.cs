namespace Renvolix.Monitoring.Core.b2b {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://it.renvolix.ru/monitoring")]
    public enum LogType {
        
        /// <remarks/>
        Log,
        
        /// <remarks/>
        Location,
        
        /// <remarks/>
        Ping=Location,
        
        /// <remarks/>
        Error,
        
        /// <remarks/>
        Alarm,
        
        /// <remarks/>
        AlarmRevoke,
        
        /// <remarks/>
        Command,
        
        /// <remarks/>
        CommandMessage,
        
        /// <remarks/>
        LogCommand,
        
        /// <remarks/>
        info_command,
        
        /// <remarks/>
        SMS,
        
        /// <remarks/>
        GPS,
        
        /// <remarks/>
        LBS,
        
        /// <remarks/>
        Lbs=LBS,
        
        /// <remarks/>
        LBSLocation,
        
        /// <remarks/>
        LocationError,
        
        /// <remarks/>
        Sensor,
        
        /// <remarks/>
        PingLost,
        
        /// <remarks/>
        AKBLow,
        
        /// <remarks/>
        ATMBusy,
        
        /// <remarks/>
        Archive,
        
        /// <remarks/>
        Awaiting,
        
        /// <remarks/>
        BalanceLow,
        
        /// <remarks/>
        BatteryPower,
        
        /// <remarks/>
        BlockOfGPS,
        
        /// <remarks/>
        BoxClose,
        
        /// <remarks/>
        BoxOff,
        
        /// <remarks/>
        BoxOpen,
        
        /// <remarks/>
        CUBalanceLow,
        
        /// <remarks/>
        CUBatteryLow,
        
        /// <remarks/>
        CUCameraDataNull,
        
        /// <remarks/>
        CUCameraOff,
        
        /// <remarks/>
        CUCountInvalidLocation,
        
        /// <remarks/>
        CUEnterExitObject,
        
        /// <remarks/>
        CUEntranceInSchedule,
        
        /// <remarks/>
        CUEntranceLate,
        
        /// <remarks/>
        CUEntranceOutSchedule,
        
        /// <remarks/>
        CUGsmOff,
        
        /// <remarks/>
        CUMotoHours,
        
        /// <remarks/>
        CUNeededTO,
        
        /// <remarks/>
        CUOpenDoor,
        
        /// <remarks/>
        CUOpenDoorInZone,
        
        /// <remarks/>
        CUOpenDoorOutZone,
        
        /// <remarks/>
        CUServiceInSchedule,
        
        /// <remarks/>
        CUServiceLate,
        
        /// <remarks/>
        CUServiceOutSchedule,
        
        /// <remarks/>
        CUSpeedControl,
        
        /// <remarks/>
        CUStopInZone,
        
        /// <remarks/>
        CUStopOutZone,
        
        /// <remarks/>
        CUStopOverTime,
        
        /// <remarks/>
        CUWakeUpInPeriod,
        
        /// <remarks/>
        CUZoneEntrance,
        
        /// <remarks/>
        CUZoneLeave,
        
        /// <remarks/>
        CameraDataNull,
        
        /// <remarks/>
        CameraOff,
        
        /// <remarks/>
        CanDoorOn,
        
        /// <remarks/>
        CancelSalk,
        
        /// <remarks/>
        CardInserted,
        
        /// <remarks/>
        ChangeRouteForBlockOfGPS,
        
        /// <remarks/>
        ClosingTheDeliveryBadge,
        
        /// <remarks/>
        CountInvalidLocation,
        
        /// <remarks/>
        Delay,
        
        /// <remarks/>
        Desinfection,
        
        /// <remarks/>
        DigitalInput,
        
        /// <remarks/>
        DigitalOutput,
        
        /// <remarks/>
        DoorsOpenFar,
        
        /// <remarks/>
        EmptyImage,
        
        /// <remarks/>
        EntranceInSchedule,
        
        /// <remarks/>
        EntranceInZone,
        
        /// <remarks/>
        EntranceLate,
        
        /// <remarks/>
        EntranceOutSchedule,
        
        /// <remarks/>
        EthernetDisconnect,
        
        /// <remarks/>
        ExecutionTollOrder,
        
        /// <remarks/>
        ExternalSpeechEstablish,
        
        /// <remarks/>
        GpsAntennaProblem,
        
        /// <remarks/>
        GsmOff,
        
        /// <remarks/>
        ImageWaitTimeout,
        
        /// <remarks/>
        IncomingCall,
        
        /// <remarks/>
        InternalSpeechEstablish,
        
        /// <remarks/>
        InvalidState,
        
        /// <remarks/>
        LeaveInZone,
        
        /// <remarks/>
        ListeningIn,
        
        /// <remarks/>
        LowEnergy,
        
        /// <remarks/>
        LowEnergyBalance,
        
        /// <remarks/>
        MTActive,
        
        /// <remarks/>
        MainPower,
        
        /// <remarks/>
        MainPower924,
        
        /// <remarks/>
        MainPowerOff,
        
        /// <remarks/>
        MainPowerOn,
        
        /// <remarks/>
        MotoHours,
        
        /// <remarks/>
        MyActions,
        
        /// <remarks/>
        NeedTO,
        
        /// <remarks/>
        NeededTO,
        
        /// <remarks/>
        NoLinkATM,
        
        /// <remarks/>
        NoLinkATMOff,
        
        /// <remarks/>
        ObjectAssign,
        
        /// <remarks/>
        ObjectService,
        
        /// <remarks/>
        ObjectService1,
        
        /// <remarks/>
        ObjectService2,
        
        /// <remarks/>
        ObjectService3,
        
        /// <remarks/>
        ObjectZoneEvent,
        
        /// <remarks/>
        OpenAllDoors,
        
        /// <remarks/>
        OpenDoorAccess,
        
        /// <remarks/>
        OpenDoorInZone,
        
        /// <remarks/>
        OpenDoorOutZone,
        
        /// <remarks/>
        OpenDoorsAll,
        
        /// <remarks/>
        OutgoingCall,
        
        /// <remarks/>
        OverLimitTO,
        
        /// <remarks/>
        Overdue,
        
        /// <remarks/>
        PhoneOff,
        
        /// <remarks/>
        PhoneOn,
        
        /// <remarks/>
        PhoneOnEvent,
        
        /// <remarks/>
        PowerOff,
        
        /// <remarks/>
        PowerOn,
        
        /// <remarks/>
        PowerSupply,
        
        /// <remarks/>
        PowerSupplyOn,
        
        /// <remarks/>
        PowerSupplyPanicOff,
        
        /// <remarks/>
        PowerSupplyPanicOn,
        
        /// <remarks/>
        PowerVideoOffSupply,
        
        /// <remarks/>
        PowerVideoOnSupply,
        
        /// <remarks/>
        RenvolixZoneArrivalTO,
        
        /// <remarks/>
        RenvolixZoneDepartTO,
        
        /// <remarks/>
        RenvolixZoneManual,
        
        /// <remarks/>
        RenvolixZoneParking,
        
        /// <remarks/>
        ReserveOpcDoorOff,
        
        /// <remarks/>
        ReserveOpcDoorOpen,
        
        /// <remarks/>
        ReserveTemperatureNormal,
        
        /// <remarks/>
        RouteFinish,
        
        /// <remarks/>
        RouteModification,
        
        /// <remarks/>
        RouteStart,
        
        /// <remarks/>
        ServiceInSchedule,
        
        /// <remarks/>
        ServiceLate,
        
        /// <remarks/>
        ServiceOutSchedule,
        
        /// <remarks/>
        SetTrigger,
        
        /// <remarks/>
        SignalLowLevel,
        
        /// <remarks/>
        SpeedExceed,
        
        /// <remarks/>
        SpeedExcess=SpeedExceed,
        
        /// <remarks/>
        StandbyEnergy,
        
        /// <remarks/>
        StandbyEnergyBad,
        
        /// <remarks/>
        StopInZone,
        
        /// <remarks/>
        StopOutZone,
        
        /// <remarks/>
        StopOverTime,
        
        /// <remarks/>
        StopWithZone,
        
        /// <remarks/>
        StopWithoutZone,
        
        /// <remarks/>
        TechLoss,
        
        /// <remarks/>
        TempOff,
        
        /// <remarks/>
        TempOn,
        
        /// <remarks/>
        Trailing,
        
        /// <remarks/>
        VibrationON,
        
        /// <remarks/>
        VibrationOff,
        
        /// <remarks/>
        WakeUpInPeriod,
        
        /// <remarks/>
        ZoneEntering,
        
        /// <remarks/>
        ZoneMinus,
        
        /// <remarks/>
        ZonePlus,
        
        /// <remarks/>
        GPSЛокация=Location,
        
        /// <remarks/>
        ЗонаGPSSTATUS=LBS,
        
        /// <remarks/>
        Нет_GPS=Location,
        
        /// <remarks/>
        Инфо=LBS
    }
}
