/*
 * Shows a map for one vehicle or driver chosen by the host and draws a speed-coloured trace of its
 * logged positions over a chosen date range. Other transport markers stay hidden unless the
 * show-all button is down or the host has listed them as visible. The host drives the control
 * through DataBind, which drops the previous trace and reselects markers, and through "Custom"
 * commands that set visibility, reveal markers or centre the map. Pressing apply loads logs from
 * Cache for the range and subscribes to their ListChanged, so later changes to that list rebuild
 * the "Trace" layer through FillTrace. The control stays read-only: EditMode is forced to false
 * and Save stores nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using GMap.NET;
using GMap.NET.MapProviders;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.Monitoring.Reports;
using Renvolix.TELRILIX.Monitoring.Properties;
using DevExpress.XtraGrid.Views.Base;
using Renvolix.Locator.TrackMan;
using System.Linq;
using DevExpress.Data;
using Log = Renvolix.Monitoring.Core.b2b.Log;
using Renvolix.TELRILIX.Monitoring.Controls.Map;
using DevExpress.XtraBars;

namespace Renvolix.TELRILIX.Monitoring.Controls.Transport
{
    using Driver = Renvolix.Monitoring.Core.b2b.Driver;
    using Log = Renvolix.Monitoring.Core.b2b.Log;
    public class TransportMonitoringEdit : ViewControl
    {
        /// <summary>
        /// Item bound by the last non-update DataBind; btnTrack_ItemClick uses its type to choose
        /// driver or transport logs and does nothing while it is null.
        /// </summary>
        private BLEntity currentItem;
        /// <summary>
        /// Entities the host sent with the "Visibles" command; while null, only the show-all button
        /// can make markers visible.
        /// </summary>
        private List<BLEntity> visibleTransport = null;
        /// <summary>
        /// Logs for the loaded range; ClearTrace must detach trace_ListChanged before this is
        /// replaced, or the old list would keep redrawing the layer.
        /// </summary>
        private FilterBindingList<Log> trace = null;
        private MapView mapView1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarEditItem dateFrom;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryDate;
        private DevExpress.XtraBars.BarEditItem dateTo;
        private DevExpress.XtraBars.BarButtonItem btnTrack;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTrackBar repositoryItemTrackBar1;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private BarButtonItem barEditTransport;
        private System.ComponentModel.IContainer components = null;

        public TransportMonitoringEdit()
        {
            entityTypeForPermission = EntityType.Транспортное_средство;

            InitializeComponent();

            // Map setup below runs only at run time; the DPI glyphs and sizes after it are applied
            // in the designer as well.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                // The layer is registered under the name "Trace", which FillTrace, ClearTrace and
                // btnTrack_ItemClick use to look it up and cast it to TraceLayer.
                mapView1.InsertLayer(0, new TraceLayer(mapView1.MainMap, "Trace"));
                mapView1.Transports.Visible = true;
                ReadOnly = true;
                bar1.Visible = false;
                ReviewTransport();
                // Default range covers one whole local day, from 00:00 today to 00:00 tomorrow.
                dateFrom.EditValue = DateTime.Today;
                dateTo.EditValue = DateTime.Today.AddDays(1);
                mapView1.btnTransportCenter.Visibility = BarItemVisibility.Always;
                mapView1.btnShowTransports.Visibility = BarItemVisibility.Always;
                mapView1.btnCenterAll.Visibility = BarItemVisibility.Always;
                mapView1.ShowTransportsChanged += new EventHandler(mapView1_ShowTransportsChanged);
                mapView1.btnShowLbsLocation.Visibility = BarItemVisibility.Always;
                mapView1.btnShowLbsLocation.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(btnShowLbsLocation_DownChanged);
                // TraceColorChanged is a static event, so Dispose unsubscribes this handler;
                // otherwise the event would keep this control reachable after it is closed.
                MapView.TraceColorChanged += new EventHandler(MapView1_TraceColorChanged);
                mapView1.UpdateSlider();
            }
            // 192, 120 and 144 get matching glyphs and sizes; any other value falls to the default
            // images and an 800x700 size.
            switch (Settings.Default.SelectDPI)
            {
                case 192:
                    barStaticItem1.Glyph = ImageAllDPI.icon_tracking2_192DPI;
                    btnTrack.Glyph = ImageAllDPI.Yes_192DPI;
                    btnHelp.Glyph = ImageAllDPI.Question_192DPI;
                    Size = new System.Drawing.Size(1100, 1200);
                    break;
                case 120:
                    barStaticItem1.Glyph = ImageAllDPI.icon_tracking2_120DPI;
                    btnTrack.Glyph = ImageAllDPI.Yes_120DPI;
                    btnHelp.Glyph = ImageAllDPI.Question_120DPI;
                    Size = new System.Drawing.Size(1000, 1000);
                    break;
                case 144:
                    barStaticItem1.Glyph = ImageAllDPI.icon_tracking2_144DPI;
                    btnTrack.Glyph = ImageAllDPI.Yes_144DPI;
                    btnHelp.Glyph = ImageAllDPI.Question_144DPI;
                    Size = new System.Drawing.Size(1000, 1000);
                    break;
                default:
                    barStaticItem1.Glyph = ImageAllDPI.icon_tracking2;
                    btnTrack.Glyph = ImageAllDPI.Yes;
                    btnHelp.Glyph = ImageAllDPI.Question;
                    Size = new System.Drawing.Size(800, 700);
                    break;
            }
        }

        private void MapView1_TraceColorChanged(object sender, EventArgs e)
        {
            FillTrace();
        }
        /// <summary>
        /// Toggling LBS reruns the apply action, which reloads logs for the current range and item,
        /// then saves the button state to user settings.
        /// </summary>
        private void btnShowLbsLocation_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnTrack_ItemClick(sender, e);
            Settings.Default.btnShowLbsLocationActive = mapView1.btnShowLbsLocation.Down;
            Properties.Settings.Default.Save();
        }
        private void mapView1_ShowTransportsChanged(object sender, EventArgs e)
        {
            ReviewTransport();
        }
        /// <summary>
        /// Recomputes each marker from scratch: a marker is visible if show-all is down or its Id
        /// is in visibleTransport; &amp;&amp; binds tighter than ||, so a null list hides
        /// everything unless show-all is down.
        /// </summary>
        private void ReviewTransport()
        {
            mapView1.Transports.ClearSelection();
            mapView1.Transports.Visible = true;
            foreach (MapMarker marker in mapView1.Transports.Markers)
            {
                marker.Visible = mapView1.btnShowTransports.Down || visibleTransport != null && visibleTransport.Exists(item => marker.Id == item.Id);
                // Selection was cleared above, so only CurrentItem's marker is reselected, and
                // only while it is visible.
                if (CurrentItem != null && CurrentItem.Id == marker.Id && marker.Visible)
                    marker.IsSelected = true;
            }
            mapView1.MainMap.Invalidate(false);
        }

        public override bool EditMode
        {
            get { return base.EditMode; }
            // The incoming value is ignored and false is always stored, keeping the view out of
            // edit mode.
            set { base.EditMode = false; }
        }

        protected override void OnSetCommand(CommandEventArgs args)
        {
            base.OnSetCommand(args);
            // Only one key is handled per command, checked in the order Visibles, Selected,
            // Center.
            if (args.Name == "Custom")
            {
                if (args.Arguments.ContainsKey("Visibles"))
                {
                    visibleTransport = (List<BLEntity>)args.Arguments["Visibles"];
                    ReviewTransport();
                }
                else if (args.Arguments.ContainsKey("Selected"))
                {
                    // Reveals markers of transports or drivers that have a current location and an
                    // existing marker, without adding them to visibleTransport, so the next
                    // ReviewTransport can hide them again.
                    foreach (BLEntity bLEntity in (List<BLEntity>)args.Arguments["Selected"])
                    {
                        Renvolix.Monitoring.Core.b2b.Transport t = bLEntity as Renvolix.Monitoring.Core.b2b.Transport;
                        if (t != null && t.CurrentLocation != null && mapView1.Transports.GetById(bLEntity.Id) != null)
                        {
                            mapView1.Transports.GetById(bLEntity.Id).Visible = true;
                        }
                        Driver d = bLEntity as Driver;
                        if (d != null && d.CurrentLocation != null && mapView1.Transports.GetById(bLEntity.Id) != null)
                        {
                            mapView1.Transports.GetById(bLEntity.Id).Visible = true;
                        }
                    }
                }
                else if (args.Arguments.ContainsKey("Center"))
                {
                    Renvolix.Monitoring.Core.b2b.Transport t = args.Arguments["Center"] as Renvolix.Monitoring.Core.b2b.Transport;
                    if (t != null && t.CurrentLocation != null)
                    {
                        // PointLatLng takes latitude first, so Y is used as latitude and X as
                        // longitude.
                        mapView1.MainMap.CurrentPosition = new PointLatLng(t.CurrentLocation.Y, t.CurrentLocation.X);
                    }
                    // If the value is neither a Transport nor a Driver, the map position is left
                    // unchanged.
                    Driver d = args.Arguments["Center"] as Driver;
                    if (d != null && d.CurrentLocation != null)
                    {
                        mapView1.MainMap.CurrentPosition = new PointLatLng(d.CurrentLocation.Y, d.CurrentLocation.X);
                    }
                }
            }
        }

        public override void DataBind(Entity item, bool update)
        {
            // Update binds leave the trace and selection as they are; only a fresh bind resets
            // them.
            if (!update)
            {
                // The old trace is cleared before the new item is taken, so one item's route is
                // never shown under another.
                ClearTrace();
                ReviewTransport();

                currentItem = item as BLEntity;
                if (currentItem != null)
                {

                    MapMarker marker = mapView1.Transports.GetById(currentItem.Id);
                    // The bound item's marker is selected here only when the host listed it as
                    // visible.
                    if (visibleTransport != null && visibleTransport.Contains(currentItem))
                    {
                        if (marker != null)
                        {
                            marker.IsSelected = true;
                        }
                    }
                }
                mapView1.MainMap.Invalidate(false);
            }
        }

        public override bool Save(Entity item)
        {
            // Reports success without storing anything, since the view has nothing to edit.
            return true;
        }


        public override void Print()
        {

        }
        /// <summary>
        /// Rebuilds the trace layer on every call: it clears the markers and tooltip and takes the
        /// speed colour thresholds and colours from the map slider; when no trace is loaded, the
        /// layer is left empty.
        /// </summary>
        private void FillTrace()
        {
            TraceLayer layer = (TraceLayer)mapView1.MainMap["Trace"];
            layer.SpeedLine = true;
            layer.ToolTip = string.Empty;
            layer.Markers.Clear();
            layer.traceColor = new GMap.NET.TraceSpeedColor(mapView1.slider.OneValue, mapView1.slider.TwoValue, mapView1.slider.ThreeValue, mapView1.slider.OneColor, mapView1.slider.TwoColor, mapView1.slider.ThreeColor, mapView1.slider.AnotherColor);
            TrackAlgorithm trackAlgorithm = new TrackAlgorithm();
            List<IGpsLocation> gpsList = new List<IGpsLocation>();

            if (trace != null)
            {
                List<Log> sortedList = new List<Log>();

                foreach (Log log in trace)
                {
                    // Keeps logs with a valid location of type Нет_GPS, plus Инфо only while the
                    // LBS button is down; logs of any other type are dropped.
                    if (log.Location != null && log.Location.Valid && (log.Type == LogType.Нет_GPS ||
                        log.Type == LogType.Инфо && mapView1.btnShowLbsLocation.Down))
                        sortedList.Add(log);
                }

                // Points are sorted with LogByLocationDateComparer so the route, the A mark on the first
                // marker and the B mark on the last follow that order.
                sortedList.Sort(new LogByLocationDateComparer());
                foreach (Log log in sortedList)
                {
                    if (log.Location != null)
                        gpsList.Add(log.Location);
                    MapMarker marker = new MapMarker(log.Id, string.Format("{0} ({1} км/ч)", log.Location.ActionDate.ToLocalTime(), log.Location.Speed), new PointLatLng(log.Location.Y, log.Location.X));
                    marker.Speed = log.Location.Speed;
                    marker.MaxSpeed = log.Location.MaxSpeed;
                    marker.ToolTip = string.Format("{0} ({1} {2} км/ч)", log.Location.ActionDate.ToLocalTime(), Utils.GetEventTypeName(log.Type), log.Location.Speed);
                    marker.Radius = log.Location.Radius;
                    if (log.Type != LogType.Нет_GPS && log.Type != LogType.Инфо)
                    {
                        marker.Image = Utils.GetIconLog(log.Type, log.Importance);
                        marker.ToolTip = string.Format("{0} ({1} {2})", log.Location.ActionDate.ToLocalTime(), Utils.GetEventTypeName(log.Type), log.Info);
                        marker.Size = new GMap.NET.Size(16, 16);
                    }
                    else
                    {
                        marker.Size = new GMap.NET.Size(8, 8);
                    }
                    layer.Markers.Add(marker);
                    marker.UpdateLocalPosition(mapView1.MainMap);
                }
                // With a single point, neither the A nor the B image is applied.
                if (layer.Markers.Count > 1)
                {
                    layer.Markers[0].Image = Resources.A;
                    layer.Markers[layer.Markers.Count - 1].Image = Resources.B;
                }
                IList<Track> tracks = trackAlgorithm.GetTracks(gpsList, false, 0, false, true, false, null, null, true, true, true, false);

                // Track distances are summed and divided by 1000 for the км label; for example, a
                // total of 12345 is shown as 12.3, using the current culture's decimal separator.
                double distance = 0;
                foreach (Track track in tracks)
                    distance += track.Distance;
                layer.ToolTip = string.Format("Дистанция: {0:0.0} км.", distance / 1000);
                mapView1.MainMap.Invalidate(false);
            }
        }

        private void ClearTrace()
        {
            // Does nothing when no trace is loaded; the layer's Visible flag is left unchanged.
            if (trace != null)
            {
                // Detaching first stops the discarded list from calling FillTrace after it is
                // dropped.
                trace.ListChanged -= trace_ListChanged;
                trace = null;
                TraceLayer layer = (TraceLayer)mapView1.MainMap["Trace"];
                layer.ToolTip = string.Empty;
                layer.Markers.Clear();
            }
        }

        private void btnTrack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (currentItem != null)
            {
                // Equal dates pass this check and give an empty range.
                if ((DateTime)dateTo.EditValue < (DateTime)dateFrom.EditValue)
                {
                    BaseControl.ShowError("Нельзя указать дату окончания меньше, чем дату начала");
                }
                else
                {
                    // The wait dialog is closed in finally, so an exception from the cache or the
                    // drawing does not leave it open.
                    DevExpress.Utils.WaitDialogForm waitForm = new DevExpress.Utils.WaitDialogForm("Идет загрузка трэка.", Texts.Text_Waiting);
                    try
                    {
                        ClearTrace();
                        // A Driver gets logs by driver; any other bound entity is queried as a
                        // transport by its Id.
                        if (currentItem is Driver)
                        {
                            // The editors hold local times, which are converted to UTC before the
                            // cache query.
                            trace = Cache.Instance.GetLogsByDriver(currentItem.Id, ((DateTime)dateFrom.EditValue).ToUniversalTime(), ((DateTime)dateTo.EditValue).ToUniversalTime());
                            trace.ListChanged += new ListChangedEventHandler(trace_ListChanged);
                        }
                        else
                        {
                            trace = Cache.Instance.GetLogsByTransport(currentItem.Id, ((DateTime)dateFrom.EditValue).ToUniversalTime(), ((DateTime)dateTo.EditValue).ToUniversalTime());
                            trace.ListChanged += new ListChangedEventHandler(trace_ListChanged);
                        }
                        // The layer is filled before ZoomAndCenterLayer so the zoom fits the newly
                        // loaded points.
                        FillTrace();
                        mapView1.MainMap["Trace"].Visible = true;
                        mapView1.MainMap.ZoomAndCenterLayer("Trace");
                        mapView1.MainMap.Invalidate(false);
                    }
                    finally
                    {
                        waitForm.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Any change to the loaded log list redraws the whole trace layer.
        /// </summary>
        private void trace_ListChanged(object sender, ListChangedEventArgs e)
        {
            FillTrace();
        }
        private void barEditTransport_ItemClick(object sender, ItemClickEventArgs e)
        {
            Edit(CurrentItem);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribes the static TraceColorChanged handler added in the constructor.
                MapView.TraceColorChanged -= MapView1_TraceColorChanged;
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: bar2 holds, in order, the edit button, the caption, both dates,
        /// apply, a hidden track bar and help; both date items share repositoryDate, so the
        /// "dd.MM.yyyy HH:mm" format applies to each.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransportMonitoringEdit));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            mapView1 = new MapView();
            bar2 = new DevExpress.XtraBars.Bar();
            barEditTransport = new DevExpress.XtraBars.BarButtonItem();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            dateFrom = new DevExpress.XtraBars.BarEditItem();
            repositoryDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            dateTo = new DevExpress.XtraBars.BarEditItem();
            btnTrack = new DevExpress.XtraBars.BarButtonItem();
            barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            repositoryItemTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
            btnHelp = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)cmbStatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelContent).BeginInit();
            panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)imageStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryDate.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTrackBar1).BeginInit();
            SuspendLayout();
            // 
            // cmbStatus
            // 
            cmbStatus.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            cmbStatus.Properties.Appearance.Options.UseBackColor = true;
            cmbStatus.Properties.ReadOnly = true;
            // 
            // barManager
            // 
            barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar2 });
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { dateFrom, dateTo, btnTrack, barStaticItem1, barEditItem3, btnHelp, barEditTransport });
            barManager.MaxItemId = 14;
            barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryDate, repositoryItemTrackBar1 });
            // 
            // panelContent
            // 
            panelContent.Controls.Add(mapView1);
            panelContent.Location = new System.Drawing.Point(0, 49);
            panelContent.Size = new System.Drawing.Size(951, 666);
            // 
            // btnDelete
            // 
            btnDelete.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnDelete.ImageOptions.Image");
            btnDelete.ImageOptions.ImageIndex = 20;
            // 
            // btnEdit
            // 
            btnEdit.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnEdit.ImageOptions.Image");
            btnEdit.ImageOptions.ImageIndex = 0;
            // 
            // btnToActive
            // 
            btnToActive.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnToActive.ImageOptions.Image");
            btnToActive.ImageOptions.ImageIndex = 16;
            // 
            // bar1
            // 
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DisableClose = true;
            bar1.OptionsBar.DisableCustomization = true;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            // 
            // btnDefault
            // 
            btnDefault.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnDefault.ImageOptions.Image");
            btnDefault.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnDefault.ImageOptions.LargeImage");
            // 
            // imageStatus
            // 
            imageStatus.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageStatus.ImageStream");
            // 
            // mapView1
            // 
            mapView1.AllowEdit = true;
            mapView1.AutoSearch = false;
            mapView1.CanDelete = false;
            mapView1.CurrentItem = null;
            mapView1.Dock = System.Windows.Forms.DockStyle.Fill;
            mapView1.EditMode = false;
            mapView1.IsActive = false;
            mapView1.IsWindow = false;
            mapView1.LoadAllItems = false;
            mapView1.Location = new System.Drawing.Point(0, 3);
            mapView1.Name = "mapView1";
            mapView1.ReadOnly = false;
            mapView1.ShowObjects = true;
            mapView1.ShowRouteTrace = false;
            mapView1.ShowTransports = true;
            mapView1.ShowTransportTrace = false;
            mapView1.ShowTransportTraceInfo = false;
            mapView1.ShowZones = false;
            mapView1.Size = new System.Drawing.Size(951, 663);
            mapView1.TabIndex = 0;
            mapView1.Title = null;
            // 
            // bar2
            // 
            bar2.BarName = "barTrace";
            bar2.DockCol = 0;
            bar2.DockRow = 1;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(barEditTransport),
                new DevExpress.XtraBars.LinkPersistInfo(barStaticItem1),
                new DevExpress.XtraBars.LinkPersistInfo(dateFrom),
                new DevExpress.XtraBars.LinkPersistInfo(dateTo),
                new DevExpress.XtraBars.LinkPersistInfo(btnTrack),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, barEditItem3, "", false, true, true, 71),
                new DevExpress.XtraBars.LinkPersistInfo(btnHelp)});
            bar2.OptionsBar.AllowQuickCustomization = false;
            bar2.OptionsBar.AllowRename = true;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "barTrace";
            // 
            // barEditTransport
            // 
            barEditTransport.Caption = "Транспортное средство";
            barEditTransport.Id = 13;
            barEditTransport.ImageOptions.Image = ImageAllDPI.Board_SmallImage;
            barEditTransport.Name = "barEditTransport";
            barEditTransport.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barEditTransport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barEditTransport_ItemClick);
            // 
            // barStaticItem1
            // 
            barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            barStaticItem1.Caption = "Траектория";
            barStaticItem1.Id = 10;
            barStaticItem1.ImageOptions.Image = ImageAllDPI.icon_tracking2;
            barStaticItem1.ImageOptions.ImageIndex = 28;
            barStaticItem1.Name = "barStaticItem1";
            barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // dateFrom
            // 
            dateFrom.Caption = "Дата с";
            dateFrom.Edit = repositoryDate;
            dateFrom.EditWidth = 120;
            dateFrom.Id = 7;
            dateFrom.Name = "dateFrom";
            // 
            // repositoryDate
            // 
            repositoryDate.AutoHeight = false;
            repositoryDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryDate.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            repositoryDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryDate.EditFormat.FormatString = "dd.MM.yyyy HH:mm";
            repositoryDate.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryDate.Mask.EditMask = "dd.MM.yyyy HH:mm";
            repositoryDate.Name = "repositoryDate";
            // 
            // dateTo
            // 
            dateTo.Caption = "Дата по";
            dateTo.Edit = repositoryDate;
            dateTo.EditWidth = 120;
            dateTo.Id = 8;
            dateTo.Name = "dateTo";
            // 
            // btnTrack
            // 
            btnTrack.Caption = "Применить";
            btnTrack.Hint = "Применить";
            btnTrack.Id = 9;
            btnTrack.ImageOptions.ImageIndex = 36;
            btnTrack.Name = "btnTrack";
            btnTrack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnTrack_ItemClick);
            // 
            // barEditItem3
            // 
            barEditItem3.Caption = "Подсказка";
            barEditItem3.Edit = repositoryItemTrackBar1;
            barEditItem3.Hint = "Подсказка";
            barEditItem3.Id = 11;
            barEditItem3.ImageOptions.Image = Resources.вопрос;
            barEditItem3.Name = "barEditItem3";
            barEditItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // repositoryItemTrackBar1
            // 
            repositoryItemTrackBar1.Name = "repositoryItemTrackBar1";
            // 
            // btnHelp
            // 
            btnHelp.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            btnHelp.Caption = "Подсказка";
            btnHelp.Id = 12;
            btnHelp.ImageOptions.ImageIndex = 32;
            btnHelp.Name = "btnHelp";
            toolTipTitleItem1.Text = "Легенда";
            toolTipItem1.Appearance.Image = Resources.Legend;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.ImageOptions.Image = Resources.Legend;
            toolTipItem1.LeftIndent = 6;
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            btnHelp.SuperTip = superToolTip1;
            // 
            // TransportMonitoringEdit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            EditMode = false;
            Name = "TransportMonitoringEdit";
            Size = new System.Drawing.Size(951, 715);
            StatusEnabled = false;
            Title = "Мониторинг транспортного средства";
            ((System.ComponentModel.ISupportInitialize)cmbStatus.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelContent).EndInit();
            panelContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)imageStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryDate.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTrackBar1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
