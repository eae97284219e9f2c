/*
 * Shifts DateTime values by a minute offset between a local reading and UTC. The daylight-saving
 * rule comes from the machine's own time zone, not from the offset.
 */
using System;

namespace Renvolix.Locator.TrackMan
{
    public class DateTimeUTC
    {
        public static DateTime DateToUtc(DateTime date, int offset)
        {
            // Rebuilding from ticks leaves Kind Unspecified. For 12:00 with offset 180 and no
            // daylight saving, the result is 09:00.
            DateTime newDate = new DateTime(date.Ticks);
            TimeZone zone = TimeZone.CurrentTimeZone;
            // Daylight saving is judged by the server's zone for this date, and its delta is
            // removed before the offset.
            if (zone.IsDaylightSavingTime(newDate))
            {
                double delta = zone.GetDaylightChanges(newDate.Year).Delta.TotalMinutes;
                newDate = newDate.AddMinutes(-delta);
            }
            newDate = newDate.AddMinutes(-offset);
            return newDate;
        }

        public static DateTime DateFromUtc(System.DateTime date, int offset)
        {
            // Only adds the offset minutes, with no daylight-saving step, and returns Kind
            // Unspecified.
            System.DateTime dt = System.DateTime.SpecifyKind(date.AddMinutes(offset), System.DateTimeKind.Local);
            TimeZone zone = TimeZone.CurrentTimeZone;
            return System.DateTime.SpecifyKind(dt, DateTimeKind.Unspecified);
        }

    }
}
