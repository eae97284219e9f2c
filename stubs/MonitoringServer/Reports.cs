// Stand-in for the monitoring back-end (the SOAP services Api, Report, Monitor and the address search):
// the Report and address search operations, computed plainly from the stored log points and objects.
// Results are written as plain objects and copied into the proxy's classes by their like-named members.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Renvolix.Locator.TrackMan;
using Renvolix.Monitoring.Core.b2b;

namespace MonitoringServer
{
    public static class Reports
    {
        /// <summary>The sensor bit of the ignition in Location.Sensors.</summary>
        public const int Ignition = 1;

        /// <summary>The length of a track in metres, point to point.</summary>
        public static double Distance(IList<Log> track)
        {
            double km = 0;
            for (int i = 1; i < track.Count; i++)
                km += TrackAlgorithm.GetDistance(track[i - 1].Location.X, track[i - 1].Location.Y, track[i].Location.X, track[i].Location.Y);
            return km * 1000;
        }

        /// <summary>Stops: from the first point with speed 0 to the next point that moves (or the last point),
        /// where that lasts longer than the parking time.</summary>
        public static List<(int Start, int End)> Stops(IList<Log> track, TimeSpan parking)
        {
            var stops = new List<(int, int)>();
            for (int i = 0; i < track.Count; i++)
            {
                if (track[i].Location.Speed != 0) continue;
                int j = i;
                while (j + 1 < track.Count && track[j].Location.Speed == 0) j++;
                if (track[j].ActionDate - track[i].ActionDate > parking) stops.Add((i, j));
                i = j;
            }
            return stops;
        }

        /// <summary>Runs of points whose speed lies within the bounds.</summary>
        public static List<(int Start, int End)> Runs(IList<Log> track, Func<Log, bool> within)
        {
            var runs = new List<(int, int)>();
            for (int i = 0; i < track.Count; i++)
            {
                if (!within(track[i])) continue;
                int j = i;
                while (j + 1 < track.Count && within(track[j + 1])) j++;
                runs.Add((i, j));
                i = j;
            }
            return runs;
        }

        public static bool Inside(double x, double y, double cx, double cy, int radius, IList<(double X, double Y)> zone)
        {
            if (zone != null && zone.Count >= 3)
            {
                bool inside = false;
                for (int i = 0, j = zone.Count - 1; i < zone.Count; j = i++)
                    if ((zone[i].Y > y) != (zone[j].Y > y) && x < (zone[j].X - zone[i].X) * (y - zone[i].Y) / (zone[j].Y - zone[i].Y) + zone[i].X)
                        inside = !inside;
                return inside;
            }
            return TrackAlgorithm.GetDistance(x, y, cx, cy) * 1000 <= radius;
        }

        public static object Point(Log l) => new { l.ActionDate, l.Location.X, l.Location.Y, l.Location.Speed, MaxSpeed = l.Location.Speed, isValid = l.Location.Valid };
    }

    public partial class Service
    {
        List<Log> TrackOf(Guid id, DateTime from, DateTime to) => Track(id, from, to).ToList();
        string NameOf(Guid id) => All<Transport>().FirstOrDefault(t => t.Id == id)?.Number;
        static double Km(IList<Log> t, int a, int b) => Reports.Distance(t.Skip(a).Take(b - a + 1).ToList()) / 1000;
        string Address(Location l, bool wanted) => wanted ? GeoCoding(l.X, l.Y, 0) : null;

