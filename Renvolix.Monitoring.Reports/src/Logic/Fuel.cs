/*
 * Sums a track into one fuel report. The time gap of each pair of consecutive points counts as
 * either driving or parking. Map distance accrues only over driving pairs, while DistanceMT
 * accrues over every pair.
 */
namespace Renvolix.Monitoring.Reports.Logic {
    using System.Collections.Generic;
    using GMap.NET;
    using Renvolix.Monitoring.Reports.Data;

    /// <summary>
    /// Work with fuel
    /// </summary>
    public static class Fuel {

        /// <summary>
        /// Отчет по топливу
        /// </summary>
        public static FuelReport GetFuelReport(List<Location> locs, int minimumParking) {
            var result = new FuelReport();
            for (int i = 0; i < locs.Count; i++) {
                var curr = locs[i];
                var prev = i == 0 ? curr : locs[i - 1];
                // The first point has no predecessor, so it only serves as prev for the second
                // point.
                if (ReferenceEquals(prev, curr)) continue;

                result.DistanceMT += curr.DifferenceDistance / 1000d;
                // A pair counts as driving if either end has positive Speed or the later point has
                // positive MaxSpeed, and the gap is at most minimumParking minutes. For example, a
                // 20-minute gap with a 10-minute limit goes to parking time.
                if (!(prev.Speed <= 0 && curr.Speed <= 0) || curr.MaxSpeed > 0) {
                    if (curr.ActionDate.Subtract(prev.ActionDate).TotalMinutes <= minimumParking) {
                        result.Distance += GMaps.Instance.GetDistance(new PointLatLng(curr.Y, curr.X), new PointLatLng(prev.Y, prev.X));
                        result.DrivingTime += curr.ActionDate.Subtract(prev.ActionDate).Ticks;
                    } else result.ParkingTime += curr.ActionDate.Subtract(prev.ActionDate).Ticks;
                } else result.ParkingTime += curr.ActionDate.Subtract(prev.ActionDate).Ticks;
            }
            return result;
        }

    }

}
