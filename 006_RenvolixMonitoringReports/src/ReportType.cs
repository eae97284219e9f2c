namespace Renvolix.Monitoring.Reports
{
    /// <summary>
    /// The kinds of report: the names GlobalReportTypeInfo registers, then the names ReportControl asks it for.
    /// </summary>
    public enum ReportType
    {
        ТоталРан, Total, Speed, Move, Park, Agr, Zd, Kmarsh, Marsh, FinMarsh, KolObj, ObjPoTipam, Pgps, Boff, Sost,
        UrovTopl, UrovToplByDistance, Temp, power, PlanZayavok, FinishedZayavki, GSMRange, Analog, ExternalSensors,
        MonHours, OBD, ТоталРанEx, Odometer, ParkingOutZdThanHoursCount, GPSmarksReport, ShiftsTechnics,

        mileageDays, mileageHours, velocityMileageDays, travelHours, travelHoursByDays, travelDays,
        travelDaysWithIntersection, velocityMileageDaysWithTotalDistance, fuelConsumptionByDistance,
        informationCenter, locationForPeriod, speedControl, isMonitoring, infringement, minDistAndVelocity,
        renvolixInObjects, stopsInZone, stopsInZoneMoto, stopInZoneProlonged, debug, parameterMonitoring,
        externalSensor, fuelMonitoring
    }
}