        /// <summary>One track a day (the day shifted by offset hours): from the first to the last movement, its parking
        /// time the stops longer than TrackAlgorithm's parking interval.</summary>
        public object[] GetDrivingByDay(Guid id, DateTime from, DateTime to, int offset, bool map) => TrackOf(id, from, to)
            .GroupBy(l => l.ActionDate.AddHours(offset).Date).Select((day, n) =>
            {
                var t = day.ToList();
                int first = t.FindIndex(l => l.Location.Speed > 0), last = t.FindLastIndex(l => l.Location.Speed > 0);
                if (first < 0) return new { ID = (long)n, IsEmpty = true, StartDate = t[0].ActionDate, EndDate = t[0].ActionDate, Locations = (object[])null };
                first = Math.Max(0, first - 1);
                last = Math.Min(t.Count - 1, last + 1);
                var moving = t.GetRange(first, last - first + 1);
                return (object)new
                {
                    ID = (long)n, IsEmpty = false, StartDate = moving[0].ActionDate, EndDate = moving[last - first].ActionDate,
                    Distance = (long)Reports.Distance(moving), ValidPercent = moving.Count(l => l.Location.Valid) * 100f / moving.Count,
                    ParkingTime = Reports.Stops(moving, TimeSpan.FromSeconds(new TrackAlgorithm().ProperTimeDeltaForInterval)).Sum(s => (moving[s.End].ActionDate - moving[s.Start].ActionDate).TotalSeconds),
                    Locations = map ? moving.Select(l => (object)new { PositionDate = l.ActionDate, Lon = l.Location.X, Lat = l.Location.Y, Velocity = (double)l.Location.Speed, l.Location.Sensors, IsValid = l.Location.Valid }).ToArray() : null
                };
            }).ToArray();

        /// <summary>The stops longer than the parking time (minutes).</summary>
        public object[] GetStopReport(Guid id, DateTime from, DateTime to, int minimumParking, bool useAddressInLocations)
        {
            var t = TrackOf(id, from, to);
            return Reports.Stops(t, TimeSpan.FromMinutes(minimumParking)).Select(s => (object)new
            {
                Name = NameOf(id), StartDate = t[s.Start].ActionDate, EndDate = t[s.End].ActionDate,
                ParkingTime = (t[s.End].ActionDate - t[s.Start].ActionDate).Ticks,
                StartX = t[s.Start].Location.X, StartY = t[s.Start].Location.Y, EndX = t[s.End].Location.X, EndY = t[s.End].Location.Y,
                StartAddress = Address(t[s.Start].Location, useAddressInLocations), EndAddress = Address(t[s.Start].Location, useAddressInLocations)
            }).ToArray();
        }

        /// <summary>The trips between the stops longer than the parking time (minutes); a trip after a stop starts at the stop's
        /// last point at rest, so the trips hold every leg that moves.</summary>
        public object[] GetDrivingReport(Guid id, DateTime from, DateTime to, int minimumParking, bool hasmap)
        {
            var t = TrackOf(id, from, to);
            var stops = Reports.Stops(t, TimeSpan.FromMinutes(minimumParking));
            var bounds = new[] { 0 }.Concat(stops.SelectMany(s => new[] { s.Start, s.End })).Concat(new[] { t.Count - 1 }).ToList();
            var trips = new List<object>();
            for (int k = 0; k + 1 < bounds.Count && t.Count > 1; k += 2)
            {
                int a = k == 0 ? 0 : bounds[k] - 1, b = bounds[k + 1];
                if (b <= a || t.Skip(a).Take(b - a + 1).All(l => l.Location.Speed == 0)) continue;
                var part = t.GetRange(a, b - a + 1);
                trips.Add(new
                {
                    Name = NameOf(id), StartDate = t[a].ActionDate, EndDate = t[b].ActionDate, Distance1 = Km(t, a, b),
                    DrivingTime = (t[b].ActionDate - t[a].ActionDate).Ticks, MaxSpeed = part.Max(l => l.Location.Speed),
                    AvgSpeed = Km(t, a, b) / Math.Max((t[b].ActionDate - t[a].ActionDate).TotalHours, 1e-9),
                    StartX = t[a].Location.X, StartY = t[a].Location.Y, EndX = t[b].Location.X, EndY = t[b].Location.Y,
                    ParkingTime = k / 2 < stops.Count ? (t[stops[k / 2].End].ActionDate - t[stops[k / 2].Start].ActionDate).Ticks : 0,
                    Locations = hasmap ? part.Select(Reports.Point).ToArray() : null
                });
            }
            return trips.ToArray();
        }

