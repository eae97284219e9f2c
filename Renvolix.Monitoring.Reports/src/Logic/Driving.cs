/*
 * Splits a time-ordered location track into drives and the stops between them. GetDrivingReport
 * scans the points once. It opens a drive when the vehicle moves and closes it on a stop, at the
 * end of the list, or at a gap longer than the parking limit in minutes. Each newly opened drive
 * writes the parking time of the drive before it. GetStopReport then turns each drive's end into a
 * stop that lasts until the next drive starts.
 */
namespace Renvolix.Monitoring.Reports.Logic {
    using System;
    using System.Collections.Generic;
    using GMap.NET;
    using Renvolix.Monitoring.Reports.Data;

    /// <summary>
    /// Расчет поездок и стоянок
    /// </summary>
    public static class Driving {

        /// <summary>
        /// Yields exactly one stop per drive. Stop i runs from drive i's end to drive i+1's start
        /// and reuses drive i's ParkingTime. The last stop runs to stopDate and leaves ParkingTime
        /// unset.
        /// </summary>
        public static List<DrivingReport> GetStopReport(List<Location> locs, int parking, DateTime stopDate) {
            var result = new List<DrivingReport>();
            var drives = GetDrivingReport(locs, parking);
            for (int i = 0; i < drives.Count; i++) {
                var r = new DrivingReport();
                r.Locations = new List<Location>();
                if (drives[i].Locations != null && drives[i].Locations.Count > 0) {
                    // The stop is placed at the last point of the drive that precedes it.
                    r.Locations.Add(drives[i].Locations[drives[i].Locations.Count - 1]);
                }
                r.StartAddress = drives[i].EndAddress;
                r.StartDate = drives[i].EndDate;
                if (i != drives.Count - 1) {
                    r.EndDate = drives[i + 1].StartDate;
                    r.ParkingTime = drives[i].ParkingTime;
                } else {
                    r.EndDate = stopDate;
                }
                result.Add(r);
            }
            return result;
        }

        public static List<DrivingReport> GetDrivingReport(List<Location> locs, int parking) {
            var result = new List<DrivingReport>();
            DrivingReport drive = null;
            Location start = null;
            Location finish = null;
            for (int i = 0; i < locs.Count; i++) {
                var curr = locs[i];
                var prev = i == 0 ? curr : locs[i - 1];
                // A drive opens at the first point, or at any moving point (Speed or MaxSpeed
                // above zero) while no drive is open.
                if (start == null && (curr.Speed > 0 || curr.MaxSpeed > 0 || i == 0)) {
                    drive = new DrivingReport();
                    // Возможно предыдущая строка была определена как начало поездки, в этом случае раньше этот индекс сбрасывался, будем регистрировать поездку от первой точки ухода от стоянки.
                    start = curr.ActionDate.Subtract(prev.ActionDate).TotalMinutes <= parking ? prev : curr;

                    if (result.Count > 0) {
                        // The previous drive's parking time is the gap from its end to this start,
                        // in ticks, with both sides in local time.
                        result[result.Count - 1].ParkingTime = start.ActionDate.ToLocalTime().Subtract(result[result.Count - 1].EndDate).Ticks;
                    }
                }
                // An open drive is tested for ending on a stationary point, on the last point, or
                // on a gap of more than parking minutes since the previous point.
                if (start != null && (!(curr.Speed != 0 || curr.MaxSpeed != 0) || i == locs.Count - 1 || curr.ActionDate.Subtract(prev.ActionDate).TotalMinutes > parking)) {
                    if (i == locs.Count - 1) {
                        finish = curr;
                    } else if (curr.ActionDate.Subtract(prev.ActionDate).TotalMinutes > parking) {
                        // On a long gap the drive ends at the point before the gap, but only if
                        // that point is later than the start.
                        if (prev.ActionDate > start.ActionDate) finish = prev;
                    } else {
                        // On a stationary point the list is searched ahead. A moving point within
                        // the parking limit makes the scan jump to it, so the drive continues
                        // through the pause. A long gap or the end of the list closes the drive at
                        // the current point.
                        for (int j = i + 1; j < locs.Count; j++) {
                            var next = locs[j];
                            if (next.ActionDate.Subtract(curr.ActionDate).TotalMinutes > parking || j == locs.Count - 1) {
                                if (prev.ActionDate > start.ActionDate) finish = curr;
                            } else if (next.Speed > 0 || next.MaxSpeed > 0) {
                                i = j;
                                break;
                            }
                        }
                    }
                }
                if (start != null && finish != null) {
                    drive.Locations = new List<Location>();
                    for (int j = locs.IndexOf(start); j <= locs.IndexOf(finish); j++) {
                        drive.Locations.Add(locs[j]);
                        // DistanceMT sums each point's DifferenceDistance divided by 1000, while
                        // Distance sums the map distances between consecutive points.
                        drive.DistanceMT += locs[j].DifferenceDistance / 1000d;
                        if (j > 0) drive.Distance += GMaps.Instance.GetDistance(new PointLatLng(locs[j].Y, locs[j].X), new PointLatLng(locs[j - 1].Y, locs[j - 1].X));
                        drive.AvgSpeed += locs[j].Speed;
                    }
                    drive.AvgSpeed /= drive.Locations.Count;
                    drive.StartDate = start.ActionDate.ToLocalTime();
                    drive.EndDate = finish.ActionDate.ToLocalTime();
                    drive.DrivingTime = drive.EndDate.Subtract(drive.StartDate).Ticks;
                    drive.StartAddress = ReportControl.GetAddress(start.Address, start.X, start.Y);
                    drive.EndAddress = ReportControl.GetAddress(finish.Address, finish.X, finish.Y);
                    // Average speed is DistanceMT over driving hours; for example, 30 over half an
                    // hour gives 60. A zero-length drive gets 0.
                    drive.AvgSpeed = drive.DrivingTime > 0 ? drive.DistanceMT / TimeSpan.FromTicks(drive.DrivingTime).TotalHours : 0;
                    result.Add(drive);

                    // Clearing all three lets the next moving point open a new drive.
                    drive = null;
                    start = null;
                    finish = null;
                }
            }
            return result;
        }
    }

}
