/*
 * Wraps the monitoring web service. The constructor points its client at the monitor endpoint
 * derived from the shared Cache URL, and each getter rebuilds that URL before its call. The
 * getters for users, transports, drivers, routes and event states pass the account id to Cache's
 * own api client, while GetMonitor uses this class's client. Cache must be set up first, since the
 * constructor and every getter read Singleton<Cache>.Instance.Url.
 */
using System;
using Renvolix.Monitoring.Core.b2b_monitor;
using System.Net;
using Renvolix.Monitoring.Core.b2b_report;
using System.Data;
using System.Web.Services.Protocols;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.Monitoring.Core
{
    public class CacheMonitor:Singleton<CacheMonitor>
    {
        private log4net.ILog logger = log4net.LogManager.GetLogger(typeof(CacheReport));
        public Monitor api = new Monitor();

        public CacheMonitor()
        {
            // Timeout is in milliseconds, so 300000 allows five minutes per call.
            api.Timeout = 300000;
            // Replace is case-sensitive here, so a Cache URL ending in "API.asmx" is left
            // unchanged.
            api.Url = Singleton<Cache>.Instance.Url.Replace("api.asmx", "monitor.asmx");
        }
        public IWebProxy Proxy
        {
            set
            {
                api.Proxy = value;
            }
        }

        public Renvolix.Monitoring.Core.b2b.User[] GetUsers(Guid accountId)
        {
            api.Url = Singleton<Cache>.Instance.Url.Replace("api.asmx", "monitor.asmx");
            return Singleton<Cache>.Instance.api.GetMonitorUsers(accountId);
        }
        public Renvolix.Monitoring.Core.b2b.Transport[] GetTransports(Guid accountId)
        {
            api.Url = Singleton<Cache>.Instance.Url.Replace("api.asmx", "monitor.asmx");
            return Singleton<Cache>.Instance.api.GetMonitorTransports(accountId);
        }
        public Renvolix.Monitoring.Core.b2b.Driver[] GetDrivers(Guid accountId)
        {
            api.Url = Singleton<Cache>.Instance.Url.Replace("api.asmx", "monitor.asmx");
            return Singleton<Cache>.Instance.api.GetMonitorDrivers(accountId);
        }
        public Renvolix.Monitoring.Core.b2b.Route[] GetRoutesNotStarted(Guid accountId)
        {
            api.Url = Singleton<Cache>.Instance.Url.Replace("api.asmx", "monitor.asmx");
            return Singleton<Cache>.Instance.api.GetMonitorRoutesNotStarted(accountId);
        }
        public Renvolix.Monitoring.Core.b2b.Route[] GetRoutesInMonitoring(Guid accountId)
        {
            api.Url = Singleton<Cache>.Instance.Url.Replace("api.asmx", "monitor.asmx");
            return Singleton<Cache>.Instance.api.GetMonitorRoutesInMonitoring(accountId);
        }

        public Renvolix.Monitoring.Core.b2b.Log[] GetEventStates(Guid accountId)
        {
            api.Url = Singleton<Cache>.Instance.Url.Replace("api.asmx", "monitor.asmx");
            return Singleton<Cache>.Instance.api.GetMonitorEventStates(accountId);
        }
        public DataSet GetMonitor()
        {
            // The URL is rebuilt on each call, so a change to the Cache URL after construction
            // takes effect.
            api.Url = Singleton<Cache>.Instance.Url.Replace("api.asmx", "monitor.asmx");
            return api.GetMonitor();
        }
        
        
    }
}
