/*
 * Wraps the report web service for the client. Each method rebuilds the report endpoint from the
 * shared Cache URL and forwards its arguments to the matching service call. Most methods then copy
 * the returned array into a new List. Several calls also pass the local clock's offset from UTC in
 * minutes, which the service receives alongside the time range. Cache must be initialised before
 * the first use of Instance, since the constructor reads its URL.
 */
using System;
using System.Collections.Generic;
using Renvolix.Monitoring.Core.b2b_report;
using System.Net;

namespace Renvolix.Monitoring.Core
{
    public class CacheReport:Singleton<CacheReport>
    {
        private log4net.ILog logger = log4net.LogManager.GetLogger(typeof(CacheReport));
        /// <summary>
        /// One client is shared by every report call, and its Url, Timeout and Proxy persist
        /// between calls.
        /// </summary>
        public Report api = new Report();

        public CacheReport()
        {
            api.Timeout = 300000;
            // The whole URL is lowercased before the replace, so "API.asmx" in any case becomes
            // "report.asmx", and the rest of the URL is lowercased too.
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
        }
        /// <summary>
        /// This property is write-only; the proxy is set on the client and used by all later calls.
        /// </summary>
        public IWebProxy Proxy
        {
            set
            {
                api.Proxy = value;
            }
        }

        public FuelReport GetFuelReport(Guid id, DateTime from, DateTime to, float fuel)
        {
            // The URL is rebuilt on each call, so a change to the Cache URL after construction is
            // picked up.
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            DateTime now = DateTime.Now;
            // This is local time minus UTC in whole minutes, truncated by the cast; a UTC+2 clock
            // gives 120 and a UTC-3:30 clock gives -210.
            int TimeOffset = (int)now.Subtract(now.ToUniversalTime()).TotalMinutes;
            return api.GetFuelReportOffset(id, from, to, fuel, TimeOffset);
        }

        public DistanceReport GetDistanceReport(Guid id, DateTime from, DateTime to, int parking)
        {
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            // The service's object is returned directly; unlike the list methods, nothing is
            // copied.
            return api.GetDistanceReport(id, from, to, parking, false); 
        }
        public DrivingReport[] GetOdometerByDay(Guid id, DateTime from, DateTime to, float amount)
        {
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            DateTime now = DateTime.Now;
            int TimeOffset = (int)now.Subtract(now.ToUniversalTime()).TotalMinutes;
            return api.GetOdometerByDayReport(id, from, to, amount, TimeOffset);
        }
        public DistanceReport GetDistanceReportEx(Guid id, DateTime from, DateTime to, int parking, 
            double FuelOnIdle, double FuelOnCity, double FuelOnCountry, int FuelInWinter, DateTime WinterFrom, DateTime WinterTo)
        {
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            return api.GetDistanceReportEx(id, from, to, parking, FuelOnIdle, FuelOnCity, FuelOnCountry, FuelInWinter, WinterFrom, WinterTo);
        }
        public List<DrivingReport> GetDrivingReport(Guid id, DateTime from, DateTime to, int parking, bool hasmap)
        {
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            // Copying into a List lets callers add or remove rows; the List constructor throws
            // ArgumentNullException if the service returns a null array.
            return new List<DrivingReport>(api.GetDrivingReport(id, from, to, parking, hasmap));
        }
        public List<DrivingReport> GetStopReport(Guid id, DateTime from, DateTime to, int parking)
        {
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            // The parking value is forwarded as given, and the trailing false is fixed for every
            // stop report.
            return new List<DrivingReport>(api.GetStopReport(id, from, to, parking, false));
        }
        public List<SensorDataKeyValue> GetSensorData(Guid id, DateTime from, DateTime to, string key)
        {
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            return new List<SensorDataKeyValue>(api.GetSensorData(id, from, to, key));
        }
        public ExternalSensor[] GetExternalSensorsNames(Guid transportId)
        {
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            return api.GetExternalSensorsNames(transportId);
        }
        public ExternalSensorValues GetExternalSensors(Guid transportId, string SensorName, DateTime From, DateTime To)
        {
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            return api.GetExternalSensors(transportId, SensorName, From, To);
        }
        public List<SpeedReport> GetSpeedReport(Guid id, DateTime from, DateTime to, int type, int froms, int tos)
        {
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            // type, froms and tos go through unchanged, with false fixed as the last argument.
            return new List<SpeedReport>(api.GetSpeedReport(id, from, to, type, froms, tos, false));
        }
        public List<SpeedReport> GetAccelerateReport(Guid id, DateTime from, DateTime to, int type, double accelerate)
        {
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            return new List<SpeedReport>(api.GetAccelerateReport(id, from, to, type, accelerate, false));
        }
        public List<Debug> GetTransportOff(Guid id, DateTime from, DateTime to, int duration)
        {
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            return new List<Debug>(api.GetTransportOff(id, from, to, duration));
        }
        public List<Debug> GetGpsOff(Guid id, DateTime from, DateTime to)
        {
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            return new List<Debug>(api.GpsOffReport(id, from, to));
        }

