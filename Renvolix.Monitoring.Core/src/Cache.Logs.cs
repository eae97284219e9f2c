/*
 * Mostly direct server calls for logs, commands, settings and video, with three uses of the cache.
 * The event list is cached under "Events" and trimmed locally when events are resolved. Log
 * queries build filtered views whose comparers let the background log poll in Refresh add each new
 * record to every view whose owner id and period it fits. Everything else is read from the server
 * on each call and kept nowhere.
 */
using System;
using System.Collections.Generic;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.Monitoring.Core
{
    /// <summary>Журналы и события, настройки, команды, видео и прочие обращения к серверу.</summary>
    public partial class Cache
    {
        #region События и журналы
        public CoreBindingList<Log> GetEvents()
        {
            return GetList("Events", () => api.GetEvents());
        }

        public void ResolveEvent(Guid id)
        {
            api.ResolveEventState(id);
            CoreBindingList<Log> events = GetEvents();
            // Resolved on the server first, then removed from the cached list under its Sync lock
            // on the calling thread, not through OnUi; if the list was not loaded yet, GetEvents
            // loads it here first.
            lock (events.Sync)
            {
                Log log = events.GetByKey(id);
                if (log != null)
                    events.Remove(log);
            }
        }

        public void ResolveEventAll()
        {
            api.ResolveEventStateAll();
            CoreBindingList<Log> events = GetEvents();
            // Empties the cached list locally; a background pass, while started, merges it with
            // the server's events again.
            lock (events.Sync)
                events.Clear();
        }

        /// <summary>Записи журнала за период; параметры фильтра: вид, id, начало, конец (UTC).</summary>
        private static bool InPeriod(Log log, FilterParams p)
        {
            // Both ends are inclusive; the casts need FilterParams to hold DateTime values at
            // positions 2 and 3.
            return log.ActionDate >= (DateTime)p.Params[2] && log.ActionDate <= (DateTime)p.Params[3];
        }

        public FilterBindingList<Log> GetLogs(DateTime from, DateTime to)
        {
            // Guid.Empty only fills position 1 so that the period stays at 2 and 3 where InPeriod
            // reads it; this comparer ignores the id, so every polled log inside the period is
            // added.
            return GetFiltered(() => api.GetLogs(from, to), InPeriod, null, "all", Guid.Empty, from, to);
        }

        public FilterBindingList<Log> GetLogsByTransport(Guid transportId, DateTime from, DateTime to)
        {
            // Example: a view for transport T from 8 to 10 o'clock gets a polled log for T stamped
            // 9 o'clock; one stamped 11 o'clock or for another transport is left out. These views
            // have no refresh action, so new records arrive only through the log poll.
            return GetFiltered(() => api.GetLogsByTransport(transportId, from, to),
                (x, p) => x.TransportId == (Guid)p.Params[1] && InPeriod(x, p), null, "transport", transportId, from, to);
        }

        public FilterBindingList<Log> GetLogsByDriver(Guid driverId, DateTime from, DateTime to)
        {
            return GetFiltered(() => api.GetLogsByDriver(driverId, from, to),
                (x, p) => x.DriverId == (Guid)p.Params[1] && InPeriod(x, p), null, "driver", driverId, from, to);
        }

        public FilterBindingList<Log> GetLogsByRoute(Guid routeId, DateTime from, DateTime to)
        {
            return GetFiltered(() => api.GetLogsByRoute(routeId, from, to),
                (x, p) => x.RouteId == (Guid)p.Params[1] && InPeriod(x, p), null, "route", routeId, from, to);
        }

        public FilterBindingList<Log> GetLogsByTransportDevice(Guid transportDeviceId, DateTime from, DateTime to)
        {
            return GetFiltered(() => api.GetLogsByTransportDevice(transportDeviceId, from, to),
                (x, p) => x.TransportDeviceId == (Guid)p.Params[1] && InPeriod(x, p), null, "device", transportDeviceId, from, to);
        }

        public FilterBindingList<ObjectLog> GetObjectLogs(Guid objectId, DateTime from, DateTime to)
        {
            // No comparer, no refresh action and an element type other than Log, so the log poll
            // never reaches it; it keeps what the server returned when it was built.
            return GetFiltered(() => api.GetObjectLogs(objectId, from, to), null, null, "object", objectId, from, to);
        }

        public IEnumerable<Location> GetLocationsByTransport(Guid transportId, DateTime from, DateTime to)
        {
            return api.GetLocationsByTransport(transportId, from, to) ?? new Location[0];
        }

        public Guid SetLog(LogType type, Guid? routeId, Guid? driverId, Guid? transportId, Guid? transportDeviceId, string phone)
        {
            return api.SetLog(type, routeId, driverId, transportId, transportDeviceId, phone);
        }

        public void UpdateLog(Guid id, string info, DateTime actionDate)
        {
            api.UpdateLog(id, info, actionDate);
        }

        public string GetSensorData(Guid logId, DateTime actionDate)
        {
            return api.GetSensorData(logId, actionDate);
        }
        #endregion

        #region Команды
        public void SendCommand(string title, string identity, string phone, string command, string channel)
        {
            api.SendCommand(title, identity, phone, command, channel);
        }

        public bool ExecuteCommand(Guid routeId, string command)
        {
            return api.ExecuteCommand(routeId, command);
        }

        public void SendError(string user, string message, string details)
        {
            api.SendError(user, message, details);
        }
        #endregion

        #region Настройки
        public Setting GetSetting(string key)
        {
            return api.GetSetting(key);
        }

        public void SaveSetting(Setting setting)
        {
            // The id the server returns is written back into the caller's object.
            setting.Id = api.SaveSetting(setting);
        }

        public void SaveSettings(Setting[] settings)
        {
            api.SaveSattings(settings);
        }

        public IEnumerable<Setting> GetSettingsByUserId(Guid userId)
        {
            return api.GetSettingsByUserId(userId) ?? new Setting[0];
        }

        public string[] GetAllowMaps()
        {
            return api.GetAllowMaps();
        }

        public BalanceInfo GetBalanceInfo()
        {
            return api.GetBalanceInfo();
        }
        #endregion

        #region Видео
        public List<DateTime> GetCamerasDates(Guid transportId)
        {
            // A null answer gives an empty list.
            return new List<DateTime>(api.GetCamerasDates(transportId) ?? new DateTime[0]);
        }

        public TransportVideo[] GetCamerasInfo(Guid transportId, DateTime[] dates)
        {
            return api.GetCamerasInfo(transportId, dates);
        }

        public byte[] GetImage(string cameraIP, string fileName)
        {
            return api.GetImage(cameraIP, fileName);
        }
        #endregion
    }
}
