/*
 * Formats report dates and durations as display strings, and gives the last instant of a calendar
 * day.
 */
namespace Renvolix.Monitoring.Reports.Helpers {
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Вспомогательные функции для работы с отчетами
    /// </summary>
    public class ReportHelper {

        /// <summary>
        /// Отобразить период
        /// </summary>
        public static string GetDateString(DateTime date, bool isOneDay, bool isWrap) {
            // A one-day report shows only the time. Otherwise the date comes first, and isWrap
            // puts the time on a new line.
            if (isOneDay) return date.ToShortTimeString();
            else return date.ToShortDateString() + (isWrap ? "\n" : " ") + date.ToShortTimeString();
        }

        public static DateTime GetEndOfDay(DateTime date) {
            return date.Date.AddDays(1).AddMilliseconds(-1);
        }

        /// <summary>
        /// Accepts a TimeSpan, a tick count, a number of seconds or text. A string that parses as
        /// neither number is returned unchanged, and null or any other unparseable object gives the
        /// zero text.
        /// </summary>
        public static string GetDuration(object obj, bool seconds, string zero) {
            var ts = TimeSpan.Zero;
            if (obj is TimeSpan) ts = (TimeSpan)obj;
            else if (obj != null) {
                // Whole numbers are read as ticks first, so "90" means 90 ticks. Only non-integer
                // text such as "90.7" reaches the decimal branch, which truncates it to 90
                // seconds.
                if (long.TryParse(obj.ToString(), out var l)) ts = TimeSpan.FromTicks(l);
                else if (decimal.TryParse(obj.ToString(), out var d)) ts = TimeSpan.FromSeconds((double)(long)d);
                else if (obj is string) return (string)obj;
            }
            if (ts.Ticks < 0) ts = -ts;
            var result = "";
            // Only an exact zero gets the zero text. For example, 26 h 5 min gives "1 д. 02:05"
            // and 45 s gives "00:00".
            if (ts.TotalMinutes <= 0) result = zero;
            else if (ts.TotalHours >= 24) result = string.Format("{2} д. {0:00}:{1:00}", ts.Hours, ts.Minutes, (int)ts.TotalDays);
            else result = string.Format("{0:00}:{1:00}", (int)ts.TotalHours, ts.Minutes);
            if (seconds) result += string.Format(":{0:00}", ts.Seconds);
            return result;
        }

    } // class ReportHelper
}
