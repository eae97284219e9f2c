/*
 * Connects the shared reports component to the application's cache by assigning delegates and
 * settings on the type Renvolix.Monitoring.Reports.ReportControl itself, so they are shared by
 * every instance rather than held per instance. The constructor sets the proxy and the permission
 * check; the Activate command then wires every data provider and the map settings. Each provider
 * reads from Singleton<Cache> and maps core b2b entities (routes, locations, sensors, objects,
 * events) into the report data types. Times bound for the report are mostly turned into local
 * time, while location queries send their range in UTC. InitializeComponent lays out two tabs, the
 * second of which starts hidden.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Renvolix.Monitoring.Reports;
using Renvolix.Monitoring.Core;
using Renvolix.TELRILIX.Monitoring.Controls.Report;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.Monitoring.Reports.Data;
using RoutePoint = Renvolix.Monitoring.Reports.Data.RoutePoint;
using Location = Renvolix.Monitoring.Reports.Data.Location;
using ObjectSelector = Renvolix.Monitoring.Core.b2b_report.ObjectSelector;

namespace Renvolix.TELRILIX.Monitoring.Controls.Report
{
    // Inside the namespace, so they come before the namespaces of Controls named alike.
    using Route = Renvolix.Monitoring.Reports.Data.Route;
    using Enumeration = Renvolix.Monitoring.Core.b2b.Enumeration;
    using GpsLabel = Renvolix.Monitoring.Core.b2b.GpsLabel;
    using TransportDevice = Renvolix.Monitoring.Core.b2b.TransportDevice;
    using Sensor = Renvolix.Monitoring.Core.b2b.Sensor;
    using Transport = Renvolix.Monitoring.Core.b2b.Transport;
    using Log = Renvolix.Monitoring.Core.b2b.Log;

    public partial class ReportControl : Renvolix.TELRILIX.Monitoring.Controls.BaseControl
    {
        log4net.ILog logger = log4net.LogManager.GetLogger(typeof(Renvolix.TELRILIX.Monitoring.Controls.Report.ReportControl));
        /// <summary>
        /// Tab host built in InitializeComponent: the first page holds the report builder and the
        /// second holds the mail reports page, which starts with PageVisible set to false.
        /// </summary>
        DevExpress.XtraTab.XtraTabControl Reports;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Renvolix.Monitoring.Reports.ReportControl reportControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private MailReportsControl mailReportsControl;

        public ReportControl()
        {
            // The proxy and the permission callback are set before InitializeComponent, so they
            // are already in place when it creates the embedded report control and the mail
            // reports control.
            Renvolix.Monitoring.Reports.ReportControl.Proxy = Program.Proxy.GetProxy();
            Renvolix.Monitoring.Reports.ReportControl.GetUserPermission = new Renvolix.Monitoring.Reports.Data.UserPermissionDelegate(GetUserPermission);
            InitializeComponent();
        }

        /// <summary>
        /// Only CommandEventArgs.Activate does anything here; every other command is ignored.
        /// Rewiring on each activation points the shared delegates at this instance's methods
        /// again.
        /// </summary>
        protected override void OnSetCommand(CommandEventArgs args)
        {
            if (args == CommandEventArgs.Activate)
            {
                Renvolix.Monitoring.Reports.ReportControl.GetTransports = new Renvolix.Monitoring.Reports.Data.TransportDelegate(GetTransports);
                Renvolix.Monitoring.Reports.ReportControl.GetLocations = new Renvolix.Monitoring.Reports.Data.LocationDelegate(GetLocations);
                Renvolix.Monitoring.Reports.ReportControl.GetAllLocations = new Renvolix.Monitoring.Reports.Data.LocationDelegate(GetAllLocations);
                Renvolix.Monitoring.Reports.ReportControl.GetObjects = new Renvolix.Monitoring.Reports.Data.ObjectDelegate(GetObjects);
                Renvolix.Monitoring.Reports.ReportControl.GetObjectTypes = new Renvolix.Monitoring.Reports.Data.ObjectDelegate(GetObjectTypes);
                Renvolix.Monitoring.Reports.ReportControl.GetRoutes = new Renvolix.Monitoring.Reports.Data.RouteDelegate(GetRoutes);
                Renvolix.Monitoring.Reports.ReportControl.GetViolations = new Renvolix.Monitoring.Reports.Data.ViolationDelegate(GetViolations);
                Renvolix.Monitoring.Reports.ReportControl.GetFuels = new Renvolix.Monitoring.Reports.Data.FuelDelegate(GetFuels);
                Renvolix.Monitoring.Reports.ReportControl.GetAddress = new Renvolix.Monitoring.Reports.Data.AddressDelegate(GetAddress);
                Renvolix.Monitoring.Reports.ReportControl.GetGpsLabel = new Renvolix.Monitoring.Reports.Data.GpsLabelDelegate(GetGpsLabel);
                // The map URL comes from the MapService setting by swapping "search.asmx" for
                // "map.ashx". For example, ".../search.asmx" becomes ".../map.ashx". The match is
                // ordinal and case-sensitive, so a setting without that exact text passes through
                // unchanged.
                Renvolix.Monitoring.Reports.Map.MapView.UrlMap = Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.MapService.Replace("search.asmx", "map.ashx");
                Renvolix.Monitoring.Reports.Map.MapView.LocalMap = Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.LocalMap;
                Renvolix.Monitoring.Reports.Map.MapView.MEMap = Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.MobileParkMap;
            }
        }

        /// <summary>
        /// A user with no permission record gets false for both reading and editing. With edit
        /// true, only CanEdit is checked and CanRead is ignored.
        /// </summary>
        public bool GetUserPermission(EntityType type, bool edit)
        {
            UserPermission up = Utils.GetUserPermission(Program.CurrentUser, type);
            if (up == null) return false;
            else if (edit) return up.CanEdit;
            else return up.CanRead;
        }

        /// <summary>
        /// Builds one selector per cached GPS label. The group name is looked up in the group
        /// cache; a missing GroupId, or an id the cache does not know, yields the placeholder group
        /// text.
        /// </summary>
        public List<GpsLabelSelector> GetGpsLabel()
        {
            List<GpsLabelSelector> list = new List<GpsLabelSelector>();
            foreach (GpsLabel it in Singleton<Cache>.Instance.GetGpsLabels())
            {
                list.Add(new GpsLabelSelector()
                {
                    Name = it.Name,
                    Id = it.Id,
                    Group = it.GroupId == null || Singleton<Cache>.Instance.GetGroups().GetByKey(it.GroupId.Value) == null ? "< без группы >" : Singleton<Cache>.Instance.GetGroups().GetByKey(it.GroupId.Value).Name
                });
            }
            return list;
        }

        /// <summary>
        /// An address that is already there is returned as is, including a whitespace-only one.
        /// Only null or empty triggers reverse geocoding of x and y through the Gis singleton,
        /// which is passed 250 as its third argument.
        /// </summary>
        public string GetAddress(string address, double x, double y)
        {
            if (string.IsNullOrEmpty(address))
            {
                return Singleton<Gis>.Instance.GeoCoding(x, y, 250);
            }
            return address;
        }

        /// <summary>
        /// Type 0 hands off to GetRoutesList, which lists active routes. Any other type builds
        /// finished routes between from and to, with per-point status and the PointAll,
        /// PointComplited and PointError counters.
        /// </summary>
        public List<Route> GetRoutes(DateTime from, DateTime to, int type)
        {
            if (type == 0)
                return GetRoutesList(from, to, type);

            List<Route> list = new List<Route>();

            CoreBindingList<RouteFinished> rf = Singleton<Cache>.Instance.GetRoutesFinished(from, to);
            foreach (RouteFinished rOld in rf)
            {
                // Route events are fetched once per route and then scanned for each of its points.
                FilterBindingList<RouteEvent> updateroute = Singleton<Cache>.Instance.GetRouteEventsByRoute(rOld.Id);
                Route r = new Route() { Id = rOld.Id, Transport = rOld.Transport, Name = rOld.Code, StartDate = rOld.StartDate.ToLocalTime(), FinishDate = rOld.FinishDate.ToLocalTime() };
                r.Points = new List<RoutePoint>();
                foreach (Renvolix.Monitoring.Core.b2b.RoutePoint rp in Singleton<Cache>.Instance.GetRoutePointsByRouteId(rOld.Id))
                {
                    // FinishDate defaults to the scheduled EntryTo. It is replaced below only when
                    // the point's object is found in the cache.
                    RoutePoint point = new RoutePoint();
                    point.IsService = rp.Service;
                    point.StartDate = rp.EntryFrom.ToLocalTime();
                    point.FinishDate = rp.EntryTo.ToLocalTime();
                    GeoObject go = Singleton<Cache>.Instance.GetObjects().GetByKey(rp.ObjectId);
                    // A point whose object is not in the cache is still added, but it keeps only
                    // IsService and the two schedule dates, and it counts toward none of the route
                    // counters.
                    if (go != null)
                    {
                        r.PointAll++;
                        point.ScheduleDate = rp.EntryFrom.ToLocalTime();
                        point.ScheduleDateFrom = rp.EntryFrom.ToLocalTime();
                        point.ScheduleDateTo = rp.EntryTo.ToLocalTime();
                        // FinishDate becomes the actual entry time in local time, or null when the
                        // point was never entered.
                        if (rp.EntryDate != null)
                            point.FinishDate = rp.EntryDate.Value.ToLocalTime();
                        else
                            point.FinishDate = rp.EntryDate;

                        // Every route event for this point overwrites FinishDate, so the last
                        // matching event in list order wins. Any exception during the scan is
                        // swallowed, and whatever FinishDate was set so far is kept.
                        try
                        {
                            foreach (RouteEvent co in updateroute)
                            {
                                if (co.RoutePointId == rp.Id)
                                {
                                    point.FinishDate = co.ActionDate.ToLocalTime();
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }

                        // For finished or current points, RealStartDate tracks the earliest
                        // FinishDate and RealFinishDate the latest. DrivingTime is the span
                        // between them in ticks. For example, points at 10:00 and 12:30 give 2.5
                        // hours, which is 90,000,000,000 ticks.
                        if ((rp.State == RoutePointState.Finished || rp.State == RoutePointState.Current))
                        {
                            if(point.FinishDate != null && (r.RealStartDate == null || r.RealStartDate > point.FinishDate.Value)) r.RealStartDate = point.FinishDate;
                            if(point.FinishDate != null && (r.RealFinishDate == null || r.RealFinishDate < point.FinishDate.Value)) r.RealFinishDate = point.FinishDate;
                            if(r.RealStartDate != null && r.RealFinishDate != null)
                                r.DrivingTime = (r.RealFinishDate.Value.Subtract(r.RealStartDate.Value).Ticks);
                        }

                        point.Name = go.Code;
                        point.Title = go.Name;
                        point.Address = go.Address;
                        if (go.ContactPhone != null)
                        {
                            // Only the part of the contact phone before the first '|' is shown.
                            // For example, "111|222" gives "111".
                            string[] array = go.ContactPhone.Split('|');
                            if (array.Length != 0) point.Phone = array[0];
                        }
                        if (go.EnumerationId.HasValue)
                        {
                            Enumeration ent = Singleton<Cache>.Instance.GetEnumeration(go.EnumerationId.Value);
                            if (ent != null)
                                point.Type = ent.Name;
                        }
                        // A point that is switched off gets the excluded status and no finish
                        // date, and it counts toward neither completed nor error.
                        if (rp.On == false)
                        {
                            point.Status = "исключен";
                            point.FinishDate = null;
                        }
                        else if ((rp.State == RoutePointState.Current && rp.Service == false) || (rp.State == RoutePointState.Finished && rp.Service))
                        {
                            r.PointComplited++;
                            if (rp.EntryDate > rp.EntryFrom && rp.EntryDate < rp.EntryTo)
                                point.Status = "по графику";
                            else
                                point.Status = "вне графика";
                        }
                        else
                        {
                            // Every other enabled point counts as an error, and its finish date is
                            // cleared.
                            point.Status = "не осблужен";
                            point.FinishDate = null;
                            r.PointError++;
                        }
                    }
                    r.Points.Add(point);
                }

                list.Add(r);
            }

            return list;
        }
        
        /// <summary>
        /// Lists the cached routes that are not started, followed by those in monitoring. Points
        /// carry schedule dates, name, address and phone, but no status, counters or real dates.
        /// </summary>
        public  List<Route> GetRoutesList(DateTime from, DateTime to, int type) {
            List<Route> list = new List<Renvolix.Monitoring.Reports.Data.Route>();

            List<Renvolix.Monitoring.Core.b2b.Route> lr = new List<Renvolix.Monitoring.Core.b2b.Route>();
            lr.AddRange(Singleton<Cache>.Instance.GetRoutesNotStarted());
            lr.AddRange(Singleton<Cache>.Instance.GetRoutesInMonitoring());
            foreach (Renvolix.Monitoring.Core.b2b.Route rOld in lr)
            {
                Route r = new Route() { Id = rOld.Id };
                // Transport is filled with the transport's Number only when TransportId resolves
                // in the cache; otherwise it stays unset.
                if (rOld.TransportId != null && Singleton<Cache>.Instance.GetTransports(true).GetByKey(rOld.TransportId.Value) != null) r.Transport = Singleton<Cache>.Instance.GetTransports(true).GetByKey(rOld.TransportId.Value).Number;
                r.Name = rOld.Code;
                r.StartDate = rOld.StartDate.ToLocalTime();
                r.FinishDate = rOld.FinishDate.ToLocalTime();
                r.Points = new List<RoutePoint>();
                foreach (Renvolix.Monitoring.Core.b2b.RoutePoint rp in Singleton<Cache>.Instance.GetRoutePointsByRouteId(rOld.Id))
                {
                    RoutePoint point = new RoutePoint();
                    point.IsService = rp.Service;
                    point.StartDate = rp.EntryFrom.ToLocalTime();
                    point.FinishDate = rp.EntryTo.ToLocalTime();
                    GeoObject go = Singleton<Cache>.Instance.GetObjects().GetByKey(rp.ObjectId);
                    if (go != null)
                    {
                        // Code and name are combined into one label. For example, code "A12" with
                        // name "Store" gives "A12 (Store)".
                        point.Name = go.Code + " (" + go.Name + ")";
                        point.Address = go.Address;
                        if (go.ContactPhone != null)
                        {
                            string[] array = go.ContactPhone.Split('|');
                            if (array.Length != 0) point.Phone = array[0];
                        }
                    }
                    r.Points.Add(point);
                }
                list.Add(r);
            }
            
            return list;
        }


        /// <summary>
        /// Only the transport's first device is read, and only its first sensor of type Fuel. Its
        /// calibration table is loaded on demand and stored back on the SensorMap, so later calls
        /// reuse it. A null or empty device list returns an empty list.
        /// </summary>
        public List<FuelMark> GetFuels(Guid id)
        {
            List<FuelMark> list = new List<FuelMark>();
            CoreBindingList<TransportDevice> bl = Singleton<Cache>.Instance.GetTransportDevices(id);
            if (bl != null && bl.Count > 0)
            {
                // Получаем единственное устройство
                if (bl[0].Sensors != null)
                {
                    foreach (SensorMap sm in bl[0].Sensors)
                    {
                        Sensor sensor = Singleton<Cache>.Instance.GetSensors().GetByKey(sm.SensorId);
                        if (sensor != null && sensor.Type == SensorType.Fuel)
                        {
                            if (sm.FuelCalibrations == null)
                                sm.FuelCalibrations = Singleton<Cache>.Instance.GetFuelCalibration(sm.Id);
                            if (sm.FuelCalibrations != null)
                            {
                                foreach (FuelCalibration it in sm.FuelCalibrations)
                                {
                                    // If the calibration value has a fractional part, the (int)
                                    // cast drops it, so 12.9 becomes 12.
                                    list.Add(new FuelMark()
                                    {
                                        Mark = it.Code,
                                        Value = (int)it.Value
                                    });
                                }
                            }
                            // The loop stops at the first fuel sensor even when it has no
                            // calibrations, so later fuel sensors are never consulted.
                            break;
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds one selector per cached transport. A null FuelTank becomes 0, a null or empty
        /// Mark becomes "", a driver that cannot be resolved becomes "", and a group that cannot be
        /// resolved becomes the placeholder group text.
        /// </summary>
        public List<TransportSelector> GetTransports()
        {
            List<TransportSelector> list = new List<TransportSelector>();
            foreach (Transport t in Singleton<Cache>.Instance.GetTransports(true))
            {
                list.Add(new TransportSelector()
                {
                    Name = t.Number,
                    Id = t.Id,
                    Number = t.Code,
                    FuelTank = t.FuelTank.GetValueOrDefault(),
                    Mark = String.IsNullOrEmpty(t.Mark) ? "" : t.Mark,
                    DriverName = t.DriverId == null || Singleton<Cache>.Instance.GetDrivers().GetByKey(t.DriverId.Value) == null ? "" : Singleton<Cache>.Instance.GetDrivers().GetByKey(t.DriverId.Value).Name,
                    Group = t.GroupId == null || Singleton<Cache>.Instance.GetGroups().GetByKey(t.GroupId.Value) == null ? "< без группы >" : Singleton<Cache>.Instance.GetGroups().GetByKey(t.GroupId.Value).Name,
                    Fuel = t.Fuel,
                    Type = t.Type.ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// Returns the name and id of each enumeration entry registered for the GeoObject entity
        /// type.
        /// </summary>
        public List<ObjectSelector> GetObjectTypes()
        {
            List<ObjectSelector> list = new List<ObjectSelector>();

            foreach (Enumeration o in Singleton<Cache>.Instance.GetEnumeration(EntityType.GeoObject))
            {
                ObjectSelector os = new ObjectSelector()
                {
                    Name = o.Name,
                    Id = o.Id
                };
                list.Add(os);
            }

            return list;
        }

        /// <summary>
        /// Each cached object becomes a selector. An object with zone vertices gets them as a
        /// polygon in ascending Order; one without them and with Radius 0 gets a radius of 300, so
        /// an object with radius 0 and no zone is reported as a 300 circle.
        /// </summary>
        public List<ObjectSelector> GetObjects()
        {
            List<ObjectSelector> list = new List<ObjectSelector>();

            foreach (GeoObject o in Singleton<Cache>.Instance.GetObjects())
            {
                ObjectSelector os = new ObjectSelector()
                {
                    Name = o.Code,
                    Group = o.GroupId == null || Singleton<Cache>.Instance.GetGroups().GetByKey(o.GroupId.Value) == null ? "< без группы >" : Singleton<Cache>.Instance.GetGroups().GetByKey(o.GroupId.Value).Name,
                    Title = o.Name,
                    Address = o.Address,
                    Id = o.Id,
                    X = o.X,
                    Y = o.Y,
                    EnumerationId = o.EnumerationId,
                    Radius = o.Radius,
                    Monitored = o.Monitored
                };
                list.Add(os);
                if (o.GeoZone != null && o.GeoZone.Length > 0)
                {
                    List<Renvolix.Monitoring.Core.b2b_report.GeoZone> gl = new List<Renvolix.Monitoring.Core.b2b_report.GeoZone>();
                    // OrderBy is stable, so vertices that share an Order value keep their stored
                    // sequence.
                    foreach (Renvolix.Monitoring.Core.b2b.GeoZone g in System.Linq.Enumerable.OrderBy(o.GeoZone, x => x.Order)) gl.Add(new Renvolix.Monitoring.Core.b2b_report.GeoZone() { X = g.X, Y = g.Y });
                    os.GeoZones = gl.ToArray();
                }
                else
                    if (os.Radius == 0) os.Radius = 300;
            }

            return list;
        }

        /// <summary>
        /// id must be a boxed Guid. Unboxing anything else throws InvalidCastException, and null
        /// throws NullReferenceException. The range is converted to UTC before the cache query.
        /// </summary>
        public List<Location> GetLocations(object id, DateTime from, DateTime to, bool asreport)
        {
            List<Location> list = new List<Location>();
            var b2blist = Singleton<Cache>.Instance.GetLocationsByTransport((Guid)id, from.ToUniversalTime(), to.ToUniversalTime());
            foreach (Renvolix.Monitoring.Core.b2b.Location loc in b2blist)
            {
                // Points flagged invalid are skipped entirely.
                if (loc.Valid == false) continue;

                // MaxSpeed is never below the current speed: Speed 80 with MaxSpeed 60 gives 80. A
                // null fuel reading becomes FSensor 0, and ActionDate is copied without time zone
                // conversion.
                list.Add(new Location()
                {
                    ActionDate = loc.ActionDate,
                    Address = loc.Address,
                    DifferenceDistance = loc.DifferenceDistance,
                    MaxSpeed = Math.Max(loc.Speed, loc.MaxSpeed),
                    Speed = loc.Speed,
                    X = loc.X,
                    Y = loc.Y,
                    AccelMaxNeg = loc.AccelMaxNeg,
                    AccelMaxPos = loc.AccelMaxPos,
                    FSensor = loc.Fuel == null ? 0 : (int)loc.Fuel.Value,
                    FuelType = loc.FuelType,
                    GsmRssi = loc.GsmRssi,
                    MessageNumber = loc.MessageNumber,
                    Distance = loc.TotalDistance,
                    Sensors = loc.Sensors
                });
            }
            // The result is sorted with LocationByDateComparer whatever order the cache returned.
            list.Sort(new LocationByDateComparer());
            return list;
        }

        /// <summary>
        /// Unlike GetLocations, this keeps points flagged invalid, adds PowerVolt and AipVolt, and
        /// omits the fuel and distance fields. asreport picks the source: the cached location
        /// query, or report logs fetched through the cache's api member.
        /// </summary>
        public List<Location> GetAllLocations(object id, DateTime from, DateTime to, bool asreport)
        {
            List<Location> list = new List<Location>();

            if (!asreport)
            {
                var b2blist = Singleton<Cache>.Instance.GetLocationsByTransport((Guid)id, from.ToUniversalTime(), to.ToUniversalTime());
                foreach (Renvolix.Monitoring.Core.b2b.Location loc in b2blist)
                {
                    list.Add(new Location()
                    {
                        ActionDate = loc.ActionDate,
                        Address = loc.Address,
                        DifferenceDistance = loc.DifferenceDistance,
                        MaxSpeed = Math.Max(loc.Speed, loc.MaxSpeed),
                        Speed = loc.Speed,
                        X = loc.X,
                        Y = loc.Y,
                        AccelMaxNeg = loc.AccelMaxNeg,
                        AccelMaxPos = loc.AccelMaxPos,
                        GsmRssi = loc.GsmRssi,
                        Sensors = loc.Sensors,
                        PowerVolt = loc.PowerVolt,
                        AipVolt = loc.AipVolt,
                        MessageNumber = loc.MessageNumber
                    });
                }
            }
            else
            {
                var logs = Singleton<Cache>.Instance.api.GetLogsByTransportAsReport((Guid)id, from.ToUniversalTime(), to.ToUniversalTime());

                // Log entries without a Location are skipped.
                foreach (Log l in logs)
                {
                    if (l.Location != null)
                    {
                        list.Add(new Location()
                        {
                            ActionDate = l.Location.ActionDate,
                            Address = l.Location.Address,
                            DifferenceDistance = l.Location.DifferenceDistance,
                            MaxSpeed = Math.Max(l.Location.Speed, l.Location.MaxSpeed),
                            Speed = l.Location.Speed,
                            X = l.Location.X,
                            Y = l.Location.Y,
                            AccelMaxNeg = l.Location.AccelMaxNeg,
                            AccelMaxPos = l.Location.AccelMaxPos,
                            GsmRssi = l.Location.GsmRssi,
                            Sensors = l.Location.Sensors,
                            PowerVolt = l.Location.PowerVolt,
                            AipVolt = l.Location.AipVolt,
                            MessageNumber = l.Location.MessageNumber
                        });
                    }
                }
            }

            // Both branches end with the same date sort, so callers get chronological order
            // whichever source was used.
            list.Sort(new LocationByDateComparer());
            return list;
        }

        /// <summary>
        /// type selects the importance levels: 0 returns nothing, 1 warnings, 2 critical events, 3
        /// both. Any other value matches neither condition, so it also returns an empty list. id
        /// must be a boxed Guid route id.
        /// </summary>
        public static List<Violation> GetViolations(object id, int type)
        {
            List<Violation> list = new List<Violation>();
            if (type == 0) return list;

            foreach (RouteEvent e in Singleton<Cache>.Instance.GetRouteEventsByRoute((Guid)id))
            {
                // && binds tighter than ||, so each importance level is paired with its own set of
                // type values.
                if ((e.Impotance == CategortyImportance.Critical) && (type == 2 || type == 3) ||
                    (e.Impotance == CategortyImportance.Warning) && (type == 1 || type == 3))
                {
                    Violation v = new Violation();
                    v.DateTime = e.ActionDate.ToLocalTime(); ;
                    // The event type is turned into a display name by Utils.GetEventTypeName, and
                    // the event's Info text goes into Object.
                    v.Name = Utils.GetEventTypeName(e.EventType);
                    v.Address = e.Address;
                    v.Object = e.Info;
                    list.Add(v);
                }
            }

            return list;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, and only if it was
            // ever created. The base class is always given its turn.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// imageStatus belongs to the base control, and its image stream is loaded from this type's
        /// resources. The BeginInit and SuspendLayout calls are paired with EndInit and
        /// ResumeLayout at the end, so layout runs once after all children are added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportControl));
            this.Reports = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.reportControl1 = new Renvolix.Monitoring.Reports.ReportControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.mailReportsControl = new Renvolix.Monitoring.Reports.MailReportsControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reports)).BeginInit();
            this.Reports.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // Reports
            // 
            this.Reports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Reports.Location = new System.Drawing.Point(0, 0);
            this.Reports.Name = "Reports";
            this.Reports.SelectedTabPage = this.xtraTabPage1;
            this.Reports.Size = new System.Drawing.Size(468, 449);
            this.Reports.TabIndex = 1;
            this.Reports.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.reportControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(462, 423);
            this.xtraTabPage1.Text = "Построение отчетов";
            // 
            // reportControl1
            // 
            this.reportControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportControl1.Location = new System.Drawing.Point(0, 0);
            this.reportControl1.Name = "reportControl1";
            this.reportControl1.Size = new System.Drawing.Size(462, 423);
            this.reportControl1.TabIndex = 1;
            // 
            // mailReportsControl
            // 
            this.mailReportsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mailReportsControl.Location = new System.Drawing.Point(0, 0);
            this.mailReportsControl.Name = "mailReportsControl";
            this.mailReportsControl.Size = new System.Drawing.Size(462, 423);
            this.mailReportsControl.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.mailReportsControl);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(462, 423);
            this.xtraTabPage2.Text = "Отчеты на почту";
            this.xtraTabPage2.PageVisible = false;
            // 
            // ReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Reports);
            this.Name = "ReportControl";
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reports)).EndInit();
            this.Reports.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
