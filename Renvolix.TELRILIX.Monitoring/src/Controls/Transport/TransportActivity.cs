/*
 * Shows one monitored entity (a transport, driver, route or finished route) as a map, an info
 * panel with a camera picture, a log list and a route event list. DataBind sends the bound item to
 * each child control, selects its map marker and decides whether the map moves. FillTrace rebuilds
 * the "Trace" layer from the rows currently in the log list. It runs again when trace buttons are
 * toggled, when the log list raises a command, or when the static trace colour event fires. A
 * 15-second timer loads the latest camera snapshot for a transport through a queued background
 * task. Cache-transport changes keep the map on the bound vehicle while auto-search is on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Renvolix.TELRILIX.Monitoring.Controls.Log;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.TELRILIX.Monitoring.Controls.Route;
using GMap.NET;
using Renvolix.Locator.TrackMan;
using Renvolix.Monitoring.Core;
using Renvolix.TELRILIX.Monitoring.Controls.Map;
using Renvolix.TELRILIX.Monitoring.Controls.Transport.Info;
using DevExpress.XtraBars;
using Renvolix.TELRILIX.Monitoring.Properties;
using System.Windows.Forms.VisualStyles;
using System.Drawing;
using Renvolix.TELRILIX.Monitoring.Utils;

namespace Renvolix.TELRILIX.Monitoring.Controls.Transport
{
    using RouteType = Renvolix.Monitoring.Core.b2b.RouteType;
    using Driver = Renvolix.Monitoring.Core.b2b.Driver;
    using Transport = Renvolix.Monitoring.Core.b2b.Transport;
    using Route = Renvolix.Monitoring.Core.b2b.Route;
    using Log = Renvolix.Monitoring.Core.b2b.Log;

    public partial class TransportActivity : BaseControl
    {

        #region Events

        /// <summary>
        /// Raised with the log list's own sender and arguments each time logList1 raises Command,
        /// so the owner of this control can react to log commands.
        /// </summary>
        public event EventHandler<CommandEventArgs> LogCommand;

        #endregion

        #region Private Fields

        /// <summary>
        /// Created in the constructor only when the cache is started. DataBind fills it with route
        /// point markers and the route zone for Route and RouteFinished items.
        /// </summary>
        RouteLayer routeLayer = null;
        
        #endregion

        #region Constructors
        /// <summary>
        /// Child controls exist only after InitializeComponent, so it must run before any wiring.
        /// When the cache isn't started, no layers are added and no handlers are attached.
        /// </summary>
        public TransportActivity()
        {
            InitializeComponent();
            if (Cache.Instance.IsStarted)
            {
                // FillTrace and mapView1_ShowTraceChanged look this layer up by the name "Trace",
                // so the name must stay in step with them.
                mapView1.InsertLayer(0, new TraceLayer(mapView1.MainMap, "Trace"));
                // The trace starts visible or hidden to match the initial state of the show-trace
                // button.
                mapView1.MainMap["Trace"].Visible = mapView1.btnShowTrace.Down;
                mapView1.MainMap.MarkerClick += new MarkerClick(MainMap_MarkerClick);
                // A marker click reaches two handlers: MainMap_MarkerClick, which may also open
                // the log dialog, and the log list's own selection.
                mapView1.MainMap.MarkerClick += new MarkerClick(logList1.SelectMarker);
                mapView1.MainMap.MarkerDoubleClick += new MarkerDoubleClick(logList1.MarkerDoubleClick);
                mapView1.btnShowLbsLocation.DownChanged += new ItemClickEventHandler(btnShowLbsLocation_DownChanged);
                // The event is static on MapView, so Dispose unsubscribes it. Otherwise the static
                // event would keep a reference to this control after disposal.
                Map.MapView.TraceColorChanged += new EventHandler(MapView1_TraceColorChanged);
                mapView1.UpdateSlider();
                // Both lists send their centering requests to OnCenterMap.
                routeEventList1.OnCenterMap += new RouteEventList.CenterMapEventHandler(OnCenterMap);
                logList1.OnCenterMap += new RouteEventList.CenterMapEventHandler(OnCenterMap);
                routeLayer = new RouteLayer(mapView1.MainMap, "Route");
                mapView1.AddLayer(routeLayer);
                mapView1.btnTransportCenter.Visibility = BarItemVisibility.Always;
                // Used to follow the bound vehicle on the map as the cache updates its location.
                Cache.Instance.GetTransports(true).ListChanged += new System.ComponentModel.ListChangedEventHandler(TransportActivity_ListChanged);
                // The designer already wires logList1.Command to logList1_Command, which rebuilds
                // the trace. This second handler forwards the same command to LogCommand
                // subscribers.
                logList1.Command += new EventHandler<CommandEventArgs>(LogList1_Command);
            }
        }

        /// <summary>
        /// The event is static, so a colour change made in any MapView redraws this trace with the
        /// current slider colours.
        /// </summary>
        private void MapView1_TraceColorChanged(object sender, EventArgs e)
        {
            FillTrace();
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Passes the edit flag down to the info panel and the map. The null guard skips that step
        /// while infoTransportFord1 hasn't been created yet.
        /// </summary>
        public override bool AllowEdit
        {
            get
            {
                return base.AllowEdit;
            }
            set
            {
                base.AllowEdit = value;
                if (infoTransportFord1 != null)
                {
                    infoTransportFord1.AllowEdit = value;
                    mapView1.AllowEdit = value;
                }
            }
        }

        /// <summary>
        /// panel1 holds the info panel and the camera picture. DataBind also sets its visibility,
        /// so a later bind overrides this value.
        /// </summary>
        public bool ShowRightPanel
        {
            get
            {
                return panel1.Visible;
            }
            set
            {
                panel1.Visible = value;
            }
        }
        #endregion

        #region Private Methods



        #endregion

        #region Event Handlers

        void LogList1_Command(object sender, CommandEventArgs e)
        {
            if (LogCommand != null)
                LogCommand(sender, e);
        }

        /// <summary>
        /// Redraws the trace with or without LBS points, then saves the button state to user
        /// settings so it is restored on the next start.
        /// </summary>
        void btnShowLbsLocation_DownChanged(object sender, ItemClickEventArgs e)
        {
            FillTrace();
            Settings.Default.btnShowLbsLocationActive = mapView1.btnShowLbsLocation.Down;
            Settings.Default.Save();
        }

        /// <summary>
        /// Only ItemChanged is handled, and e.NewIndex indexes the same cached list. The map
        /// recenters only when auto-search is down and the changed transport is the bound transport
        /// or the bound route's transport. PointLatLng takes latitude first, so Y is passed before
        /// X.
        /// </summary>
        void TransportActivity_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged)
            {
                Transport transport = Singleton<Cache>.Instance.GetTransports(true)[e.NewIndex];
                if (CurrentItem is Transport && transport.Id == CurrentItem.Id)
                {
                    if (transport.CurrentLocation != null && mapView1.btnAutoSearch.Down)
                        mapView1.MainMap.CurrentPosition = new PointLatLng(transport.CurrentLocation.Y, transport.CurrentLocation.X);
                }
                else
                {

                    if (CurrentItem is Route && transport.Id == (CurrentItem as Route).TransportId
                        && transport.CurrentLocation != null && mapView1.btnAutoSearch.Down)
                        mapView1.MainMap.CurrentPosition = new PointLatLng(transport.CurrentLocation.Y, transport.CurrentLocation.X);
                }
            }
        }

        /// <summary>
        /// In the "Info" tool, opens a modal LogInfo dialog for the log whose Id matches the
        /// clicked marker. FillTrace gives trace markers their log's Id. Only the first match is
        /// shown.
        /// </summary>
        void MainMap_MarkerClick(MapMarker item)
        {
            logList1.GoLogRow(item.Id);
            if (mapView1.MainMap.CurrentTool == "Info" && item != null && item.Id != Guid.Empty)
                foreach (Log lg in logList1.bsLog.List)
                    if (lg.Id == item.Id)
                    {
                        new DialogForm(new LogInfo { Activity = this }, lg, false).ShowDialog(Cache.AppInstance);
                        break;
                    }
        }
        #endregion

        #region Overrides

        /// <summary>
        /// A first bind with update false, so the map is always allowed to center on the item.
        /// </summary>
        public override void DataBind(Entity item)
        {
            DataBind(item, false);

        }
        /// <summary>
        /// update is true for refreshes of the same item. In that case the Transport and Driver
        /// branches move the map only if auto-search is down. For example, a refreshed transport
        /// with auto-search up gets its marker selected, but the view stays where it is.
        /// </summary>
        public override void DataBind(Entity item, bool update)
        {
            // Transport: shows the info panel, binds the log list, and shows route events only
            // when the transport has a route in monitoring.
            if (item is Transport)
            {
                Transport transport = item as Transport;
                infoTransportFord1.SetCommand(CommandEventArgs.DataBind(item));
                panel1.Visible = true;
                logList1.SetCommand(CommandEventArgs.DataBind(item));
                MapMarker marker;
                if (transport != null && transport.RouteId.HasValue)
                {
                    Route route = Cache.Instance.GetRoutesInMonitoring().GetByKey(transport.RouteId.Value);
                    routeEventList1.SetCommand(CommandEventArgs.DataBind(route));
                }
                else
                {
                    routeEventList1.Visible = false;
                    routeEventList1.ClearDataBind();
                }
                // ClearSelection runs before the bound marker is selected, so only one transport
                // marker is selected at a time.
                marker = mapView1.Transports.GetById(item.Id);
                mapView1.Transports.ClearSelection();
                if (marker != null)
                {
                    marker.IsSelected = true;
                    if ((mapView1.btnAutoSearch.Down || !update)
                        && transport != null && transport.CurrentLocation != null)
                        mapView1.MainMap.CurrentPosition = new PointLatLng(transport.CurrentLocation.Y, transport.CurrentLocation.X);
                }
                mapView1.ShowZones = false;
                mapView1.ShowRouteTrace = false;                    
                // Called directly so the camera picture loads at once instead of after up to 15
                // seconds. The call also restarts the timer.
                timer1_Tick(null, null);
            }
            else if (item is Driver)
            {
                // Driver: the info panel is hidden and its marker is looked up among transport
                // markers by the driver's Id. The map buttons are relabelled with driver wording.
                Driver driver = item as Driver;
                infoTransportFord1.SetCommand(CommandEventArgs.DataBind(null));
                panel1.Visible = false;
                logList1.SetCommand(CommandEventArgs.DataBind(item));
                routeEventList1.Visible = false;
                routeEventList1.ClearDataBind();
                MapMarker marker = mapView1.Transports.GetById(item.Id);
                mapView1.Transports.ClearSelection();
                if (marker != null)
                {
                    marker.IsSelected = true;
                    if ((mapView1.btnAutoSearch.Down || !update)
                        && driver != null && driver.CurrentLocation != null)
                        mapView1.MainMap.CurrentPosition = new PointLatLng(driver.CurrentLocation.Y, driver.CurrentLocation.X);
                }
                mapView1.ShowZones = false;
                mapView1.ShowRouteTrace = false;
                mapView1.btnVisbileTraceImage.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                mapView1.btnTransportCenter.Caption = mapView1.btnTransportCenter.Hint = "Центрировать водителя";
                mapView1.btnShowTrace.Caption = mapView1.btnShowTrace.Hint = "Траектория водителя";
                mapView1.btnAutoSearch.Caption = mapView1.btnAutoSearch.Hint = "Автослежение";
            }
            else if (item is Route)
            {
                // The info panel shows the route's transport only for Monitoring routes that have
                // a TransportId found in the cache. Here the map moves only when auto-search is
                // down, whatever the value of update.
                Route route = item as Route;
                if (route.TransportId.HasValue && route.Type == RouteType.Monitoring)
                {
                    Transport transport = Cache.Instance.GetTransports(true).GetByKey(route.TransportId.Value);
                    if (transport != null)
                    {
                        infoTransportFord1.SetCommand(CommandEventArgs.DataBind(transport));
                        panel1.Visible = true;
                        MapMarker marker = mapView1.Transports.GetById(transport.Id);
                        mapView1.Transports.ClearSelection();
                        if (marker != null)
                        {
                            marker.IsSelected = true;
                            if (mapView1.btnAutoSearch.Down
                                && route != null && transport.CurrentLocation != null)
                                mapView1.MainMap.CurrentPosition = new PointLatLng(transport.CurrentLocation.Y, transport.CurrentLocation.X);
                        }
                    }
                }
                else
                {
                    infoTransportFord1.SetCommand(CommandEventArgs.DataBind(null));
                    panel1.Visible = false;
                }
                // Only Monitoring and Shipping routes fill the route event list. Other route types
                // leave it as it was.
                if (route.Type == RouteType.Monitoring || route.Type == RouteType.Shipping)
                    routeEventList1.SetCommand(CommandEventArgs.DataBind(item));
                logList1.SetCommand(CommandEventArgs.DataBind(item));

                // Points are loaded from the cache once and stored on the route object for later
                // binds.
                if (route.Points == null)
                    route.Points = Singleton<Cache>.Instance.GetRoutePointsByRouteId(route.Id);
                routeLayer.Markers.Clear();
                if (route.Points != null)
                {
                    // Sorting a copy leaves the order of route.Points unchanged.
                    List<RoutePoint> points = new List<RoutePoint>(route.Points);
                    points.Sort(new RoutePointComparer());
                    foreach (var p in points)
                    {
                        // Only points with On set are drawn. A marker is created at an empty
                        // position and then placed on its geo object. Points whose object isn't in
                        // the cache are skipped.
                        if (p.On)
                        {
                            MapMarker marker = new MapMarker(p.Id, string.Empty, PointLatLng.Empty);
                            GeoObject gp = Singleton<Cache>.Instance.GetObjects().GetByKey(p.ObjectId);
                            if (gp != null)
                            {
                                mapView1.Objects.SetMarkerPoint(marker, gp);
                                marker.UpdateLocalPosition(mapView1.MainMap);
                                routeLayer.Markers.Add(marker);
                            }
                        }
                    }
                    routeLayer.Zone = Renvolix.TELRILIX.Monitoring.Controls.Utils.ConvertFromGeoZone(route.GeoZone);
                    routeLayer.UpdateMarkerLocalPosition();
                    // The route is fitted into view only on a first bind with auto-search off, so
                    // refreshes don't move the user's view.
                    if (!mapView1.btnAutoSearch.Down && !update)
                        mapView1.MainMap.ZoomAndCenterLayer("Route");
                    mapView1.MainMap.Invalidate(false);
                }
            }
            else if (item is RouteFinished)
            {
                // RouteFinished: no transport panel or centering button. A null point list becomes
                // an empty list, so the zone is still set and the map always zooms to the route
                // layer.
                RouteFinished route = item as RouteFinished;
                mapView1.btnTransportCenter.Visibility = BarItemVisibility.Never;
                logList1.SetQuickFilter(false); 
                infoTransportFord1.SetCommand(CommandEventArgs.DataBind(null));
                panel1.Visible = false;
                routeEventList1.SetCommand(CommandEventArgs.DataBind(item));
                logList1.SetCommand(CommandEventArgs.DataBind(item));

                if (route.Points == null)
                    route.Points = Singleton<Cache>.Instance.GetRoutePointsByRouteId(route.Id);
                routeLayer.Markers.Clear();
                List<RoutePoint> points = route.Points != null ? new List<RoutePoint>(route.Points) : new List<RoutePoint>();
                points.Sort(new RoutePointComparer());
                foreach (var p in points)
                {
                    if (p.On)
                    {
                        MapMarker marker = new MapMarker(p.Id, string.Empty, PointLatLng.Empty);
                        GeoObject gp = Singleton<Cache>.Instance.GetObjects().GetByKey(p.ObjectId);
                        if (gp != null)
                        {
                            mapView1.Objects.SetMarkerPoint(marker, gp);
                            marker.UpdateLocalPosition(mapView1.MainMap);
                            routeLayer.Markers.Add(marker);
                        }
                    }
                }
                routeLayer.Zone = Renvolix.TELRILIX.Monitoring.Controls.Utils.ConvertFromGeoZone(route.GeoZone);
                routeLayer.UpdateMarkerLocalPosition();
                mapView1.MainMap.ZoomAndCenterLayer("Route");
                mapView1.MainMap.Invalidate(false);
            }

        }

        /// <summary>
        /// Clears the trace layer and rebuilds it from a snapshot of the log list. Speed colours
        /// come from the slider's three thresholds and colours plus a fourth colour. Logs need a
        /// valid location. Non-LBS logs are kept if they are Ping or the trace-image button is
        /// down. LBS logs are kept only while the LBS button is down.
        /// </summary>
        private void FillTrace()
        {
            var traceLayer = (TraceLayer)mapView1.MainMap["Trace"];
            traceLayer.SpeedLine = true;
            traceLayer.ToolTip = string.Empty;
            traceLayer.Markers.Clear();
            traceLayer.traceColor = new TraceSpeedColor(
                mapView1.slider.OneValue,
                mapView1.slider.TwoValue,
                mapView1.slider.ThreeValue,
                mapView1.slider.OneColor,
                mapView1.slider.TwoColor,
                mapView1.slider.ThreeColor,
                mapView1.slider.AnotherColor);

            TrackAlgorithm obj = new TrackAlgorithm();
            List<IGpsLocation> points = new List<IGpsLocation>();
            if (logList1.bsLog.List != null)
            {
                // Copying into an array first means the loop runs over a fixed snapshot of the
                // binding list.
                Log[] arr = new Log[logList1.bsLog.List.Count];
                logList1.bsLog.List.CopyTo(arr, 0);
                List<Log> logs = new List<Log>();
                foreach (Log log in arr)
                {
                    if (log.Location != null && log.Location.Valid)
                        if (log.Type != LogType.Lbs && (log.Type == LogType.Ping || mapView1.btnVisbileTraceImage.Down))
                            logs.Add(log);
                        else if (log.Type == LogType.Lbs && mapView1.btnShowLbsLocation.Down)
                            logs.Add(log);

                }
                // The sort order decides which markers become the A and B ends and the order of
                // points given to the track builder.
                logs.Sort(new LogByLocationDateComparer());
                foreach (Log log in logs)
                {
                    // Locations with longitude exactly 0 are skipped and get no marker.
                    if (log.Location != null && log.Location.X == 0)
                        continue;
                    // Only valid Ping locations feed the distance calculation. Event and LBS logs
                    // still get markers.
                    if (log.Type == LogType.Ping && log.Location != null && log.Location.IsValid)
                        points.Add(log.Location);

                    // Each marker carries the log's Id, which MainMap_MarkerClick uses to find the
                    // log for the dialog.
                    MapMarker marker = new MapMarker(log.Id, string.Format("{0} ({1} км/ч)", log.Location.ActionDate.ToLocalTime(), log.Location.Speed),
                        new PointLatLng(log.Location.Y, log.Location.X));
                    marker.Speed = log.Location.Speed;
                    marker.MaxSpeed = log.Location.MaxSpeed;
                    marker.ToolTip = string.Format("{0} ({1} {2} км/ч)", log.Location.ActionDate.ToLocalTime(), Renvolix.TELRILIX.Monitoring.Controls.Utils.GetEventTypeName(log.Type), log.Location.Speed);
                    // Event logs get a 16×16 icon by type and importance, with a tooltip that
                    // shows their info text. Ping and LBS logs get 8×8 markers with a speed
                    // tooltip.
                    if (log.Type != LogType.Ping && log.Type != LogType.Lbs)
                    {
                        marker.Image = Renvolix.TELRILIX.Monitoring.Controls.Utils.GetIconLog(log.Type, log.Importance);
                        marker.Radius = log.Location.Radius;
                        marker.ToolTip = string.Format("{0} ({1} {2})", log.Location.ActionDate.ToLocalTime(), Renvolix.TELRILIX.Monitoring.Controls.Utils.GetEventTypeName(log.Type), log.Info);
                        marker.Size = new GMap.NET.Size(16, 16);
                    }
                    else
                    {
                        marker.Radius = log.Location.Radius;
                        marker.Size = new GMap.NET.Size(8, 8);
                    }
                    traceLayer.Markers.Add(marker);
                    marker.UpdateLocalPosition((GMapView)mapView1.MainMap);
                }
                // The first and last markers, in LogByLocationDateComparer order, get the A and B images. A
                // single marker keeps its own image.
                if (traceLayer.Markers.Count > 1)
                {
                    traceLayer.Markers[0].Image = Resources.A;
                    traceLayer.Markers[traceLayer.Markers.Count - 1].Image = Resources.B;
                }
            }
            // With no log list, points stays empty and the tooltip shows a distance of 0.0.
            var tracks = obj.GetTracks(points, false, 0, false, true, false, null, null, false, false, true, true);
            double distance = 0;
            foreach (var track in tracks)
                distance += track.Distance;
            // Track distances are summed in metres and shown in kilometres. For example, tracks of
            // 1200 m and 3500 m give 4700, which is shown as "4.7".
            traceLayer.ToolTip = string.Format("Дистанция: {0:0.0} км.", distance / 1000);
            mapView1.MainMap.Invalidate(false);
        }

        void logList1_Command(object sender, CommandEventArgs e)
        {
            FillTrace();
        }

        /// <summary>
        /// Rebuilds the trace, shows or hides the layer to match the button, and fits the trace
        /// into view only when it is turned on.
        /// </summary>
        void mapView1_ShowTraceChanged(object sender, EventArgs e)
        {
            FillTrace();
            mapView1.MainMap["Trace"].Visible = mapView1.btnShowTrace.Down;
            if (mapView1.btnShowTrace.Down)
                mapView1.MainMap.ZoomAndCenterLayer("Trace");
            mapView1.MainMap.Invalidate(false);
        }

        /// <summary>
        /// Wired in the designer to ShowTransportTraceInfoChanged.
        /// </summary>
        void mapView1_VisibleTraceImageChanged(object sender, EventArgs e)
        {
            FillTrace();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// x is longitude and y is latitude. For a route object or geo object, its coordinates
        /// replace the passed values. For a transport, its current location is used when it has
        /// one.
        /// </summary>
        public void OnCenterMap(double? x, double? y, Entity entity)
        {
            if (entity is RouteObject )
            {
                RouteObject ro = (RouteObject)entity;
                x = ro.X;
                y = ro.Y;
            }
            else if (entity is GeoObject)
            {
                GeoObject ro = (GeoObject)entity;
                x = ro.X;
                y = ro.Y;
            }
            else if (entity is Transport) {
                Transport t = (Transport)entity;
                if (t.CurrentLocation != null)
                {
                    mapView1.MainMap.CurrentPosition = new PointLatLng(t.CurrentLocation.X, t.CurrentLocation.Y);
                    x = t.CurrentLocation.X;
                    y = t.CurrentLocation.Y;
                }
            }
            else
            {
                // Any other entity, null included, turns the trace on. The zoom is saved and put
                // back in case turning the trace on changes it.
                if (!mapView1.btnShowTrace.Down)
                {
                    int zoom = mapView1.MainMap.Zoom;
                    mapView1.btnShowTrace.Down = true;
                    mapView1.MainMap.Zoom = zoom;
                }
            }
            // Centers only when both coordinates are known. For example, a log row that passes
            // x=37.6, y=55.7 centers at latitude 55.7, longitude 37.6.
            if (x.HasValue && y.HasValue)
                mapView1.MainMap.CurrentPosition = new PointLatLng((double)y, (double)x);
        }

        /// <summary>
        /// Renders the current map to an image using a separate GMapView. Its Layers collection
        /// gets the same layer objects as the live map. The size is set to 900×600 after zoom and
        /// position are copied, and then the view is rendered.
        /// </summary>
        public Image GetMap()
        {
            System.Windows.Forms.GMapView map = new System.Windows.Forms.GMapView();
            map.MapType = mapView1.MainMap.MapType;
            map.Size = mapView1.MainMap.Size;
            foreach (var layer in mapView1.MainMap.Layers)
            {
                map.Layers.Add(layer);
            }
            map.Zoom = mapView1.MainMap.Zoom;
            map.CurrentMarker = mapView1.MainMap.CurrentMarker;
            map.CurrentPosition = mapView1.MainMap.CurrentPosition;
            map.Size = new System.Drawing.Size(900, 600);
            return map.GetImage();
        }

        public System.Windows.Forms.GMapView GetMapView()
        {
            return mapView1.MainMap;
        }

        public List<Log> GetLogList()
        {
            return logList1.Logs;
        }

        public List<Log> GetLogListForTransportChart()
        {
            return logList1.LogsForTransportChart;
        }

        /// <summary>
        /// Binds a new 182×600 info panel that is never added to a form and renders it to a bitmap.
        /// For a Route, the transport is bound only when the route's state is Transition;
        /// RouteFinished and other routes render the panel with no item.
        /// </summary>
        public Image GetTransportImage(Entity item)
        {
            Renvolix.TELRILIX.Monitoring.Controls.Transport.Info.InfoTransportFordNew infoTransport = new Renvolix.TELRILIX.Monitoring.Controls.Transport.Info.InfoTransportFordNew();
            infoTransport.Size = new System.Drawing.Size(182, 600);
            if (item is Transport)
            {
                Transport transport = item as Transport;
                infoTransport.SetCommand(CommandEventArgs.DataBind(item));
            }
            else if (item is Route)
            {
                Route route = item as Route;
                if (route.State == RouteState.Transition)
                {
                    Transport transport = Cache.Instance.GetTransports(true).GetByKey(route.TransportId.Value);
                    infoTransport.SetCommand(CommandEventArgs.DataBind(transport));
                }
                else
                {
                    infoTransport.SetCommand(CommandEventArgs.DataBind(null));
                }
            }
            else if (item is RouteFinished)
            {
                RouteFinished route = item as RouteFinished;
                infoTransport.SetCommand(CommandEventArgs.DataBind(null));
            }
            return Renvolix.TELRILIX.Monitoring.Controls.Utils.SaveAsBitmap(infoTransport);
        }
        #endregion

        public List<RouteEvent> GetRouteEventList() {
            return routeEventList1.RouteEvents;
        }

        /// <summary>
        /// The timer is stopped for the length of the handler and restarted at the end, so runs
        /// don't overlap. The empty catch lets the timer restart even after a failure. Only
        /// transports with a camera IP and a CameraType above 0 get a picture; in every other case
        /// the picture box is hidden.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            try
            {
                Transport transport = CurrentItem as Transport;
                if (transport != null && !String.IsNullOrEmpty(transport.CameraIP) && transport.CameraType > 0)
                {
                    // The first delegate runs in the queued process and loads the newest video
                    // entry's file, FileName0 or else FileName1. The second delegate gets its
                    // result, an image or null, and shows it or hides the picture box.
                    ProcessTask task = new ProcessTask(delegate {
                        TransportVideo[] videos = Cache.Instance.GetCamerasInfo(transport.Id, null);
                        if (videos != null && videos.Length > 0)
                        {
                            String fileName = videos[videos.Length - 1].FileName0 != null ? videos[videos.Length - 1].FileName0 : videos[videos.Length - 1].FileName1;
                            System.IO.MemoryStream stream = new System.IO.MemoryStream(
                                Cache.Instance.GetImage(
                               transport.CameraIP, fileName));
                            return Image.FromStream(stream);
                        }
                        else
                            return null;
                    }, delegate(object obj) {
                        pictureBox1.Visible = obj != null;
                        pictureBox1.Image = (Image)obj;
                    });
                    MainForm.SingleInstance.EnqueueProcess(task);
                }else{
                    pictureBox1.Visible = false;
                }
            }
            catch (Exception ex) { }
            timer1.Start();
        }

        /// <summary>
        /// The info panel's "Center" command recenters the map on the bound item through
        /// OnCenterMap.
        /// </summary>
        private void infoTransportFord1_Command(object sender, CommandEventArgs e)
        {
            if (e.Name == "Center")
            {
                    OnCenterMap(null, null, CurrentItem);
            }
        }
    }
}