        /// <summary>Each day's distance; the fuel it took at the rate of the transport's card, and that fuel's cost at the price (amount) a litre.</summary>
        public object[] GetOdometerByDayReport(Guid id, DateTime from, DateTime to, float amount, int offset)
        {
            double rate = All<Transport>().FirstOrDefault(t => t.Id == id)?.Fuel ?? 0;
            return TrackOf(id, from, to).GroupBy(l => l.ActionDate.AddHours(offset).Date).Select(day =>
            {
                double km = Reports.Distance(day.ToList()) / 1000;
                return (object)new { Name = NameOf(id), StartDate = day.First().ActionDate, EndDate = day.Last().ActionDate, Distance1 = km, FuelAvg = rate, Fuel = km * rate / 100, FuelAmount = km * rate / 100 * amount };
            }).ToArray();
        }

        /// <summary>The distance (km), the driving and parking time (ticks) of the period.</summary>
        public object GetDistanceReport(Guid id, DateTime from, DateTime to, int minimumParking, bool useAddressInLocations)
        {
            var t = TrackOf(id, from, to);
            var transport = All<Transport>().FirstOrDefault(x => x.Id == id);
            long parking = Reports.Stops(t, TimeSpan.FromMinutes(minimumParking)).Sum(s => (t[s.End].ActionDate - t[s.Start].ActionDate).Ticks);
            long total = t.Count > 1 ? (t[t.Count - 1].ActionDate - t[0].ActionDate).Ticks : 0;
            double km = Reports.Distance(t) / 1000;
            return new
            {
                Name = transport?.Number, transport?.Mark, DriverName = All<Driver>().FirstOrDefault(d => d.Id == transport?.DriverId)?.Name,
                Distance = km, DistanceMT = km, DrivingTime = total - parking, ParkingTime = parking,
                Fuel = km * (transport?.Fuel ?? 0) / 100, Locations = t.Select(Reports.Point).ToArray()
            };
        }

        public object GetDistanceReportEx(Guid id, DateTime from, DateTime to, int minimumParking, Call c) =>
            GetDistanceReport(id, from, to, minimumParking, false);

        /// <summary>The intervals where the speed stays within [froms, tos].</summary>
        public object[] GetSpeedReport(Guid id, DateTime from, DateTime to, int type, int froms, int tos, bool useAddressInLocations) =>
            SpeedRuns(id, from, to, froms, tos, useAddressInLocations);

        public object[] GetSpeedReportsForSpeedReport(Guid id, DateTime from, DateTime to, int speedFrom, int speedTo, bool useAddressInLocations) =>
            SpeedRuns(id, from, to, speedFrom, speedTo, useAddressInLocations);

        object[] SpeedRuns(Guid id, DateTime from, DateTime to, int low, int high, bool addresses)
        {
            var t = TrackOf(id, from, to);
            return Reports.Runs(t, l => l.Location.Speed >= low && l.Location.Speed <= high).Select(r => (object)new
            {
                StartDate = t[r.Start].ActionDate, EndDate = t[r.End].ActionDate,
                StartSpeed = t[r.Start].Location.Speed, EndSpeed = t[r.End].Location.Speed,
                AvgSpeed = t.Skip(r.Start).Take(r.End - r.Start + 1).Average(l => l.Location.Speed),
                MaxSpeed = t.Skip(r.Start).Take(r.End - r.Start + 1).Max(l => l.Location.Speed),
                StartAddress = Address(t[r.Start].Location, addresses), EndAddress = Address(t[r.End].Location, addresses),
                Locations = t.Skip(r.Start).Take(r.End - r.Start + 1).Select(Reports.Point).ToArray()
            }).ToArray();
        }

        static IList<(double, double)> Zone(object geoZones) =>
            (geoZones as Array)?.Cast<object>().Select(z => ((double)Store.Get(z, "X"), (double)Store.Get(z, "Y"))).ToList();

        bool InObject(Location l, object o) => Reports.Inside(l.X, l.Y, (double)Store.Get(o, "X"), (double)Store.Get(o, "Y"),
            Convert.ToInt32(Store.Get(o, "Radius")), Zone(Store.Get(o, "GeoZone") ?? Store.Get(o, "GeoZones")));

