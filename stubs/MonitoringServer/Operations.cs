// Stand-in for the monitoring back-end (the SOAP services Api, Report, Monitor and the address search):
// the Api and Monitor operations that do more than list, save or delete the stored items of one class.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Renvolix.Monitoring.Core.b2b;

namespace MonitoringServer
{
    public partial class Service
    {
        // ---- login and session ----------------------------------------------------------------------------------

        public ServerInfo GetServerInfo() => new ServerInfo();

        public User UserLoginDomain(string login, string password, Guid workstationId, string workstationName, Call c)
        {
            User u = FindUser(login, password);
            if (u == null)
            {
                c.Out["message"] = "Неверный логин или пароль, пожалуйста, повторите ввод.";
                return null;
            }
            store.Of(nameof(UserLogin)).Add(new UserLogin { Id = Guid.NewGuid(), UserId = u.Id, Login = u.Login, UserName = u.Name,
                LoginDate = DateTime.UtcNow, ActivityDate = DateTime.UtcNow, Workstation = workstationName, AccountName = Company?.Name });
            return u;
        }

        public void UserLogout() { }

        public void UserChangeAccount(Guid accountId)
        {
            if (All<Account>().Any(a => a.Id == accountId)) user.AccountId = accountId;
        }

        public bool UserExistsME() => All<Subscriber>().Any();

        public Account GetAccount(Guid id)
        {
            Account a = All<Account>().FirstOrDefault(x => x.Id == id);
            if (a != null) a.Settings = All<Setting>().Where(s => s.AccountId == a.Id && s.UserId == null).ToArray();
            return a;
        }

        public Account[] GetAccounts() => All<Account>().Select(x => GetAccount(x.Id)).ToArray();

