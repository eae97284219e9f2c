/*
 * Shows the log history of a GpsLabel or Driver on a map, with an info panel on the right and the
 * log list below. The constructor wires the map, log list and cached GpsLabel list together, but
 * only once Cache.Instance is started. DataBind passes the item to the info panel and the log
 * list, selects its marker and may center on it. Map toggles, trace color changes and log list
 * commands all lead to FillTrace, which rebuilds the layer named "Trace" from the rows currently
 * in logList1.bsLog and shows the total distance as its tooltip.
 */
using DevExpress.XtraBars;
using GMap.NET;
using GMap.NET.WindowsForms.Markers;
using Renvolix.TELRILIX.Monitoring.Controls.Log;
using Renvolix.TELRILIX.Monitoring.Controls.Map;
using Renvolix.TELRILIX.Monitoring.Controls.Route;
using Renvolix.Locator.TrackMan;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Renvolix.TELRILIX.Monitoring.Controls.GpsLabel
{
    using GpsLabel = Renvolix.Monitoring.Core.b2b.GpsLabel;
    using Log = Renvolix.Monitoring.Core.b2b.Log;
    using Driver = Renvolix.Monitoring.Core.b2b.Driver;
    using Transport = Renvolix.Monitoring.Core.b2b.Transport;

    public partial class GpsLabelActivity : BaseControl
    {
        /// <summary>
        /// Re-raises log list commands with the log list as sender; it is only connected when the
        /// cache was started at construction.
        /// </summary>
        public event EventHandler<CommandEventArgs> LogCommand;
        /// <summary>
        /// Stays null when the cache was not started at construction.
        /// </summary>
        private RouteLayer routeLayer = null;
        public GpsLabelActivity()
        {
            InitializeComponent();

            // Without a started cache, none of the map, cache or log-list handlers below are
            // connected, so FillTrace and the marker handlers never run from them.
            if (Cache.Instance.IsStarted)
            {
                // FillTrace and mapView1_ShowTraceChanged look this layer up by the name "Trace",
                // so the name must stay the same in all three places.
                this.mapView1.InsertLayer(0, new GMap.NET.TraceLayer(this.mapView1.MainMap, "Trace"));
                this.mapView1.MainMap["Trace"].Visible = this.mapView1.btnShowTrace.Down;

                // Both handlers go on the same event; MainMap_MarkerClick is subscribed first, so
                // it runs before the log list selects the marker.
                this.mapView1.MainMap.MarkerClick += this.MainMap_MarkerClick;
                this.mapView1.MainMap.MarkerClick += this.logList1.SelectMarker;
                this.mapView1.MainMap.MarkerDoubleClick += this.logList1.MarkerDoubleClick;
                this.mapView1.btnShowLbsLocation.DownChanged += this.btnShowLbsLocation_DownChanged;
                // TraceColorChanged is static, so this subscription would keep the control
                // reachable; Dispose removes it.
                MapView.TraceColorChanged += this.MapView1_TraceColorChanged;

                this.mapView1.UpdateSlider();
                this.logList1.OnCenterMap += this.OnCenterMap;

                routeLayer = new RouteLayer(this.mapView1.MainMap, "Route");
                this.mapView1.AddLayer(routeLayer);

                this.mapView1.btnTransportCenter.Visibility = BarItemVisibility.Always;

                Cache.Instance.GetGpsLabels().ListChanged += this.TransportActivity_ListChanged;
                this.logList1.Command += new EventHandler<CommandEventArgs>(this.LogList1_Command);
            }

            // The default range covers the whole current day, e.g. opened at 14:30 it runs from
            // today 00:00 to tomorrow 00:00.
            this.logList1.txtDateFrom.EditValue = DateTime.Now.Date;
            this.logList1.txtDateTo.EditValue = DateTime.Now.Date.AddDays(1);

            // Centers on the first selected transport marker; nothing happens when no marker is
            // selected.
            this.gpsLabelInfo1.AddressClick = () =>
            {
                List<GMap.NET.MapMarker> selections = this.mapView1.Transports.GetSelections();
                if (selections != null && selections.Count > 0)
                    this.mapView1.MainMap.CurrentPosition = selections[0].Position;
            };

        }

        private void MapView1_TraceColorChanged(object sender, EventArgs e)
        {
            this.FillTrace();
        }

        private void LogList1_Command(object sender, CommandEventArgs e)
        {
            if (this.LogCommand != null)
                this.LogCommand(sender, e);
        }

        /// <summary>
        /// Rebuilds the trace so zone-status logs are added or removed, then saves the button state
        /// to user settings.
        /// </summary>
        private void btnShowLbsLocation_DownChanged(object sender, ItemClickEventArgs e)
        {
            this.FillTrace();

            Properties.Settings.Default.btnShowLbsLocationActive = this.mapView1.btnShowLbsLocation.Down;
            Properties.Settings.Default.Save();
        }

        private void TransportActivity_ListChanged(object sender, ListChangedEventArgs e)
        {
            // e.NewIndex indexes the same cached list. The map follows only when the changed label
            // is the current item, has a location and auto-search is down; Y is used as latitude
            // and X as longitude.
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                GpsLabel transport = Cache.Instance.GetGpsLabels()[e.NewIndex];

                if (this.CurrentItem is GpsLabel && transport.Id == this.CurrentItem.Id &&
                        transport.CurrentLocation != null && this.mapView1.btnAutoSearch.Down)
                    this.mapView1.MainMap.CurrentPosition = new PointLatLng(transport.CurrentLocation.Y, transport.CurrentLocation.X);

            }
        }

        /// <summary>
        /// The log row is selected for every click; the LogInfo dialog opens only with the Info
        /// tool active, for the first log whose Id matches the marker.
        /// </summary>
        private void MainMap_MarkerClick(GMap.NET.MapMarker item)
        {
            this.logList1.GoLogRow(item.Id);

            if (this.mapView1.MainMap.CurrentTool == "Info" && item != null && item.Id != Guid.Empty)
                foreach (Log log in this.logList1.bsLog.List)
                    if (log.Id == item.Id)
                    {
                        new DialogForm(new Renvolix.TELRILIX.Monitoring.Controls.Log.LogInfo(), log, false).ShowDialog(Cache.AppInstance);
                        break;
                    }
        }

        public override void DataBind(Entity item)
        {
            DataBind(item, false);
        }

        /// <summary>
        /// Only GpsLabel and Driver items are handled; other types change nothing. With update
        /// false the map centers on the item's location regardless of auto-search; with update true
        /// it centers only when auto-search is down.
        /// </summary>
        public override void DataBind(Entity item, bool update)
        {
            if (item is GpsLabel)
            {
                GpsLabel gpsLabelLocationList = item as GpsLabel;

                // The GpsLabel branch shows the info panel and binds it; zones and the route trace
                // are switched off for this view.
                this.gpsLabelInfo1.SetCommand(CommandEventArgs.DataBind(item));

                this.panel1.Visible = true;
                this.logList1.SetCommand(CommandEventArgs.DataBind(item));

                GMap.NET.MapMarker marker = this.mapView1.Transports.GetById(item.Id);
                this.mapView1.Transports.ClearSelection();
                if (marker != null)
                {
                    marker.IsSelected = true;

                    if ((this.mapView1.btnAutoSearch.Down || !update)
                        && gpsLabelLocationList != null && gpsLabelLocationList.CurrentLocation != null)
                        this.mapView1.MainMap.CurrentPosition = new PointLatLng(gpsLabelLocationList.CurrentLocation.Y, gpsLabelLocationList.CurrentLocation.X);
                }

                this.mapView1.ShowZones = false;

                this.mapView1.ShowRouteTrace = false;

                this.timer1_Tick(null, null);
            }
            else if (item is Driver)
            {
                Driver driver = item as Driver;
               
                // The Driver branch unbinds the info panel with a null item and hides it, then
                // relabels the map buttons for a driver and hides the trace-image button.
                this.gpsLabelInfo1.SetCommand(CommandEventArgs.DataBind(null));

                this.panel1.Visible = false;

                this.logList1.SetCommand(CommandEventArgs.DataBind(item));

                GMap.NET.MapMarker marker = this.mapView1.Transports.GetById(item.Id);
                this.mapView1.Transports.ClearSelection();
                if (marker != null)
                {
                    marker.IsSelected = true;

                    if ((this.mapView1.btnAutoSearch.Down || !update)
                        && driver != null && driver.CurrentLocation != null)
                        this.mapView1.MainMap.CurrentPosition = new PointLatLng(driver.CurrentLocation.Y, driver.CurrentLocation.X);
                }

                this.mapView1.ShowZones = false;

                this.mapView1.ShowRouteTrace = false;

                this.mapView1.btnVisbileTraceImage.Visibility = BarItemVisibility.Never;

                this.mapView1.btnTransportCenter.Hint = this.mapView1.btnTransportCenter.Caption = "Центрировать водителя";
                this.mapView1.btnShowTrace.Hint = this.mapView1.btnShowTrace.Caption = "Траектория водителя";
                this.mapView1.btnAutoSearch.Hint = this.mapView1.btnAutoSearch.Caption = "Автослежение";

            }

        }

        /// <summary>
        /// Rebuilds the trace from the current log rows: each pass clears the old markers, filters
        /// and sorts the logs, adds one marker per log and sums the track distance.
        /// </summary>
        private void FillTrace()
        {
            GMap.NET.TraceLayer traceLayer3 = (GMap.NET.TraceLayer)this.mapView1.MainMap["Trace"];
            traceLayer3.SpeedLine = true;
            traceLayer3.ToolTip = String.Empty;
            traceLayer3.Markers.Clear();

            // Speed color bands come from the slider's three thresholds and colors, plus
            // AnotherColor for the remaining range.
            traceLayer3.traceColor = new TraceSpeedColor(mapView1.slider.OneValue,
                                                                                              mapView1.slider.TwoValue,
                                                                                              mapView1.slider.ThreeValue,
                                                                                              mapView1.slider.OneColor,
                                                                                              mapView1.slider.TwoColor,
                                                                                              mapView1.slider.ThreeColor,
                                                                                              mapView1.slider.AnotherColor);

            TrackAlgorithm tracAlg = new TrackAlgorithm();
            List<IGpsLocation> iGpsList = new List<IGpsLocation>();

            if (this.logList1.bsLog.List != null)
            {
                // The rows are copied into an array, so the loops below run over a snapshot of the
                // list.
                Log[] logs = new Log[this.logList1.bsLog.List.Count];
                this.logList1.bsLog.List.CopyTo(logs, 0);

                List<Log> logsResult = new List<Log>();

                foreach (Log log in logs)
                {
                    if (log.Location != null && log.Location.Valid)
                    {
                        // GPS location logs are always kept; other event types only while the
                        // trace-image button is down; zone-status logs only while the LBS button
                        // is down. Logs with a null or invalid location are dropped first.
                        if (log.Type != LogType.ЗонаGPSSTATUS && (log.Type == LogType.GPSЛокация || this.mapView1.btnVisbileTraceImage.Down))
                            logsResult.Add(log);
                        else if (log.Type == LogType.ЗонаGPSSTATUS && this.mapView1.btnShowLbsLocation.Down)
                            logsResult.Add(log);

                    }
                    
                }

                // Sorting by location date makes the first and last markers the start and end of
                // the track.
                logsResult.Sort(new LogByLocationDateComparer());

                foreach (Log log in logsResult)
                {
                    // Points with longitude exactly 0 get no marker and add no distance.
                    if (log.Location != null && log.Location.X == 0)
                        continue;

                    // Only valid GPS location points feed the distance; event and zone markers are
                    // drawn but add nothing to it.
                    if (log.Type == LogType.GPSЛокация && log.Location != null && log.Location.IsValid) iGpsList.Add(log.Location);

                    GMap.NET.MapMarker lm4 = new GMap.NET.MapMarker(log.Id,
                                                                string.Format("{0} ({1} км/ч)", log.Location.ActionDate.ToLocalTime(), log.Location.Speed),
                                                                new PointLatLng(log.Location.Y, log.Location.X));

                    lm4.Speed = log.Location.Speed;
                    lm4.MaxSpeed = log.Location.MaxSpeed;
                    lm4.ToolTip = string.Format("{0} ({1} {2} км/ч)", log.Location.ActionDate.ToLocalTime(), Utils.GetEventTypeName(log.Type), log.Location.Speed);

                    // Event markers get a 16x16 icon and a tooltip with the log's Info text; GPS
                    // and zone points are 8x8 and keep the speed tooltip.
                    if (log.Type != LogType.GPSЛокация && log.Type != LogType.ЗонаGPSSTATUS)
                    {
                        lm4.Image = Utils.GetIconLog(log.Type, log.Importance);
                        lm4.Radius = log.Location.Radius;
                        lm4.ToolTip = string.Format("{0} ({1} {2})", log.Location.ActionDate.ToLocalTime(), Utils.GetEventTypeName(log.Type), log.Info);
                        lm4.Size = new GMap.NET.Size(16, 16);
                    }else
                    {
                        lm4.Radius = log.Location.Radius;
                        lm4.Size = new GMap.NET.Size(8, 8);
                    }

                    traceLayer3.Markers.Add(lm4);

                    lm4.UpdateLocalPosition(this.mapView1.MainMap);
                }

                // With two or more markers the first gets image A and the last image B; a single
                // marker keeps its own image.
                if (traceLayer3.Markers.Count > 1)
                {
                    traceLayer3.Markers[0].Image = Properties.Resources.A;
                    traceLayer3.Markers[traceLayer3.Markers.Count - 1].Image = Properties.Resources.B;
                }
            }

            // Track distances are in meters and shown in kilometers with one decimal, e.g. 12345 m
            // gives "Дистанция: 12.3 км.".
            IList<Track> trackPrec = tracAlg.GetTracks(iGpsList, false, 0, false);

            double distance = 0;
            foreach (Track item in trackPrec)
                distance += item.Distance;

            traceLayer3.ToolTip = String.Format("Дистанция: {0:0.0} км.", distance / 1000);

            // Redraws the map, since the markers were changed directly on the layer.
            this.mapView1.MainMap.Invalidate(false);
        }

        private void logList1_Command(object sender, CommandEventArgs e)
        {
            this.FillTrace();
        }

        /// <summary>
        /// The trace is rebuilt before it is shown, and the view zooms to fit it only when it is
        /// turned on.
        /// </summary>
        private void mapView1_ShowTraceChanged(object sender, EventArgs e)
        {
            this.FillTrace();

            this.mapView1.MainMap["Trace"].Visible = this.mapView1.btnShowTrace.Down;

            if (this.mapView1.btnShowTrace.Down)
                this.mapView1.MainMap.ZoomAndCenterLayer("Trace");
            this.mapView1.MainMap.Invalidate(false);
        }

        private void mapView1_VisibleTraceImageChanged(object sender, EventArgs e)
        {
            this.FillTrace();
        }
        
        /// <summary>
        /// The entity's own coordinates replace x and y for RouteObject, GeoObject and Transport.
        /// For any other entity, including null, the trace is turned on if it was off, and the zoom
        /// from before the button press is restored. The map centers only when both values are set,
        /// using y as latitude.
        /// </summary>
        public void OnCenterMap(double? x, double? y, Entity entity)
        {
            if (entity is RouteObject)
            {
                RouteObject o = (RouteObject)entity;
                x = o.X;
                y = o.Y;
            }
            else if (entity is GeoObject)
            {
                GeoObject g = (GeoObject)entity;
                x = g.X;
                y = g.Y;
            }
            else if (entity is Transport)
            {
                Transport transport = (Transport)entity;

                if(transport.CurrentLocation != null)
                {
                    this.mapView1.MainMap.CurrentPosition = new PointLatLng(transport.CurrentLocation.X, transport.CurrentLocation.Y);
                    x = transport.CurrentLocation.X;
                    y = transport.CurrentLocation.Y;
                }
            }
            else
                if (!this.mapView1.btnShowTrace.Down)
            {
                int zoomTmp = this.mapView1.MainMap.Zoom;
                this.mapView1.btnShowTrace.Down = true;
                this.mapView1.MainMap.Zoom = zoomTmp;
            }

            if (x.HasValue && y.HasValue)
                this.mapView1.MainMap.CurrentPosition = new PointLatLng((double)y, (double)x);
        }

        /// <summary>
        /// Renders a 900x600 image from a separate GMapView that gets the main map's type, zoom,
        /// marker and position, and has the main map's layers added to it.
        /// </summary>
        public Image GetMap()
        {
            GMapView map = new GMapView();
            map.MapType = this.mapView1.MainMap.MapType;
            map.Size = this.mapView1.MainMap.Size;
            foreach (MapLayer layer in this.mapView1.MainMap.Layers)
                map.Layers.Add(layer);
            map.Zoom = this.mapView1.MainMap.Zoom;
            map.CurrentMarker = this.mapView1.MainMap.CurrentMarker;
            map.CurrentPosition = this.mapView1.MainMap.CurrentPosition;
            map.Size = new System.Drawing.Size(900, 600); 
            return map.GetImage();
        }
        public GMapView GetMapView()
        {
            return this.mapView1.MainMap; ;
        }

        /// <summary>
        /// Returns the log list's Logs collection as it is.
        /// </summary>
        public List<Log> GetLogList()
        {
            return this.logList1.Logs;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only the "Center" command is handled; it centers on CurrentItem through OnCenterMap
        /// without explicit coordinates.
        /// </summary>
        private void gpsLabelInfo1_Command(object sender, CommandEventArgs e)
        {
            if (e.Name == "Center")
            {
                this.OnCenterMap(null, null, this.CurrentItem);
            }
        }
    }
}