        /// <summary>The stops longer than the parking time (minutes) that lie in one of the objects' zones.</summary>
        public object[] GetStopInZoneReport(Transport[] transports, object[] objects, DateTime from, DateTime to, int parking_time)
        {
            var selectors = objects ?? new object[0];
            return (transports ?? new Transport[0]).SelectMany(tr =>
            {
                var stored = All<Transport>().FirstOrDefault(x => x.Id == tr.Id) ?? tr;
                var t = TrackOf(tr.Id, from, to);
                return Reports.Stops(t, TimeSpan.FromMinutes(parking_time)).SelectMany(s => selectors.Where(o => InObject(t[s.Start].Location, o))
                    .Select(o => (object)new
                    {
                        TransportNumber = stored.Number, TransportCode = stored.Code, Name = stored.Number, ObjectName = (string)Store.Get(o, "Name"),
                        EntryDate = t[s.Start].ActionDate, ExitDate = (DateTime?)t[s.End].ActionDate,
                        StopTime = (t[s.End].ActionDate - t[s.Start].ActionDate).ToString(@"hh\:mm")
                    }));
            }).ToArray();
        }

        /// <summary>Each entry of the transport into one of the objects' zones, with the time it stayed.</summary>
        public object[] GetObjectEntrancesForSpeedReport(Guid id, object[] objects, DateTime from, DateTime to)
        {
            var t = TrackOf(id, from, to);
            return (objects ?? new object[0]).SelectMany(o => Reports.Runs(t, l => InObject(l.Location, o)).Select(r => (object)new
            {
                Name = (string)Store.Get(o, "Name"), Transport = NameOf(id), StartDate = t[r.Start].ActionDate,
                EndDate = r.End + 1 < t.Count ? t[r.End + 1].ActionDate : (DateTime?)null,
                ParkingTime = (t[r.End].ActionDate - t[r.Start].ActionDate).Ticks, Object = o,
                Locations = t.Skip(r.Start).Take(r.End - r.Start + 1).Select(l => l.Location).ToArray()
            })).ToArray();
        }

        /// <summary>Distance, driving time (the legs that move) and speeds of the period; the fuel levels the points carry: fills (a rise of minIn % of
        /// the tank or more), drains (a fall of minOut % within 3 minutes) and the fuel used, start less end plus the fills less the drains; with minPVolt,
        /// only the levels read while the supply voltage was at least that.</summary>
        public object[] GetFuelsForReports(Guid id, DateTime from, DateTime to, int minIn, int minOut, float? minPVolt)
        {
            var t = TrackOf(id, from, to);
            if (t.Count == 0) return new object[0];
            var fuel = t.Where(l => l.Location.Fuel != null && (minPVolt == null || l.Location.PowerVolt >= minPVolt)).ToList();
            double tank = All<Transport>().FirstOrDefault(x => x.Id == id)?.FuelTank ?? 0;
            Func<int, double> change = i => fuel[i].Location.Fuel.Value - fuel[i - 1].Location.Fuel.Value;
            var steps = Enumerable.Range(1, Math.Max(fuel.Count - 1, 0)).ToList();
            var fills = steps.Where(i => change(i) > 0 && change(i) >= tank * minIn / 100).ToList();
            var drains = steps.Where(i => change(i) < 0 && -change(i) >= tank * minOut / 100 && fuel[i].ActionDate - fuel[i - 1].ActionDate <= TimeSpan.FromMinutes(3)).ToList();
            Func<List<int>, object[]> events = list => list.Select(i => (object)new { StartDate = fuel[i - 1].ActionDate, StartValue = (double)fuel[i - 1].Location.Fuel,
                EndDate = fuel[i].ActionDate, EndValue = (double)fuel[i].Location.Fuel, Capacity = Math.Abs(change(i)) }).ToArray();
            double start = fuel.Count > 0 ? fuel[0].Location.Fuel.Value : 0, end = fuel.Count > 0 ? fuel[fuel.Count - 1].Location.Fuel.Value : 0;
            double filled = fills.Sum(change), drained = -drains.Sum(change);
            long driving = Enumerable.Range(1, t.Count - 1).Where(i => t[i - 1].Location.Speed > 0 || t[i].Location.Speed > 0)
                .Sum(i => (t[i].ActionDate - t[i - 1].ActionDate).Ticks);
            double km = Reports.Distance(t) / 1000;
            return new object[] { new
            {
                Name = NameOf(id), Distance = km, DrivingTime = driving, MaxSpeed = (double)t.Max(l => l.Location.Speed),
                AvgSpeed = km / Math.Max(TimeSpan.FromTicks(driving).TotalHours, 1e-9), StartFuel = start, EndFuel = end,
                SummaryInFuel = filled, SummaryOutFuel = drained, SummaryOut = start - end + filled - drained, SummaryOutin100 = (start - end + filled - drained) / Math.Max(km, 1e-9) * 100,
                FuelIns = events(fills), FuelOuts = events(drains),
                Fuels = fuel.Select(l => new { Date = l.ActionDate, Speed = (double)l.Location.Speed, Value = (double)l.Location.Fuel.Value }).ToArray()
            } };
        }

