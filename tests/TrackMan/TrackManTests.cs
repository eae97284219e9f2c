/*
 * Exercises the locator library's track, angle, fuel and parameter routines with small hand-built
 * inputs. Simple in-test classes implement the GPS point, fuel calibration mark and angle reading
 * interfaces. Helpers produce point sequences spaced one minute apart from a fixed start time.
 * Each test builds its own list, calls one public method of TrackAlgorithm, CalibrateAngle,
 * FuelAlgorithm or NeedMethods, and asserts on the tracks, angle, calibrated value, drains or
 * parsed parameter it returns. Track and fuel tests create a new algorithm instance every time,
 * and no mutable state is shared between tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renvolix.Locator.TrackMan;
using Xunit;

namespace Monitoring.Tests.TrackMan
{
    public class TrackManTests
    {
        /// <summary>
        /// Minimal IGpsLocation on which the tests set only time, position, velocity, sensor code
        /// and ids. SubscriberId is fixed at 1, so every point belongs to one subscriber. IsValid
        /// defaults to true, and Clone returns a shallow memberwise copy.
        /// </summary>
        class Point : IGpsLocation
        {
            public long LocationID { get; set; }
            public object SubscriberId => 1;
            public DateTime PositionDate { get; set; }
            public int DistanceDiff { get; set; }
            public int Distance { get; set; }
            public double Lon { get; set; }
            public double Lat { get; set; }
            public int Sensors { get; set; }
            public double Velocity { get; set; }
            public bool IsValid { get; set; } = true;
            public int MsgNum { get; set; }
            public GpsLocationType LocationType { get; set; }
            public int FSensor { get; set; }
            public byte? FuelType { get; set; }
            public double? AccelMaxNeg => null;
            public double? AccelMaxPos => null;
            public int Angle { get; set; }
            public IGpsLocation Clone() => (IGpsLocation)MemberwiseClone();
        }

        /// <summary>
        /// Calibration mark that pairs a raw code, exposed as Mark from the public Mark1 field,
        /// with a value. TankNumber is 1 unless Tank is set.
        /// </summary>
        class FuelMark : IFuelMark
        {
            public double Mark1;
            public double Value { get; set; }
            public double Mark => Mark1;
            public int Tank = 1;
            public int TankNumber => Tank;
        }

        /// <summary>
        /// Angle reading with per-direction counters; the tests set only Angle, Count and CountNeg.
        /// </summary>
        class Reading : ICalibrateAngle
        {
            public int Angle { get; set; }
            public int Count { get; set; }
            public int CountBreak { get; set; }
            public int CountPos { get; set; }
            public int CountNeg { get; set; }
        }

        /// <summary>
        /// Every timestamp in these tests is an offset in minutes from this instant, so expected
        /// dates are written as Start.AddMinutes(n).
        /// </summary>
        static readonly DateTime Start = new DateTime(2026, 3, 10, 8, 0, 0);

        // Ten points a minute apart, each 0.005° of latitude (about 556 m) north of the one before.
        static IEnumerable<Point> Drive(int fromMinute, double fromLat)
        {
            // Nine steps of 0.005° give each drive 0.045° of latitude, about 5,004 m. This is why
            // trip distances are expected to fall between 4950 and 5060 m.
            for (int i = 0; i < 10; i++)
                yield return new Point { PositionDate = Start.AddMinutes(fromMinute + i), Lat = fromLat + i * 0.005, Lon = 37.6, Velocity = 33 };
        }

        /// <summary>
        /// The first drive ends at minute 9 at latitude 55.045, and the parked point at minute 10
        /// sits at the same spot. The next fix comes at minute 70, so the hour-long gap must split
        /// the list into two trips of nine segments each, with the gap counted as the first trip's
        /// parking time.
        /// </summary>
        [Fact]
        public void GetTracks_SplitsAtLongParkingAndSumsEachTrip()
        {
            var points = new List<IGpsLocation>();
            points.AddRange(Drive(0, 55.0));
            // Parked for an hour at the end of the first trip, then the second trip starts there.
            points.Add(new Point { PositionDate = Start.AddMinutes(10), Lat = 55.045, Lon = 37.6, Velocity = 0 });
            points.AddRange(Drive(70, 55.045));

            var tracks = new TrackAlgorithm().GetTracks(points, false, 0, false);

            Assert.Equal(2, tracks.Count);
            foreach (var t in tracks)
                Assert.InRange(t.Distance, 4950, 5060);
            Assert.Equal(Start.AddMinutes(70), tracks[1].StartDate);
            Assert.InRange(tracks[0].ParkingTime.TotalMinutes, 59, 61);
        }

        /// <summary>
        /// The drive ends at minute 9. Ten minutes later, lone appears 0.955° (about 106 km) to the
        /// north, and ten minutes after that resumed appears another 1° (about 111 km) on. Each gap
        /// is judged separately, so the two never share a track. Resumed is followed one minute
        /// later by the continued drive at the same place, so it must open the final track.
        /// </summary>
        [Fact]
        public void GetTracks_APointAfterAGapIsCheckedForItsOwnGap_SoFarApartPointsAreNotMerged()
        {
            var points = new List<IGpsLocation>(Drive(0, 55.0));
            // Two lone fixes ten minutes and about 110 km apart, each after a ten-minute gap; then the drive goes on.
            var lone = new Point { PositionDate = Start.AddMinutes(19), Lat = 56.0, Lon = 37.6, Velocity = 33 };
            var resumed = new Point { PositionDate = Start.AddMinutes(29), Lat = 57.0, Lon = 37.6, Velocity = 33 };
            points.Add(lone);
            points.Add(resumed);
            points.AddRange(Drive(30, 57.0));

            var tracks = new TrackAlgorithm().GetTracks(points, false, 0, false);

            Assert.DoesNotContain(tracks, t => t.Locations.Contains(lone) && t.Locations.Contains(resumed));
            Assert.Equal(Start.AddMinutes(29), tracks[tracks.Count - 1].StartDate);
        }

        [Fact]
        public void GetAngle_FindsTheAxisOfTheReactions_AndNeedsTwoReadings()
        {
            // A single reading is not enough, so GetAngle returns -1 instead of an angle.
            Assert.Equal(-1, CalibrateAngle.GetAngle(new List<ICalibrateAngle> { new Reading { Angle = 90, Count = 5 } }));

            // Reactions along the 90°-270° axis: the first candidate whose ±10° windows hold it wins.
            var readings = new List<ICalibrateAngle> { new Reading { Angle = 90, Count = 50 }, new Reading { Angle = 270, Count = 40 } };
            // 80 ± 10 just reaches 90, and the opposite direction, 80 + 180 = 260 ± 10, reaches
            // 270.
            Assert.Equal(80, CalibrateAngle.GetAngle(readings));
            // Negative reactions on the 90° side turn the answer to the opposite direction.
            readings[0].CountNeg = 5;
            // 260 is the earlier answer, 80, turned by 180°.
            Assert.Equal(260, CalibrateAngle.GetAngle(readings));
        }

        [Fact]
        public void Calibrate_InterpolatesBetweenMarks_AndKeepsTheEnds()
        {
            var marks = new IFuelMark[] { new FuelMark { Mark1 = 100, Value = 10 }, new FuelMark { Mark1 = 200, Value = 30 }, new FuelMark { Mark1 = 400, Value = 50 } };
            var fuel = new FuelAlgorithm();

            // Interpolation is linear between neighbouring marks. 150 lies halfway from 100 (10)
            // to 200 (30), giving 20. 300 lies halfway from 200 (30) to 400 (50), giving 40.
            Assert.Equal(20, fuel.Calibrate(marks, 150), 6);
            Assert.Equal(40, fuel.Calibrate(marks, 300), 6);
            Assert.Equal(50, fuel.Calibrate(marks, 900), 6);   // beyond the last mark: its value
            Assert.Equal(50, fuel.Calibrate(marks, 50), 6);    // at or below the first: the code itself
            // Not calibrated, with a percentage sensor: 55 % of a 60 l tank.
            Assert.Equal(33, fuel.Calibrate(new IFuelMark[0], 55, Start, 1, 60f), 6);
        }

        // A level gauge: codes 0..1000 read as 0..100 l in the given tank.
        static IFuelMark[] Gauge(int tank) => new IFuelMark[] { new FuelMark { Mark1 = 0, Value = 0, Tank = tank }, new FuelMark { Mark1 = 1000, Value = 100, Tank = tank } };

        // One point a minute per code, at one place unless moving.
        static List<IGpsLocation> Levels(params (int code, double velocity)[] points)
        {
            // All parked points share latitude 55.75. A moving point's latitude grows with its
            // overall index i, so the first moving point after n parked ones jumps n × 0.005°
            // away, and each later one moves a further 0.005°. LocationID starts at 1, matching
            // the keys of the sensor dictionary in the two-tank test.
            var list = new List<IGpsLocation>();
            for (int i = 0; i < points.Length; i++)
                list.Add(new Point { LocationID = i + 1, MsgNum = i, PositionDate = Start.AddMinutes(i), Lat = 55.75 + (points[i].velocity > 0 ? i * 0.005 : 0), Lon = 37.6, Velocity = points[i].velocity, FSensor = points[i].code });
            return list;
        }

        /// <summary>
        /// Repeat(3, 500, 0) yields three (500, 0.0) tuples. The tests chain such arrays with
        /// Concat to script a fuel level over time.
        /// </summary>
        static (int, double)[] Repeat(int count, int code, double velocity) => Enumerable.Repeat((code, velocity), count).ToArray();

        /// <summary>
        /// With Gauge(1), code 1000 reads 100 l and code 500 reads 50 l, so the first script holds
        /// a 50 l drop while parked. Both values of special must report it as one drain of more
        /// than 40 l whose Duration equals its end minus its start.
        /// </summary>
        [Fact]
        public void GetFuel_DrainsRunFromStartToEnd_AndARiseBeforeAMovingPointIsNoDrain()
        {
            // Parked at 100 l, drained to 50 l while parked, then driving off.
            var drained = Levels(Repeat(10, 1000, 0).Concat(Repeat(10, 500, 0)).Concat(Repeat(10, 500, 33)).ToArray());
            foreach (bool special in new[] { false, true })
            {
                var drain = Assert.Single(new FuelAlgorithm().GetFuel("A", drained, 0, false, null, Gauge(1), 100f, usrednenie: 1, special: special).FuelOuts);
                Assert.True(drain.EndDate > drain.StartDate && drain.StartValue - drain.EndValue > 40);
                Assert.Equal(drain.EndDate - drain.StartDate, drain.Duration);
            }

            // A drain still settling when the vehicle moves off ends at the first moving point; the fuel used leaves it out.
            var settling = Levels(Repeat(10, 800, 0).Concat(Repeat(1, 550, 0)).Concat(Repeat(5, 550, 33)).ToArray());
            // Here 80 l falls to 55 l on the single parked reading just before the vehicle moves.
            // The test then checks that SummaryOut equals the start-to-end difference minus that
            // drain's Capacity.
            var fuel = new FuelAlgorithm().GetFuel("A", settling, 0, false, null, Gauge(1), 100f, usrednenie: 1);
            var settled = Assert.Single(fuel.FuelOuts);
            Assert.Equal(fuel.StartFuel - fuel.EndFuel - settled.Capacity, fuel.SummaryOut, 6);

            // Parked at 50 l, a moving point reads higher, then a little lower: a rise, not a drain.
            var risen = Levels(Repeat(10, 500, 0).Concat(new[] { (1000, 33.0), (600, 33.0) }).Concat(Repeat(5, 600, 0)).ToArray());
            // The script is 50 l parked, then moving points at 100 l and 60 l, then 60 l parked.
            // The fall from 100 to 60 happens on a moving point right after a rise, and no drain
            // may be reported.
            Assert.Empty(new FuelAlgorithm().GetFuel("A", risen, 0, false, null, Gauge(1), 100f, usrednenie: 1).FuelOuts);
        }

        [Fact]
        public void GetFuel_TwoTanksAreSmoothedApart_AndTheirSumIsNoSpike_WithOrWithoutMarks()
        {
            var points = Levels(Repeat(6, 0, 0));
            var sensors = new Dictionary<long, string>();
            // Every point's sensor XML, keyed by LocationID, carries 400 for the first tank and
            // 600 for the second, while FSensor stays 0.
            foreach (var p in points)
                sensors[p.LocationID] = "<sensors><rs485_fuel1>400</rs485_fuel1><rs485_fuel2>600</rs485_fuel2></sensors>";

            // Uncalibrated, the codes add up; calibrated, 40 l and 60 l, and the high-frequency filter keeps every point.
            var raw = new FuelAlgorithm().GetFuel("A", points, 0, false, null, null, 0f, usrednenie: 1, locationsSensorsData: sensors);
            // Without marks, each point reads 400 + 600 = 1000.
            Assert.All(raw.Fuels, kv => Assert.Equal(1000, kv.Value, 6));
            var marks = Gauge(1).Concat(Gauge(2)).ToArray();
            var fuel = new FuelAlgorithm().GetFuel("A", points, 0, false, null, marks, 0f, useHFFilter: true, usrednenie: 1, locationsSensorsData: sensors);
            Assert.Equal(6, fuel.Fuels.Count);
            // Tank 1 reads code 400 as 40 l and tank 2 reads code 600 as 60 l, so each point sums
            // to 100 l.
            Assert.All(fuel.Fuels, kv => Assert.Equal(100, kv.Value, 6));
        }

        [Fact]
        public void GetFuel_WithoutMarksAndWithoutMoving_GivesNoConsumptionPer100Km()
        {
            // Ten parked points at code 50 with no marks cover no distance. The per-100-km figure
            // and the average speed are both expected to be 0, while all ten fuel values are still
            // returned.
            var fuel = new FuelAlgorithm().GetFuel("A", Levels(Repeat(10, 50, 0)), 0, false, null, null, 0f, useHFFilter: true);
            Assert.Equal(10, fuel.Fuels.Count);
            Assert.Equal(0, fuel.SummaryOutin100);
            Assert.Equal(0, fuel.AvgSpeed);
        }

        [Fact]
        public void GetThresholdFromXmlParams_ReadsValues_AndReportsBrokenParams()
        {
            const string xml = "<params><param id='NightMode' value='22:30'/><param id='Accel' value='0,35'/><param id='Speed' value='x'/></params>";
            string error;

            // The id lookup ignores case, so "nightmode" finds NightMode, and "22:30" parses to a
            // TimeSpan.
            Assert.Equal(new TimeSpan(22, 30, 0), NeedMethods.GetThresholdFromXmlParams<TimeSpan>(xml, "nightmode", out error));
            Assert.Null(error);
            // A comma decimal separator is accepted, so "0,35" reads as 0.35.
            Assert.Equal(0.35, (double)NeedMethods.GetThresholdFromXmlParams<double>(xml, "Accel", out error), 6);
            Assert.Null(error);

            // An unparsable value returns default(int), which is 0, and sets the error text; no
            // exception is thrown.
            Assert.Equal(0, NeedMethods.GetThresholdFromXmlParams<int>(xml, "Speed", out error));
            Assert.Contains("Can't parse value to int", error);
            // A missing id also leaves a message in error.
            NeedMethods.GetThresholdFromXmlParams<int>(xml, "Missing", out error);
            Assert.Contains("doesn't contain", error);
            // Truncated XML is reported with a fixed message.
            NeedMethods.GetThresholdFromXmlParams<int>("<params><param", "Speed", out error);
            Assert.Equal("Params not in xml format.", error);
        }
    }
}
