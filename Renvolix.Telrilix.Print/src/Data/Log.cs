/*
 * Holds one tracking log record with its dates, location, device and command fields, exposes
 * display strings for speed and dates, and provides a comparer that lists records newest first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Renvolix.Telrilix.Print.Data
{
    public class Log
    {
        public DateTime CreatedDate { get; set; }

        public DateTime ActionDate { get; set; }
        
        public DateTime GpsDate { get; set; }

        public string RouteCode { get; set; }

        public string Driver { get; set; }

        public string Transport { get; set; }

        public string TransportDevice { get; set; }
        public string LocationAddionalOptions { get; set; }
        public string LocationGsmRssi { get; set; }

        public string User { get; set; }

        public string Info { get; set; }

        public string Type { get; set; }

        public string Importance { get; set; }

        public string Command { get; set; }

        public string State { get; set; }  

        public string LocationAddress { get; set; }

        public string LocationSpeed { get; set; }
        public string LocationObject { get; set; }

        public string LocationChanel { get; set; }

        public string SpeedToString
        {
            get
            {
                // String concatenation treats a null speed as empty, so an unset value prints only
                // the unit.
                return LocationSpeed + " км/ч";
            }
        }

        public string CreatedDateToString
        {
            get
            {
                // DateTime.MinValue is the default of an unset field, so it prints as blank
                // instead of the year-one date; other values use day.month.year with seconds.
                return CreatedDate != DateTime.MinValue ? CreatedDate.ToString("dd.MM.yyyy HH:mm:ss") : string.Empty;
            }
        }

        public string ActionDateToString
        {
            get
            {
                return ActionDate != DateTime.MinValue ? ActionDate.ToString("dd.MM.yyyy HH:mm:ss") : string.Empty;
            }
        }

        public string GpsDateToString
        {
            get
            {
                return GpsDate != DateTime.MinValue ? GpsDate.ToString("dd.MM.yyyy HH:mm:ss") : string.Empty;
            }
        }

        public Image Icon { get; set; }
    }

    public class LogComparer : System.Collections.Generic.IComparer<Log>
    {
        public int Compare(Log x, Log y)
        {
            // Swapped arguments give descending CreatedDate order; records with equal dates
            // compare as 0 and may end up in any order under an unstable sort.
            return y.CreatedDate.CompareTo(x.CreatedDate);
        }
    }
}