        /// <summary>The periods with the ignition off that last longer than duration (minutes).</summary>
        public object[] GetTransportOff(Guid id, DateTime from, DateTime to, int duration)
        {
            var t = TrackOf(id, from, to);
            return Reports.Runs(t, l => (l.Location.Sensors & Reports.Ignition) == 0)
                .Select(r => (r.Start, End: Math.Min(r.End + 1, t.Count - 1)))
                .Where(r => t[r.End].ActionDate - t[r.Start].ActionDate > TimeSpan.FromMinutes(duration))
                .Select(r => (object)new
                {
                    Name = NameOf(id), StartDate = t[r.Start].ActionDate, StartAddress = GeoCoding(t[r.Start].Location.X, t[r.Start].Location.Y, 0),
                    Comment = "Зажигание выключено", Message = "Продолжительность " + (t[r.End].ActionDate - t[r.Start].ActionDate).ToString(@"hh\:mm")
                }).ToArray();
        }

        /// <summary>Each change of a stored sensor's state at the transport's log points.</summary>
        public object[] GetTransportSensor(Guid id, DateTime from, DateTime to)
        {
            var t = TrackOf(id, from, to);
            return Enumerable.Range(1, Math.Max(t.Count - 1, 0)).SelectMany(i => All<Sensor>()
                .Where(s => s.Number != null && ((t[i].Location.Sensors ^ t[i - 1].Location.Sensors) >> s.Number.Value & 1) == 1)
                .Select(s => (object)new
                {
                    Name = NameOf(id), StartDate = t[i].ActionDate, StartAddress = GeoCoding(t[i].Location.X, t[i].Location.Y, 0),
                    Comment = s.Name + ": " + ((t[i].Location.Sensors >> s.Number.Value & 1) == 1 ? s.SensorOn : s.SensorOff)
                })).ToArray();
        }

        /// <summary>The 1-Wire readings of the transport's device messages (Info: a tag W + family code and serial
        /// number, the value its text), those of one sensor if named.</summary>
        IEnumerable<(DateTime Date, System.Xml.Linq.XElement Tag)> OneWire(Guid id, string name, DateTime from, DateTime to) =>
            Logs.Where(l => l.TransportId == id && l.Type == LogType.Log && l.ActionDate >= from.ToUniversalTime() && l.ActionDate <= to.ToUniversalTime()
                && (l.Info ?? "").StartsWith("<")).OrderBy(l => l.ActionDate)
            .SelectMany(l => System.Xml.Linq.XElement.Parse(l.Info).Elements().Where(e => e.Name.LocalName.StartsWith("W") && (name == null || e.Name.LocalName == name))
                .Select(e => (l.ActionDate, e)));

        public object[] GetExternalSensorsNames(Guid transportId) =>
            OneWire(transportId, null, DateTime.MinValue, DateTime.MaxValue).Select(r => r.Tag.Name.LocalName).Distinct().Select(n => (object)new { Name = n }).ToArray();

        public object GetExternalSensors(Guid transportId, string sensorName, DateTime from, DateTime to) => new
        {
            Name = sensorName,
            Values = OneWire(transportId, sensorName, from, to).Select(r => new { r.Date, Value = double.Parse(r.Tag.Value, System.Globalization.CultureInfo.InvariantCulture) }).ToArray()
        };