        public string[] GetAllowMaps() =>
            (All<Setting>().FirstOrDefault(s => s.Key == "AllowMaps")?.Text ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

        public BalanceInfo GetBalanceInfo() => new BalanceInfo { LockDate = Company?.DateBlocked };

        public Setting GetSetting(string key) => All<Setting>().FirstOrDefault(s => s.Key == key && s.UserId == user?.Id)
            ?? All<Setting>().FirstOrDefault(s => s.Key == key && s.UserId == null);

        /// <summary>A setting is kept once per key and owner: saving one with a new id replaces the old value.</summary>
        public Guid SaveSetting(Setting item)
        {
            var old = All<Setting>().FirstOrDefault(s => s.Key == item.Key && s.UserId == item.UserId && s.AccountId == (item.AccountId ?? Company?.Id));
            if (item.Id == Guid.Empty && old != null) item.Id = old.Id;
            if (item.AccountId == null) item.AccountId = Company?.Id;
            return (Guid)Put(item);
        }

        public void SaveSattings(Setting[] items) { foreach (var s in items ?? new Setting[0]) SaveSetting(s); }

        // ---- lists that are a part of a class ------------------------------------------------------------------

        public Category[] GetCategories() => All<Category>().Where(x => x.Type == CategoryType.Transport).ToArray();

        public Category[] GetObjectCategories() => All<Category>().Where(x => x.Type == CategoryType.Object).ToArray();

        public Workstation GetWorkstationByKey(string key) => All<Workstation>().FirstOrDefault(w => w.Identity == key);

        public TransportWithUserPermission[] GetTransportsWithUserPermission() => All<Transport>()
            .Select(t => new TransportWithUserPermission { Id = t.Id, Code = t.Code, Number = t.Number, GroupId = t.GroupId, CanRead = true, CanEdit = user?.Role == 0 }).ToArray();

        public ObjectWithUserPermission[] GetObjectWithUserPermission() => All<GeoObject>()
            .Select(o => new ObjectWithUserPermission { Id = o.Id, Code = o.Code, Name = o.Name, Address = o.Address, GroupId = o.GroupId, CanRead = true, CanEdit = user?.Role == 0 }).ToArray();

        public Transport CreateTransportByNumberIMEI(string number, string imei)
        {
            var t = new Transport { Number = number, Code = number, EntityType = EntityType.Transport };
            Put(t);
            Put(new TransportDevice { TransportId = t.Id, Identity = imei, DeviceId = All<Device>().Select(d => d.Id).FirstOrDefault(), Sensors = new SensorMap[0], EntityType = EntityType.TransportDevice });
            return t;
        }

        public Subscriber[] GetSubscribers(bool active) => All<Subscriber>().ToArray();

        public TransportStatistics GetTransportStatistics(Guid transportId) => new TransportStatistics();

        static bool InMonitoring(Route r) => r.Type != RouteType.Base && new[] { RouteState.Active, RouteState.Executing, RouteState.InWork, RouteState.Transition, RouteState.Suspend }.Contains(r.State);
        static bool NotStarted(Route r) => r.Type != RouteType.Base && new[] { RouteState.Registered, RouteState.Prepared, RouteState.WaitStart }.Contains(r.State);
        static bool Finished(Route r) => r.Type != RouteType.Base && new[] { RouteState.Finished, RouteState.FinishByDate, RouteState.FinishByHand, RouteState.FinishByQuantity }.Contains(r.State);

        public Route[] GetRoutesBase() => All<Route>().Where(r => r.Type == RouteType.Base).ToArray();
        public Route[] GetRoutesInMonitoring() => All<Route>().Where(InMonitoring).ToArray();
        public Route[] GetRoutesInMonitoringAllAccounts() => GetRoutesInMonitoring();
        public Route[] GetMonitorRoutesInMonitoring() => GetRoutesInMonitoring();
        public Route[] GetRoutesNotStarted() => All<Route>().Where(NotStarted).ToArray();
        public Route[] GetMonitorRoutesNotStarted() => GetRoutesNotStarted();

        public RouteFinished[] GetRoutesFinished(DateTime from, DateTime to) => All<Route>().Where(r => Finished(r) && r.FinishDate >= from.ToUniversalTime() && r.FinishDate <= to.ToUniversalTime())
            .Select(r => new RouteFinished
            {
                Id = r.Id, Code = r.Code, StartDate = r.StartDate, FinishDate = r.FinishDate, Status = r.Status, EntityType = r.EntityType,
                Transport = All<Transport>().FirstOrDefault(t => t.Id == r.TransportId)?.Number,
                Driver = All<Driver>().FirstOrDefault(d => d.Id == r.DriverId)?.Name,
                Category = All<Category>().FirstOrDefault(x => x.Id == r.CategoryId)?.Name,
                Group = All<Group>().FirstOrDefault(g => g.Id == r.GroupId)?.Name,
                ParentRoute = All<Route>().FirstOrDefault(x => x.Id == r.ParentRouteId)?.Code,
                Workstation = All<Workstation>().FirstOrDefault(w => w.Id == r.WorkstationId)?.Name,
                Points = r.Points
            }).Concat(All<RouteFinished>()).ToArray();

        public void FinishRoute(Guid routeId)
        {
            var r = All<Route>().FirstOrDefault(x => x.Id == routeId) ?? throw new SoapFault("Маршрут не найден.");
            r.State = RouteState.FinishByHand;
            r.FinishDate = DateTime.UtcNow;
        }

        IEnumerable<RoutePoint> Points => All<Route>().SelectMany(r => r.Points ?? new RoutePoint[0]);
        public RoutePoint[] GetRoutePointsByRouteId(Guid routeId) => Points.Where(p => p.RouteId == routeId).ToArray();
        /// <summary>An object's points in the base routes (their times are 01.01.1900 plus a day shift, as the object's editor reads them).</summary>
        public RoutePoint[] GetRoutePointsByObjectId(Guid objectId) =>
            GetRoutesBase().SelectMany(r => r.Points ?? new RoutePoint[0]).Where(p => p.ObjectId == objectId).ToArray();
        public RoutePoint GetRoutePointById(Guid id) => Points.FirstOrDefault(p => p.Id == id);

        public RouteObject[] GetRouteObjects(Guid routeId) => GetRoutePointsByRouteId(routeId)
            .Select(p => All<GeoObject>().FirstOrDefault(o => o.Id == p.ObjectId)).Where(o => o != null)
            .Select(o => new RouteObject { Id = o.Id, Code = o.Code, Name = o.Name, X = o.X, Y = o.Y }).ToArray();

        public Request[] GetTaxiRequests() => All<Request>().Where(r => r.RequestStatus != RequestStatus.Finished && r.RequestStatus != RequestStatus.Completed).ToArray();

        public Request[] GetTaxiNotifyRequests() => GetTaxiRequests().Where(r => r.NotifyFrom != null && r.NotifyFrom <= DateTime.UtcNow).ToArray();

        public Guid SaveRequest(Request item, string codePrefix)
        {
            if (string.IsNullOrEmpty(item.Name))
                item.Name = codePrefix + "-" + (All<Request>().Count() + 1).ToString("0000");
            return (Guid)Put(item);
        }

        public byte[] DownloadRI_FileContent(int fileId) => store.Files.TryGetValue(fileId, out byte[] content) ? content : null;

        /// <summary>The bin of the current company: each item's section by its class, its name by the first naming member it has
        /// (a direction's: its start and finish points, as the program's delete question names it).</summary>
        public Trash[] GetDeleted() => store.Bin.Where(b => Own(b.Item)).Select(b => new Trash
        {
            Id = (Guid)Store.Get(b.Item, "Id"),
            Name = b.Item is Direction d ? $"{d.StartPoint} - {d.FinishPoint}" : new[] { "Name", "Number", "Code", "Identity", "Login" }.Select(n => Store.Get(b.Item, n)?.ToString()).FirstOrDefault(n => !string.IsNullOrEmpty(n)),
            EntityType = Kind(b.Item), ModifiedDate = b.Date, ModifiedUser = b.User,
            CreatedDate = (b.Item as BLEntity)?.CreatedDate ?? b.Date, CreatedUser = (b.Item as BLEntity)?.CreatedUser
        }).ToArray();

        public void CancelDelete(Guid id)
        {
            var b = store.Bin.FirstOrDefault(x => Equals(Store.Get(x.Item, "Id"), id));
            if (b.Item == null) throw new SoapFault("В корзине нет такой записи.");
            store.Bin.Remove(b);
            ((Entity)b.Item).Deleted = null;
            store.Put(b.Item);
        }

        // ---- messages between users -----------------------------------------------------------------------------

        public UserMessage[] GetAllUserMessages() => All<UserMessage>().Where(m => m.UserToId == user?.Id || m.UserFromId == user?.Id).ToArray();

        public Guid SendUserMessage(UserMessage item)
        {
            item.Id = item.UserMessageId = Guid.NewGuid();
            item.UserFromId = user?.Id ?? Guid.Empty;
            item.NameFrom = user?.Name;
            item.NameTo = All<User>().FirstOrDefault(u => u.Id == item.UserToId)?.Name;
            item.DateCreated = DateTime.UtcNow;
            item.IsRead = false;
            return (Guid)Put(item);
        }

        public void UpdateUserMessageRead(Guid id)
        {
            foreach (var m in All<UserMessage>().Where(m => m.Id == id))
            {
                m.IsRead = true;
                m.DateReading = DateTime.UtcNow;
            }
        }

        /// <summary>Feedback to the back-end's support: it is written to the server's log.</summary>
        public void SendFeedback(string text) => Console.WriteLine($"feedback from {UserName}: {text}");

        // ---- logs and events ------------------------------------------------------------------------------------

        IEnumerable<Log> Logs => All<Log>();

        public long GetLastLogId() => store.LastLogId;

        /// <summary>The journal of a transport, or of a GPS label (its points are logs of its ObjectId), in the period.</summary>
        public Log[] GetLogsByTransport(Guid transportId, DateTime from, DateTime to) => Logs.Where(l => (l.TransportId == transportId || l.ObjectId == transportId)
            && l.ActionDate >= from.ToUniversalTime() && l.ActionDate <= to.ToUniversalTime()).ToArray();

        /// <summary>The GPS labels with their latest point, as its location and as the label's message (Info).</summary>
        public GpsLabel[] GetGpsLabels() => All<GpsLabel>().Select(g =>
        {
            g.CurrentLocation = Logs.Where(l => l.ObjectId == g.Id && l.Location != null).OrderBy(l => l.ActionDate).LastOrDefault()?.Location;
            var p = g.CurrentLocation;
            g.Info = p == null ? new SMSInfo() : new SMSInfo { LAT = p.Y, LON = p.X, Speed = p.Speed, Valid = p.Valid, GPS = p.Valid, MOV = p.Speed > 0 };
            if (p != null) g.LastValidActionDate = p.ActionDate;
            return g;
        }).ToArray();

        public Log[] GetLogsByLastId(long lastId) => Logs.Where(l => l.LongId > lastId).ToArray();

        /// <summary>The events to be resolved: the entries that are no position, message or call (a call stays in the journal).</summary>
        public Log[] GetEvents() => Logs.Where(l => !new[] { LogType.Location, LogType.Log, LogType.InternalSpeechEstablish, LogType.ExternalSpeechEstablish }.Contains(l.Type)
            && l.State == null).ToArray();
        public Log[] GetMonitorEventStates() => GetEvents();

        public void ResolveEventState(Guid id) { foreach (var l in Logs.Where(l => l.Id == id)) l.State = 1; }

        public void ResolveEventStateAll() { foreach (var l in GetEvents()) l.State = 1; }

        /// <summary>The transport's positions (its Location records; each has a twin Log record, the device's message).</summary>
        IEnumerable<Log> Track(Guid transportId, DateTime from, DateTime to) => Logs.Where(l => l.TransportId == transportId && l.Location != null && l.Type == LogType.Location
            && l.ActionDate >= from.ToUniversalTime() && l.ActionDate <= to.ToUniversalTime()).OrderBy(l => l.ActionDate);

        public Location[] GetLocationsByTransport(Guid transportId, DateTime from, DateTime to) => Track(transportId, from, to).Select(l => l.Location).ToArray();

        public Log[] GetLogsByTransportAsReport(Guid transportId, DateTime from, DateTime to) => Track(transportId, from, to).ToArray();

        /// <summary>A new log entry, as the program writes one for a call; it shows in the next change poll.</summary>
        public Guid SetLog(LogType type, Guid? routeId, Guid? driverId, Guid? transportId, Guid? transportDeviceId, string phone) =>
            AddLog(new Log { Type = type, RouteId = routeId, DriverId = driverId, TransportId = transportId, TransportDeviceId = transportDeviceId, Info = phone });

        Guid AddLog(Log log)
        {
            log.Id = Guid.NewGuid();
            log.LongId = ++store.LastLogId;
            log.CreatedDate = log.ActionDate = DateTime.UtcNow;
            log.UserId = user?.Id;
            store.Of(nameof(Log)).Add(log);
            return log.Id;
        }

        public void UpdateLog(Guid id, string info, DateTime actionDate)
        {
            var log = Logs.FirstOrDefault(l => l.Id == id) ?? throw new SoapFault("Запись журнала не найдена.");
            log.Info = info;
            log.ActionDate = actionDate.ToUniversalTime();
        }

        /// <summary>Api: the sensors of a log point as text. Report (id, from, to, key): the values of the sensor
        /// named key at the transport's log points.</summary>
        public object GetSensorData(Guid logId, DateTime actionDate, Call c)
        {
            if (c.Service == "report")
            {
                var sensor = All<Sensor>().FirstOrDefault(s => s.Name == (string)c["key"] && s.Number != null) ?? throw new SoapFault("Датчик не найден.");
                return Track((Guid)c["id"], (DateTime)c["from"], (DateTime)c["to"])
                    .Select(l => new { Date = l.ActionDate, Value = (double)(l.Location.Sensors >> sensor.Number.Value & 1) }).ToArray();
            }
            var location = Logs.FirstOrDefault(l => l.Id == logId)?.Location;
            return location == null ? null : string.Join("; ", All<Sensor>().Where(s => s.Number != null)
                .Select(s => $"{s.Name}: {((location.Sensors >> s.Number.Value & 1) == 1 ? s.SensorOn : s.SensorOff)}"));
        }

        /// <summary>A command to a device: the back-end only records it in the log.</summary>
        public void SendCommand(string title, string identity, string phone, string command, string channel) =>
            AddLog(new Log { Type = LogType.Command, Info = $"{title}: {command}", Channel = channel,
                TransportDeviceId = All<TransportDevice>().FirstOrDefault(d => d.Identity == identity)?.Id });

        public bool ExecuteCommand(Guid routeId, string command)
        {
            var route = All<Route>().FirstOrDefault(r => r.Id == routeId);
            if (route == null) return false;
            if (command == "alarmrevoke")
                foreach (var l in Logs.Where(l => l.RouteId == routeId && l.Type == LogType.Alarm)) l.State = 1;
            AddLog(new Log { Type = LogType.Command, RouteId = routeId, TransportId = route.TransportId, Info = command });
            return true;
        }

        public void SetServiceMessageEventStateSensor(Guid transportId, string serviceMessage)
        {
            var t = All<Transport>().FirstOrDefault(x => x.Id == transportId) ?? throw new SoapFault("Транспорт не найден.");
            t.ServiceMessage = serviceMessage;
            t.ServiceMessageDate = DateTime.UtcNow;
        }

        /// <summary>A transport with a camera (CameraType > 0) has a frame at each point of its track, each frame one grey picture.</summary>
        IEnumerable<DateTime> Frames(Guid transportId) => All<Transport>().Any(t => t.Id == transportId && t.CameraType > 0)
            ? Track(transportId, DateTime.MinValue, DateTime.MaxValue).Select(l => l.ActionDate) : new DateTime[0];

        public DateTime[] GetCamerasDates(Guid transportId) => Frames(transportId).Select(d => d.ToLocalTime().Date).Distinct().ToArray();

        /// <summary>The frames of the given days; no days: all frames.</summary>
        public TransportVideo[] GetCamerasInfo(Guid transportId, DateTime[] dates) => Frames(transportId).Where(d => dates == null || dates.Contains(d.ToLocalTime().Date))
            .Select(d => new TransportVideo { ActionDate = d, FileName0 = d.Ticks + ".jpg", FileSize0 = 1 }).ToArray();

        public byte[] GetImage(string cameraIP, string fileName)
        {
            using (var b = new System.Drawing.Bitmap(320, 240)) using (var g = System.Drawing.Graphics.FromImage(b)) using (var m = new System.IO.MemoryStream())
            {
                g.Clear(System.Drawing.Color.Gray);
                b.Save(m, System.Drawing.Imaging.ImageFormat.Jpeg);
                return m.ToArray();
            }
        }

        /// <summary>The names of the given kind (Transport, Driver, Partner, Direction, Client) among the requests finished in the period.</summary>
        public string[] GetRequestFinishedGroups(DateTime from, DateTime to, EntityType type) => All<RequestFinished>()
            .Where(r => r.StartDate >= from.ToUniversalTime() && r.StartDate <= to.ToUniversalTime())
            .Select(r => Store.Get(r, type == EntityType.Client ? "ClientName" : type.ToString()) as string)
            .Where(n => !string.IsNullOrEmpty(n)).Distinct().ToArray();

        public void SendError(string user, string message, string details) => Console.Error.WriteLine($"client error from {user}: {message}\n{details}");

        /// <summary>The odometer at a date: the last reading saved before it, plus the distance of the track since.</summary>
        public long GetTransportOdometr(DateTime date, Guid transportId)
        {
            var last = All<TransportOdometr>().Where(o => o.TransportId == transportId && o.ActionDate <= date.ToUniversalTime()).OrderBy(o => o.ActionDate).LastOrDefault();
            return (last?.Odometr ?? 0) + (long)Reports.Distance(Track(transportId, last?.ActionDate ?? DateTime.MinValue, date).ToList());
        }

        public void SaveTransportOdometr(TransportOdometr item, int lastTO, int oldLastTO)
        {
            Put(item);
            var t = All<Transport>().FirstOrDefault(x => x.Id == item.TransportId);
            if (t != null) t.LastTO = lastTO;
        }

        /// <summary>Engine hours at a date: the last reading saved before it, plus the time with the ignition on since.</summary>
        public long GetTransportMotoHours(DateTime date, Guid transportId)
        {
            var last = All<TransportMotoHours>().Where(o => o.TransportId == transportId && o.ActionDate <= date.ToUniversalTime()).OrderBy(o => o.ActionDate).LastOrDefault();
            var track = Track(transportId, last?.ActionDate ?? DateTime.MinValue, date).ToList();
            long ticks = 0;
            for (int i = 1; i < track.Count; i++)
                if ((track[i - 1].Location.Sensors & Reports.Ignition) != 0) ticks += (track[i].ActionDate - track[i - 1].ActionDate).Ticks;
            return (last?.MotoHours ?? 0) + ticks;
        }

        public void SaveTransportMotoHours(TransportMotoHours item, long lastTO, long oldLastTO)
        {
            Put(item);
            var t = All<Transport>().FirstOrDefault(x => x.Id == item.TransportId);
            if (t != null) t.LastTOMotoHours = lastTO;
        }

        // ---- the Monitor service --------------------------------------------------------------------------------

        /// <summary>The monitoring table: each transport with its last known position.</summary>
        public DataSet GetMonitor()
        {
            var set = new DataSet("Monitor");
            var table = set.Tables.Add("Transport");
            foreach (var (name, type) in new[] { ("Id", typeof(Guid)), ("Number", typeof(string)), ("ActionDate", typeof(DateTime)), ("X", typeof(double)), ("Y", typeof(double)), ("Speed", typeof(int)) })
                table.Columns.Add(name, type);
            foreach (var t in All<Transport>())
            {
                var last = Logs.Where(l => l.TransportId == t.Id && l.Location != null).OrderBy(l => l.ActionDate).LastOrDefault();
                table.Rows.Add(t.Id, t.Number, (object)last?.ActionDate ?? DBNull.Value, (object)last?.Location.X ?? DBNull.Value, (object)last?.Location.Y ?? DBNull.Value, (object)last?.Location.Speed ?? DBNull.Value);
            }
            return set;
        }
    }
}
