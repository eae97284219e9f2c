/*
 * Holds small comparers that order report locations and logs by action date, and geozones and
 * route points by their Order value, plus the argument object for a save-error event. Each
 * comparer hands off to CompareTo on its chosen key, so equal keys compare as equal and their
 * relative order is left to the sort.
 */
using Renvolix.Monitoring.Core.b2b;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renvolix.TELRILIX.Monitoring.Controls
{
    public class LocationByDateComparer : IComparer<Renvolix.Monitoring.Reports.Data.Location>
    {

        #region IComparer<Location> Members

        public int Compare(Renvolix.Monitoring.Reports.Data.Location o1, Renvolix.Monitoring.Reports.Data.Location o2)
        {
            // Earlier action dates sort first; both locations must be non-null, since each one is
            // dereferenced.
            return o1.ActionDate.CompareTo(o2.ActionDate);
        }

        #endregion

    }
    public class LogByLocationDateComparer : IComparer<Renvolix.Monitoring.Core.b2b.Log>
    {

        #region IComparer<Log> Members

        public int Compare(Renvolix.Monitoring.Core.b2b.Log o1, Renvolix.Monitoring.Core.b2b.Log o2)
        {
            // A log without a location sorts before any log that has one, so sorting logs with
            // missing locations gives a consistent order.
            if (o1.Location == null) return o2.Location == null ? 0 : -1;
            if (o2.Location == null) return 1;
            return o1.Location.ActionDate.CompareTo(o2.Location.ActionDate);
        }

        #endregion

    }
    public class ErrorSaveEventArgs
    {
        public string Message { get; set; }
        public string[] Params { get; set; }
        public bool Handled { get; set; }
        public System.Windows.Forms.Control Control { get; set; }

        /// <summary>
        /// Each parameter is trimmed in place, so an array passed directly as prms is changed for
        /// the caller too; Handled starts out false.
        /// </summary>
        public ErrorSaveEventArgs(string message, params string[] prms)
        {
            this.Message = message;
            this.Params = prms;
            if (this.Params != null) for (int i = 0; i < this.Params.Length; i++) this.Params[i] = this.Params[i].Trim();
            this.Handled = false;
        }
    }

    public class ZoneComparer : IComparer<GeoZone>
    {

        #region IComparer<GeoZone> Members

        public int Compare(GeoZone o1, GeoZone o2)
        {
            // Zones with a lower Order value come first.
            return o1.Order.CompareTo(o2.Order);
        }

        #endregion

    }
    public class RoutePointComparer : IComparer<RoutePoint>
    {
        public RoutePointComparer()
        {
        }
        /// <summary>
        /// Route points sort in ascending Order, the same way ZoneComparer sorts zones.
        /// </summary>
        public int Compare(RoutePoint x, RoutePoint y)
        {
            return x.Order.CompareTo(y.Order);
        }
    }
}
