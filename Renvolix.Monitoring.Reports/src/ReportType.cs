namespace Renvolix.Monitoring.Reports
{
    /// <summary>
    /// The kinds of report, as GlobalReportTypeInfo registers them.
    /// </summary>
    public enum ReportType
    {
        ТоталРан, Total, Speed, Move, Park, Agr, Zd, Kmarsh, Marsh, FinMarsh, KolObj, ObjPoTipam, Pgps, Boff, Sost,
        UrovTopl, UrovToplByDistance, Temp, power, PlanZayavok, FinishedZayavki, GSMRange, Analog, ExternalSensors,
        MonHours, OBD, ТоталРанEx, Odometer, ParkingOutZdThanHoursCount, GPSmarksReport, ShiftsTechnics
    }
}