        /// <summary>The periods without a valid GPS position: from the first invalid point to the next valid one.</summary>
        public object[] GpsOffReport(Guid id, DateTime from, DateTime to)
        {
            var t = TrackOf(id, from, to);
            return Reports.Runs(t, l => !l.Location.Valid).Select(r => (r.Start, End: Math.Min(r.End + 1, t.Count - 1))).Select(r => (object)new
            {
                Name = NameOf(id), StartDate = t[r.Start].ActionDate, StartAddress = GeoCoding(t[r.Start].Location.X, t[r.Start].Location.Y, 0),
                Comment = "Нет GPS-сигнала", Message = "Продолжительность " + (t[r.End].ActionDate - t[r.Start].ActionDate).ToString(@"hh\:mm")
            }).ToArray();
        }

        /// <summary>The GPS label with its log points of the period (the label's points are logs of its ObjectId).</summary>
        public object GetGpsLabelReport(Guid gpsLabelId, DateTime from, DateTime to) => new
        {
            GpsLabel = All<GpsLabel>().FirstOrDefault(g => g.Id == gpsLabelId) ?? throw new SoapFault("Метка не найдена."),
            Locations = Logs.Where(l => l.ObjectId == gpsLabelId && l.Location != null && l.ActionDate >= from.ToUniversalTime() && l.ActionDate <= to.ToUniversalTime())
                .OrderBy(l => l.ActionDate).Select(l => new { l.ActionDate, l.Location.X, l.Location.Y, Speed = (double)l.Location.Speed, ALARM = l.Type == LogType.Alarm }).ToArray()
        };

        /// <summary>The transports that have log points in the period.</summary>
        public Guid[] GetActivityPeriod(DateTime from, DateTime to) =>
            All<Transport>().Where(tr => Track(tr.Id, from, to).Any()).Select(tr => tr.Id).ToArray();

        public Transport[] GetActiveTransport(DateTime from, DateTime to) =>
            All<Transport>().Where(tr => Track(tr.Id, from, to).Any(l => l.Location.Speed > 0)).ToArray();

        // ---- the address search ---------------------------------------------------------------------------------

        List<GeoObject> Addresses => All<GeoObject>().Where(o => !string.IsNullOrEmpty(o.Address)).ToList();

        static DataSet AddressTable(IEnumerable<(int Id, GeoObject O)> rows)
        {
            var set = new DataSet("Search");
            var table = set.Tables.Add("Address");
            table.Columns.Add("Id", typeof(int));
            table.Columns.Add("Address", typeof(string));
            table.Columns.Add("X", typeof(double));
            table.Columns.Add("Y", typeof(double));
            foreach (var r in rows) table.Rows.Add(r.Id, r.O.Address, r.O.X, r.O.Y);
            return set;
        }

        IEnumerable<(int Id, GeoObject O)> Matching(string text) => Addresses.Select((o, i) => (i + 1, o))
            .Where(r => (text ?? "").Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries).All(w => r.o.Address.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0));

        public DataSet SearchAddress(string address, int count, Call c) => AddressTable(Matching(address ?? (string)c.Args.OfType<string>().FirstOrDefault()).Take(count > 0 ? count : int.MaxValue));

        public DataSet GetAddress(int id) => AddressTable(Addresses.Select((o, i) => (i + 1, o)).Where(r => r.Item1 == id));

        /// <summary>The stored address nearest to the point, within the radius (metres) when one is given.</summary>
        public string GeoCoding(double x, double y, int radius) => Addresses
            .Select(o => (o.Address, Metres: TrackAlgorithm.GetDistance(x, y, o.X, o.Y) * 1000))
            .Where(a => radius <= 0 || a.Metres <= radius).OrderBy(a => a.Metres).Select(a => a.Address).FirstOrDefault() ?? "";

        public object[] Search(string address) =>
            Matching(address).Select(r => (object)new { r.O.Address, Lat = r.O.Y, Lon = r.O.X }).ToArray();

        public object[] SearchOnline(string address) => Search(address);
    }
}
