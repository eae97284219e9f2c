/*
 * These tests feed made-up GPS tracks to the report logic: splitting into trips and stops, speed
 * ranges, acceleration and braking, entering and leaving a polygon zone. They also test
 * ReportHelper.GetDuration formatting and ReportControl.Calibrate. Track lays out points from T0,
 * moving east by 0.001° of longitude per point. At turns an offset into the local time that the
 * reports return, so every expected date is built with At.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GeoZone = Renvolix.Monitoring.Core.b2b_report.GeoZone;
using ObjectSelector = Renvolix.Monitoring.Core.b2b_report.ObjectSelector;
using Renvolix.Monitoring.Reports;
using Renvolix.Monitoring.Reports.Data;
using Renvolix.Monitoring.Reports.Helpers;
using Xunit;
using Location = Renvolix.Monitoring.Reports.Data.Location;

namespace Monitoring.Tests.Reports
{
    public class ReportsTests
    {
        /// <summary>
        /// T0 is marked as UTC, so ToLocalTime in At converts it instead of treating it as local
        /// time.
        /// </summary>
        static readonly DateTime T0 = new DateTime(2024, 3, 5, 10, 0, 0, DateTimeKind.Utc);

        /// <summary>A point every given offset (seconds from T0) with its speed, moving east along a parallel.</summary>
        static List<Location> Track(params (int seconds, int speed)[] points)
        {
            // Each point is 0.001° of longitude east of the last, about 63 m at latitude 55.75.
            // Each point with a speed above zero carries a 500 m DifferenceDistance.
            return points.Select((p, i) => new Location
            {
                ActionDate = T0.AddSeconds(p.seconds), Speed = p.speed, MaxSpeed = p.speed,
                X = 37.6 + i * 0.001, Y = 55.75, DifferenceDistance = p.speed > 0 ? 500 : 0, Address = "точка " + i
            }).ToList();
        }

        static DateTime At(int seconds) { return T0.AddSeconds(seconds).ToLocalTime(); }

        [Fact]
        public void Driving_SplitsTrackIntoTripsAndStopsAtTheParkingTime()
        {
            // Drives 10:00-10:03, stands 7 minutes, drives 10:10-10:13, stands.
            var locs = Track((0, 0), (60, 40), (120, 50), (180, 0), (600, 0), (660, 30), (720, 30), (780, 0), (1200, 0));

            // The first stand runs from 180 s to 600 s, 7 minutes, which reaches the 5-minute
            // parking time. It ends the first trip and becomes that trip's ParkingTime.
            var trips = Renvolix.Monitoring.Reports.Logic.Driving.GetDrivingReport(locs, 5);
            Assert.Equal(2, trips.Count);
            Assert.Equal(At(0), trips[0].StartDate);
            Assert.Equal(At(180), trips[0].EndDate);
            Assert.Equal(TimeSpan.FromMinutes(3).Ticks, trips[0].DrivingTime);
            Assert.Equal(TimeSpan.FromMinutes(7).Ticks, trips[0].ParkingTime);
            // 1.0 matches the 500 + 500 of DifferenceDistance on the trip's two moving points.
            // Distance instead follows the coordinates: three steps of about 63 m, roughly 0.19.
            Assert.Equal(1.0, trips[0].DistanceMT, 6);
            Assert.True(trips[0].Distance > 0.1 && trips[0].Distance < 0.3);
            Assert.Equal(At(600), trips[1].StartDate);
            Assert.Equal(At(780), trips[1].EndDate);
            // The second trip starts at point 4, at 600 s, the last stationary point before the
            // car moves again.
            Assert.Equal("точка 4", trips[1].StartAddress);

            // The last stop has no following move, so it ends at the end time passed in, At(1200).
            var stops = Renvolix.Monitoring.Reports.Logic.Driving.GetStopReport(locs, 5, At(1200));
            Assert.Equal(new[] { At(180), At(780) }, stops.Select(s => s.StartDate));
            Assert.Equal(new[] { At(600), At(1200) }, stops.Select(s => s.EndDate));
            Assert.Equal(TimeSpan.FromMinutes(7).Ticks, stops[0].ParkingTime);

            // A stop shorter than the parking time does not end the trip.
            var one = Renvolix.Monitoring.Reports.Logic.Driving.GetDrivingReport(locs, 10);
            Assert.Single(one);
            Assert.Equal(At(780), one[0].EndDate);
        }

        [Fact]
        public void Speed_FindsTheIntervalsWithinTheRange()
        {
            var locs = Track((0, 50), (20, 70), (40, 80), (60, 50), (80, 75), (100, 50), (120, 50), (140, 50), (160, 50),
                (180, 90), (200, 200), (220, 50));

            // The range is 65 to 100 km/h. The first interval runs 70, 80, 50, 75: the 20 s spent
            // at 50 is shorter than a minute. The minute at 50 from 100 s closes it. The average
            // is 275 / 4 = 68.75.
            var result = Renvolix.Monitoring.Reports.Logic.Speed.GetSpeedReport(locs, 1, 65, 100);

            Assert.Equal(2, result.Count);
            // A drop out of range for less than a minute stays inside the interval.
            Assert.Equal(At(20), result[0].StartDate);
            Assert.Equal(At(80), result[0].EndDate);
            Assert.Equal(4, result[0].Locations.Count);
            Assert.Equal(80, result[0].MaxSpeed);
            Assert.Equal((70 + 80 + 50 + 75) / 4.0, result[0].AvgSpeed, 6);
            Assert.Equal("точка 4", result[0].EndAddress);
            // A reading of 180 km/h or more never counts as in range.
            Assert.Equal(At(180), result[1].StartDate);
            Assert.Equal(90, result[1].MaxSpeed);
            // The 200 km/h reading is left out of Locations, yet the interval still ends at the
            // next point, 220 s.
            Assert.Single(result[1].Locations);
            Assert.Equal(At(220), result[1].EndDate);

            // Above a limit (no upper bound) the 200 km/h reading is left out as well.
            var above = Renvolix.Monitoring.Reports.Logic.Speed.GetSpeedReport(locs, 0, 85, int.MaxValue);
            Assert.Equal(90, Assert.Single(above).MaxSpeed);
        }

        [Fact]
        public void Accelerate_ARunToTheLastPointIsClosed_AndBrakingCountsOnlyHardBraking()
        {
            // 0 to 40 km/h in 10 s, the last step measured at 3 m/s².
            var locs = Track((0, 0), (5, 20), (10, 40));
            locs.ForEach(l => { l.AccelMaxPos = 1; l.AccelMaxNeg = 0.5; });
            // Only the last point reaches 2.2, so the run covers that point and the one before it,
            // from 5 s to 10 s.
            locs[2].AccelMaxPos = 3;

            var run = Assert.Single(Renvolix.Monitoring.Reports.Logic.Speed.GetAccelerateReport(locs, 0, 2.2));
            Assert.Equal(At(5), run.StartDate);
            Assert.Equal(At(10), run.EndDate);
            Assert.Equal(new[] { locs[1], locs[2] }, run.Locations);
            Assert.Equal(40, run.EndSpeed);
            Assert.Equal(3, run.AccelMax, 6);

            // Braking from 40 to 0 km/h in 5 s, as the wizard passes it: -2.2 m/s². Only the 3.5 m/s² reading reaches it.
            var stop = Track((0, 40), (5, 30), (10, 0), (15, 0));
            stop.ForEach(l => { l.AccelMaxPos = 0; l.AccelMaxNeg = 0.5; });
            // With AccelMaxNeg at 0.5 everywhere, nothing reaches the −2.2 threshold. A braking
            // reading of 3.5 at the third point is needed to report a run.
            Assert.Empty(Renvolix.Monitoring.Reports.Logic.Speed.GetAccelerateReport(stop, 1, -2.2));
            stop[2].AccelMaxNeg = 3.5;
            var braking = Assert.Single(Renvolix.Monitoring.Reports.Logic.Speed.GetAccelerateReport(stop, 1, -2.2));
            Assert.Equal(new[] { stop[1], stop[2] }, braking.Locations);
            Assert.Equal(3.5, braking.AccelMax, 6);
        }

        [Fact]
        public void ObjectEntrance_WithinAZoneAndEntryExitOverATrack()
        {
            // This is a square from 37 to 38 east and 55 to 56 north, with its corners given in
            // order around the edge.
            var zone = new[] { new GeoZone { X = 37.0, Y = 55.0 }, new GeoZone { X = 38.0, Y = 55.0 }, new GeoZone { X = 38.0, Y = 56.0 }, new GeoZone { X = 37.0, Y = 56.0 } };
            Assert.True(Renvolix.Monitoring.Reports.Logic.ObjectEntrance.Within(zone, 37.5, 55.5));
            Assert.False(Renvolix.Monitoring.Reports.Logic.ObjectEntrance.Within(zone, 38.5, 55.5));
            Assert.False(Renvolix.Monitoring.Reports.Logic.ObjectEntrance.Within(zone, 37.5, 56.5));
            // Below the zone a ray up crosses it twice: still outside.
            Assert.False(Renvolix.Monitoring.Reports.Logic.ObjectEntrance.Within(zone, 37.5, 54.5));

            var locs = Track((0, 40), (60, 40), (120, 0), (180, 40), (240, 40));
            // Only points 1 and 2 lie inside the square. The visit starts at the first point
            // inside, 60 s, and ends at the first point outside, 180 s. Its locations also keep
            // the point before the entry. Here ParkingTime equals the 120 s between entry and
            // exit.
            locs[0].X = 36.9; locs[1].X = 37.2; locs[2].X = 37.3; locs[3].X = 38.2; locs[4].X = 38.3;
            var obj = new ObjectSelector { Name = "Склад", GeoZones = zone };

            var entrances = Renvolix.Monitoring.Reports.Logic.ObjectEntrance.GetObjectEntrances(locs, new List<ObjectSelector> { obj });

            var entrance = Assert.Single(entrances);
            Assert.Same(obj, entrance.Object);
            Assert.Equal(At(60), entrance.StartDate);
            Assert.Equal(At(180), entrance.EndDate);
            Assert.Equal(TimeSpan.FromMinutes(2).Ticks, entrance.ParkingTime);
            Assert.Equal(new[] { locs[0], locs[1], locs[2], locs[3] }, entrance.Locations);
        }

        [Fact]
        public void ReportHelper_GetDurationFormats()
        {
            // The days come first as "1 д.", followed by hh:mm:ss, because the second argument is
            // true.
            Assert.Equal("1 д. 02:03:04", ReportHelper.GetDuration(new TimeSpan(1, 2, 3, 4), true, "00:00"));
            // With false, the seconds are left out: 90 minutes in ticks gives "01:30".
            Assert.Equal("01:30", ReportHelper.GetDuration(TimeSpan.FromMinutes(90).Ticks, false, "00:00"));
            // A negative duration prints as its absolute value.
            Assert.Equal("01:30", ReportHelper.GetDuration(TimeSpan.FromMinutes(-90), false, "00:00"));
            // A decimal is taken as seconds and its fraction is dropped: 3725 s is 1 h 2 min 5 s.
            Assert.Equal("01:02:05", ReportHelper.GetDuration(3725.5m, true, "00:00"));
            Assert.Equal("—", ReportHelper.GetDuration(TimeSpan.Zero, false, "—"));
            // The default text is used only for exactly zero. 30 s still prints as "00:00" rather
            // than "—".
            Assert.Equal("00:00", ReportHelper.GetDuration(TimeSpan.FromSeconds(30), false, "—"));
            // A string that is not a duration is returned unchanged.
            Assert.Equal("нет", ReportHelper.GetDuration("нет", false, "00:00"));
        }

        [Fact]
        public void ReportControl_CalibrateInterpolatesBetweenFuelMarks()
        {
            // Made as the program makes it: the proxy and the permission callback first (here a user with no
            // transport rights, so no report buttons), then the control.
            ReportControl.Proxy = null;
            // Both statics are set before the control is constructed. The permission callback
            // returns false for every check.
            ReportControl.GetUserPermission = (type, edit) => false;
            using (var control = new ReportControl())
            {
                var marks = new List<FuelMark> { new FuelMark { Mark = 10, Value = 0 }, new FuelMark { Mark = 20, Value = 50 }, new FuelMark { Mark = 30, Value = 80 } };
                // This interpolates linearly between neighbouring marks: 14 lies 4/10 of the way
                // from mark 10 (value 0) to mark 20 (value 50), giving 20. Likewise 25 gives 50 +
                // 0.5 · 30 = 65.
                Assert.Equal(20, control.Calibrate(marks, 14), 6);
                Assert.Equal(65, control.Calibrate(marks, 25), 6);
                // Above the last mark, the last value is returned: 35 gives 80.
                Assert.Equal(80, control.Calibrate(marks, 35), 6);
                // Below the first mark, the raw reading is returned unchanged, as it is when there
                // is only one mark.
                Assert.Equal(5, control.Calibrate(marks, 5), 6);
                Assert.Equal(14, control.Calibrate(marks.Take(1).ToList(), 14), 6);
            }
        }
    }
}