        public List<Debug> GetTransportSensor(Guid id, DateTime from, DateTime to, List<TSensor> sensors)
        {
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            // sensors must not be null, because ToArray is called on it before the request is
            // sent.
            return new List<Debug>(api.GetTransportSensor(id, from, to, sensors.ToArray()));
        }

        public List<MotoReport> GetMotoHoursReport(Guid id, DateTime from, DateTime to, int parking, bool ignitionSensor)
        {
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            // Here the offset comes from two separate clock reads, DateTime.Now minus
            // DateTime.UtcNow, truncated to minutes; a UTC+3 clock gives 180, the same value
            // GetFuelReport computes.
            return new List<MotoReport>(api.GetMotoHoursReport(id, from, to, parking, (int)DateTime.Now.Subtract(DateTime.UtcNow).TotalMinutes, ignitionSensor));
        }

        public List<KeyValueData> GetOBD(Guid id, DateTime from, DateTime to)
        {
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            return new List<KeyValueData>(api.GetOBD(id, from, to));
        }

        public List<SpeedReport> GetSpeedReportsForSpeedReport(Guid id, DateTime from, DateTime to, int SpeedFrom, int SpeedTo)
        {
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            // This is the same service call as GetSpeedReport, with type fixed to 0 and the speed
            // bounds taken from SpeedFrom and SpeedTo.
            return new List<SpeedReport>(this.api.GetSpeedReport(id, from, to, 0, SpeedFrom, SpeedTo, false));
        }        

        public List<Diagram> GetDiagramsForSpeedReport(Guid id, DateTime from, DateTime to)
        {
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            return new List<Diagram>(this.api.GetDiagramsForSpeedReport(id, from, to));
        }

        public List<GpsTrack> GetDrivingByDay(Guid id, DateTime from, DateTime to, int offset, bool map)
        {
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            // Unlike the fuel and odometer reports, the offset here is the caller's value and is
            // not computed from the local clock.
            return new List<GpsTrack>(this.api.GetDrivingByDay(id, from, to, offset, map));
        }

        public List<ObjectEntrance> GetObjectEntrancesForSpeedReport(Guid id, ObjectSelector[] objects, DateTime from, DateTime to)
        {
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            return new List<ObjectEntrance>(this.api.GetObjectEntrancesForSpeedReport(id, objects, from, to));
        }

        public List<Fuel> GetFuelsForReports(Guid id, DateTime from, DateTime to, bool useHFFilter, int timeOffset, int usred, int minIn, int minOut, float? minPVolt, bool special, double? fuel)
        {
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            // minPVolt and fuel are nullable and are passed through as given, null included.
            return new List<Fuel>(this.api.GetFuelsForReports(id, from, to, useHFFilter, timeOffset, usred, minIn, minOut, minPVolt, special, fuel));
        }

        public List<StopInZoneReport> GetStopInZoneReport(DateTime from, DateTime to, ObjectSelector[] objects,Transport[] transports, int parking_time)
        {
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            // The service takes transports and objects before the dates, an order that differs
            // from this method's parameters, so keep the mapping when editing.
            return new List<StopInZoneReport>(this.api.GetStopInZoneReport(transports, objects, from, to, parking_time));
        }

        public GpsLabelReport GetGpsLabelReport(Guid GpsLabelId, DateTime from, DateTime to)
        {
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            // The service's report object is returned as is, without copying.
            return this.api.GetGpsLabelReport(GpsLabelId, from,to);
        }
		public List<LogSD> GetWorkTransport(Guid transportid, DateTime from, DateTime to, int sensorNumber)
        {
            api.Url = Singleton<Cache>.Instance.Url.ToLower().Replace("api.asmx", "report.asmx");
            // sensorNumber is forwarded unchanged, and the returned log rows are copied into a
            // List.
            return new List<LogSD>(this.api.GetWorkTransport(transportid, from, to, sensorNumber));
        }
    }
    
}
