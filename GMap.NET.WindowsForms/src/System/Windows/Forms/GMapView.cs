/*
 * Implements a Windows Forms map control that draws tiles and marker layers supplied by a shared
 * Core object and wraps them in a small toolbar of editing tools. The constructor wires Core's
 * invalidation, drag and zoom events and adds three fixed layers ("_distance", "_ZoneEditNode",
 * "_ZoneEditAdditional"), which the tool logic later looks up by id. OnLoad builds the zoom-dot
 * column and then starts Core on the UI thread. Mouse handlers switch on the CurrentTool string
 * and feed drag positions into Core, marker hit tests and the zone-editing layers. OnPaint and
 * GetImage then draw the tiles, the layers and the overlays in the same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.Internals;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;


namespace System.Windows.Forms
{
    /// <summary>
    /// A user control that owns one Core instance; nearly every public property and proxy event
    /// simply forwards to that Core.
    /// </summary>
    public class GMapView : UserControl, IGControl
    {
        /// <summary>
        /// Looks up the localized UI strings used for tooltips, the loading label and the
        /// zone-editing marker texts.
        /// </summary>
        System.Resources.ResourceManager LocRM;

        #region Events

        /// <summary>
        /// Raised with a latitude/longitude from mouse down, mouse move and mouse click, depending
        /// on the tool and on whether a marker was hit.
        /// </summary>
        public event CurrentPositionChanged ToolPositionChanged;

        /// <summary>
        /// Marker events carry the hit MapMarker; they are raised by hit-testing each marker's
        /// LocalArea against the mouse point.
        /// </summary>
        public event MarkerClick MarkerClick;
        public event MarkerDoubleClick MarkerDoubleClick;
        public event MarkerEnter MarkerEnter;
        public event MarkerLeave MarkerLeave;

        /// <summary>
        /// MapTypeChanged fires only when the user picks from the combo box, not when the MapType
        /// property is set from code; ToolChanged fires when CurrentTool actually changes value.
        /// </summary>
        public event EventHandler MapTypeChanged;
        public event EventHandler ToolChanged;

        #endregion

        #region Propreties

        public bool LoadAllItems { get; set; }

        /// <summary>
        /// Linear search over Layers that returns the first layer whose Id matches, or null if none
        /// matches; with duplicate ids the earlier layer wins.
        /// </summary>
        public MapLayer this[string id]
        {
            get
            {
                foreach (MapLayer m in Layers)
                {
                    if (m.Id == id) return m;
                }
                return null;
            }
        }

        /// <summary>
        /// Drawn in list order by OnPaint and GetImage, so later layers paint over earlier ones;
        /// the three built-in layers are added first by the constructor.
        /// </summary>
        public List<MapLayer> Layers = new List<MapLayer>();
		/// <summary>
		/// Holds one of the tool names "Zoom", "Pan", "Info", "Distance", "Select", "Zone" or
		/// "Add", which match the Tag strings of the toolbar buttons.
		/// </summary>
		string currentTool = string.Empty;

		/// <summary>
		/// The caller's zone point list, kept index-aligned with the markers of the "_ZoneEditNode"
		/// layer so that inserts and removals apply at the same position in both.
		/// </summary>
		List<MapObject> zoneEdit;
        /// <summary>
        /// A single flag shared by every layer; OnMouseMove sets or clears it per marker, so its
        /// final value reflects the last marker entered or left during that pass.
        /// </summary>
        public bool IsMouseOverMarker = false;

        /// <summary>
        /// Rendered after all layers; its local position is refreshed on every map drag.
        /// </summary>
        public MapMarker CurrentMarker { get; set; }

        private ImageList imageMap;
        private Button btnToolZoom;
        private Button btnToolInfo;
        private Button btnToolDistance;
        private Button btnToolPan;
        private Button btnZoomMinus;
        private Button btnZoomPlus;
        private PictureBox btnZoomIndicator;
        private Button button1;
        private Button btnToolSelect;

        /// <summary>
        /// Holds the tile matrix, projection, position, zoom and drag state that this control reads
        /// and mutates directly.
        /// </summary>
        internal readonly Core Core = new Core();
        internal readonly Font CopyrightFont = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular);
        internal readonly Font MissingDataFont = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Bold);
        /// <summary>
        /// EmptytileBrush, EmptyTileBorders and EmptyTileText are used together to paint any
        /// visible tile slot that has no loaded image.
        /// </summary>
        public Brush EmptytileBrush = Brushes.Gray;
        /// <summary>
        /// Latches after the first OnEmptyTileError call so the event is not raised again for every
        /// empty tile on every repaint until something clears it.
        /// </summary>
        internal bool RaiseEmptyTileError = false;
        public Pen EmptyTileBorders = new Pen(Brushes.White, 1);
        public string EmptyTileText = "Приносим извинения\nкартинки для масштаба\nи этого региона нет.";
        /// <summary>
        /// Centres text both horizontally and vertically; the constructor sets both alignments, and
        /// the empty-tile text depends on this.
        /// </summary>
        internal readonly StringFormat CenterFormat = new StringFormat();
        #endregion

        public event EmptyTileError OnEmptyTileError;
        private ToolTip toolTipText;
        private Label Loading;
        /// <summary>
        /// Ids of tile loaders currently running; the loading label stays visible while the list is
        /// non-empty.
        /// </summary>
        internal List<int> loading = new List<int>();

        public ComboBox cmbMapType;
        private Button btnToolZone;
        private Button btnToolAdd;
        private CheckBox chkTrafficJam;

        /// <summary>
        /// Defaults to true in the constructor.
        /// </summary>
        public bool VisibleLabels { get; set; }

        /// <summary>
        /// When true, each drawn tile also gets a border and a label with its position and zoom.
        /// </summary>
        public bool ShowGrid = false;

        /// <summary>
        /// Zoom setter rejects values outside MinZoom..MaxZoom; MaxZoom also sets how many zoom
        /// dots OnLoad creates, so changes after load don't add or remove dots.
        /// </summary>
        public int MaxZoom = 18;
        public int MinZoom = 3;


        #region -- drawing --

        public Font TooltipFont = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular, GraphicsUnit.Point);
        #endregion

        #region -- other --

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Designer controls must exist before the rest of the setup, since almost every following
        /// step touches them.
        /// </summary>
        public GMapView()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The base name passed here must match the embedded resource holding the localized
            // texts, otherwise GetString cannot find them.
            LocRM = new System.Resources.ResourceManager("GMap.NET.MapView.Texts", typeof(GMapView).Assembly);
            // The combo box keeps its own wheel events; this handler redirects them to the map
            // instead.
            cmbMapType.MouseWheel += new MouseEventHandler(cmbMapType_MouseWheel);
            toolTipText.AutomaticDelay = toolTipText.InitialDelay;
            // Keeps a tooltip on screen for up to 300 seconds (300 * 1000 ms).
            toolTipText.AutoPopDelay = 300 * 1000;
            VisibleLabels = true;
            // Registers the control itself with the tooltip component so OnMouseMove can later
            // swap its text with SetToolTip.
            toolTipText.SetToolTip(this, "");
            

            // Each item pairs display text with a MapType; the MapType property setter and the
            // selection handler both find the type through MapTypeHelper.Type.
            this.cmbMapType.Items.AddRange(new object[] {
            new MapTypeHelper("Google Maps", MapType.GoogleMap),
            new MapTypeHelper("Goggle Labels", MapType.GoogleLabels),
            new MapTypeHelper("Goggle Sattelite", MapType.GoogleSatellite),
            new MapTypeHelper("Goggle Hybrid", MapType.GoogleHybrid),
            new MapTypeHelper("Goggle Terrain", MapType.GoogleTerrain),
            new MapTypeHelper("Yahoo Maps", MapType.YahooMap),
            new MapTypeHelper("Yahoo Labels", MapType.YahooLabels),
            new MapTypeHelper("Yahoo Sattelite", MapType.YahooSatellite),
            new MapTypeHelper("Yahoo Hybrid", MapType.YahooHybrid),
            new MapTypeHelper("VirtualEarth Maps", MapType.VirtualEarth),
            new MapTypeHelper("VirtualEarth Sattelite", MapType.VirtualEarthSatellite),
            new MapTypeHelper("VirtualEarth Hibrid", MapType.VirtualEarthHybrid),
            new MapTypeHelper("OpenStreet Maps", MapType.OpenStreetMap),
            new MapTypeHelper("Orenburg Map", MapType.OrenburgMap),
                    new MapTypeHelper("Mobile Park", MapType.MobilePark),
            new MapTypeHelper("2 Gis", MapType.TwoGis),
            new MapTypeHelper("Yandex Map", MapType.YandexMap),
                     new MapTypeHelper("Yandex Satellite", MapType.YandexSatellite)});

        

            // Sets the image factory on the shared GMaps singleton; DrawMapGDIplus casts every
            // tile overlay to WindowsFormsImage, so tiles must be produced through this proxy.
            Singleton<GMaps>.Instance.ImageProxy = new WindowsFormsImageProxy(); 

            // Together with AllPaintingInWmPaint, this has the control paint into an off-screen
            // buffer in one pass, which avoids flicker while tiles are redrawn during drags.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            RenderMode = RenderMode.GDI_PLUS;
            // The render region reaches 50 px past every edge; at the designer size of 621x310 it
            // starts at (-50,-50) with size 721x410, so tiles partly outside the view still count
            // as visible.
            Core.CurrentRegion = new GMap.NET.Rectangle(-50, -50, Size.Width + 100, Size.Height + 100);
            CenterFormat.Alignment = StringAlignment.Center;
            CenterFormat.LineAlignment = StringAlignment.Center;

            // events
            Core.OnNeedInvalidation += new NeedInvalidation(Core_OnNeedInvalidation);
            // Core raises MapDrag while panning; the handler moves marker screen positions along
            // with the map.
            Core.OnMapDrag += new MapDrag(GMap_OnMapDrag);
            Core.OnMapZoomChanged += new MapZoomChanged(Core_OnMapZoomChanged);

            // These ids are fixed: CurrentTool, SetEditZone, RecalcEditZoneAdditional and the
            // mouse handlers fetch the layers by exactly these strings through the indexer.
            Layers.Add(new DistanceLayer(this, "_distance"));
			Layers.Add(new MapLayer(this, "_ZoneEditNode"));
			Layers.Add(new MapLayer(this, "_ZoneEditAdditional"));

            // Goes through the proxy events, so these handlers are attached to Core's own events.
            OnTileLoadStart += new TileLoadStart(GMapView_OnTileLoadStart);
            OnTileLoadComplete += new TileLoadComplete(GMapView_OnTileLoadComplete);

            // If the shared TrafficJam flag is true, this changes the checkbox state and so runs
            // chkTrafficJam_CheckedChanged, which also reloads the map.
            chkTrafficJam.Checked = Singleton<GMaps>.Instance.TrafficJam;
            // Runs last, so the localized strings replace the fixed tooltip and label texts set by
            // InitializeComponent.
            SetLocalization();
        }

        /// <summary>
        /// Each key is looked up in the current UI culture through LocRM; the zoom indicator reuses
        /// the "Button_Zoom" text of the Zoom tool.
        /// </summary>
        private void SetLocalization()
        {
            toolTipText.SetToolTip(this.btnToolAdd, LocRM.GetString("AddObject"));
            toolTipText.SetToolTip(this.btnToolZone, LocRM.GetString("Button_Zone"));
            toolTipText.SetToolTip(this.btnToolSelect, LocRM.GetString("Button_Select"));
            toolTipText.SetToolTip(this.btnToolDistance, LocRM.GetString("Button_Distance"));
            toolTipText.SetToolTip(this.btnToolPan, LocRM.GetString("Button_Pan"));
            toolTipText.SetToolTip(this.btnToolZoom, LocRM.GetString("Button_Zoom"));
            toolTipText.SetToolTip(this.btnZoomMinus, LocRM.GetString("Button_ZoomOut"));
            toolTipText.SetToolTip(this.btnZoomPlus, LocRM.GetString("Button_ZoomIn"));
            toolTipText.SetToolTip(this.btnZoomIndicator, LocRM.GetString("Button_Zoom"));
            Loading.Text = LocRM.GetString("MapLoading");
            chkTrafficJam.Text = LocRM.GetString("TrafficJam");
        }

        private void cmbMapType_MouseWheel(object sender, MouseEventArgs e)
        {
            // Replays the wheel on the map with the control's centre as the point, so OnMouseWheel
            // zooms around the middle of the view rather than around the combo box.
            OnMouseWheel(new MouseEventArgs(e.Button, e.Clicks, this.Width / 2, this.Height / 2, e.Delta));
            // Marking the event handled stops the combo box from also stepping its selection with
            // the same wheel turn.
            HandledMouseEventArgs he = e as HandledMouseEventArgs;
            if (he != null)
            {
                he.Handled = true;
            }
        }

		/// <summary>
		/// Replaces the zone being edited: each point becomes a node marker whose Tag is the
		/// original MapObject, so later drags can write positions back into the caller's list.
		/// </summary>
		public void SetEditZone(List<MapObject> list)
		{
			// A null list stores null but leaves the node layer's existing markers in place; the
			// Zone branch of OnMouseDown inserts into this list, so it must be set before that
			// tool adds points.
			zoneEdit = list;
			if (list != null)
			{
				MapLayer layer = this["_ZoneEditNode"];
				layer.Markers.Clear();
				// Markers are added in list order, so marker index i always matches zoneEdit index
				// i.
				for (int i = 0; i < list.Count; i++)
				{
					MapMarker node = new MapMarker(Guid.Empty, LocRM.GetString("RemovePointDoubleClick"), list[i].Position, global::GMap.NET.MapView.Properties.Resources.ImageParking);
					node.LocalPosition = list[i].LocalPosition;
					node.Tag = list[i];
					layer.Markers.Add(node);
				}
				// Midpoint handles depend on the node order just built, so they are rebuilt after
				// the nodes.
				RecalcEditZoneAdditional();
			}
		}

		/// <summary>
		/// Rebuilds the "+" handles: for n nodes it creates n-1 markers, one at the plain average
		/// of each consecutive pair; the last node is not paired back with the first.
		/// </summary>
		private void RecalcEditZoneAdditional()
		{
			MapLayer layer = this["_ZoneEditNode"];
			MapLayer additional = this["_ZoneEditAdditional"];
			// Cleared first because the handles are always regenerated from scratch, never
			// patched.
			additional.Markers.Clear();
			for (int i = 0; i < layer.Markers.Count; i++)
			{
				if (i > 0)
				{
					MapObject markerA = layer.Markers[i - 1];
					MapObject markerB = layer.Markers[i];
					// Example: nodes at (10, 20) and (12, 24) give a handle at (11, 22); the
					// lat/lng average is taken directly, not along the map projection.
					PointLatLng coord = new PointLatLng((markerB.Position.Lat + markerA.Position.Lat) / 2, (markerB.Position.Lng + markerA.Position.Lng) / 2);
					MapMarker node = new MapMarker(Guid.Empty, LocRM.GetString("AddNewPoint"), coord, global::GMap.NET.MapView.Properties.Resources.Plus);
					// The new marker has only a lat/lng, so its screen position has to be computed
					// before it can be drawn or hit-tested.
					node.UpdateLocalPosition(this);
					additional.Markers.Add(node);
				}
			}
		}

        /// <summary>
        /// Handler for the zoom-dot buttons created in OnLoad; each dot's Tag holds its boxed zoom
        /// level.
        /// </summary>
        private void dot_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            int zoom = (int)b.Tag;
            Zoom = zoom;
            // Runs even when the Zoom setter rejected the level as out of range.
            ReloadMap();
        }

        // Core can't Invalidate because of ISynchronizeInvoke, so we need to do it for him
        void Core_OnNeedInvalidation()
        {
            // Core fires this from whatever thread it runs on; Invoke marshals the call to the UI
            // thread and waits for it, because Invalidate must be called there.
            if (this.InvokeRequired)
            {
                MethodInvoker m = delegate()
                {
                    Invalidate(false);
                };
                this.Invoke(m);
            }
            else
            {
                Invalidate(false);
            }
        }

        /// <summary>
        /// After Core moves the map, every marker's cached LocalPosition is stale, so each layer
        /// and the current marker recompute theirs from lat/lng.
        /// </summary>
        void GMap_OnMapDrag()
        {
            // update markers local position
            if (CurrentMarker != null)
                CurrentMarker.UpdateLocalPosition(this);

            foreach (MapLayer l in Layers)
                l.UpdateMarkerLocalPosition();
        }
        /// <summary>
        /// Set by DrawMapGDIplus once a visible tile with an image has been drawn; it is not reset
        /// at the start of a pass, so a pass with no visible tiles keeps the previous value.
        /// </summary>
        public bool HaveMap
        {
            get;
            set;
        }
        #region -- drawing --

        /// <summary>
        /// render map in GDI+
        /// </summary>
        /// <param name="g"></param>
        void DrawMapGDIplus(Graphics g)
        {
            // allCount counts visible tile slots and tileCount counts slots with at least one
            // image; both only grow within a pass and feed HaveMap.
            int allCount = 0;
            int everLoadedCount = 0;
            

            int tileCount = 0;

            // Walks a square of tiles around Core.centerTileXYLocation, from -sizeOfMapArea to
            // +sizeOfMapArea in each axis; for size 2 by 1 that is 5 columns by 3 rows.
            for (int i = -Core.sizeOfMapArea.Width; i <= Core.sizeOfMapArea.Width; i++)
            {
                for (int j = -Core.sizeOfMapArea.Height; j <= Core.sizeOfMapArea.Height; j++)
                {
                    // Core.tilePoint and Core.tileRect are shared scratch fields on Core,
                    // overwritten for every tile; nothing else may use them while this loop runs.
                    Core.tilePoint = Core.centerTileXYLocation;
                    Core.tilePoint.X += i;
                    Core.tilePoint.Y += j;

                    Tile t = Core.Matrix[Core.tilePoint];
                    if (t != null)
                    {
                        // Pixel position is the tile index times the tile size: with 256-px tiles,
                        // tile X 5 starts at 1280 before renderOffset shifts it into view
                        // coordinates.
                        Core.tileRect.X = Core.tilePoint.X * Core.tileRect.Width;
                        Core.tileRect.Y = Core.tilePoint.Y * Core.tileRect.Height;

                        Core.tileRect.Offset(Core.renderOffset);

                        // Tiles outside the widened CurrentRegion are skipped entirely, so they
                        // neither count toward HaveMap nor get empty-tile painting.
                        if (Core.CurrentRegion.IntersectsWith(Core.tileRect))
                        {
                            bool hasAnyOverlay = false;

                            allCount++;

                            // Holds the overlay list's lock while enumerating, so other code that
                            // takes the same lock cannot change the list during the loop.
                            lock (t.Overlays)
                            {
                                foreach (WindowsFormsImage img in t.Overlays)
                                {
                                    if (img != null && img.Img != null)
                                    {
                                        // A tile is counted once however many overlay layers it
                                        // has; each further overlay is drawn over the previous
                                        // one.
                                        if (!hasAnyOverlay)
                                        {
                                            hasAnyOverlay = true;

                                            tileCount++;
                                        }

                                        // All overlays of a tile are stretched into the same
                                        // rectangle, so later overlays draw on top of earlier
                                        // ones.
                                        g.DrawImage(img.Img, Core.tileRect.X, Core.tileRect.Y, Core.tileRect.Width, Core.tileRect.Height);

                                        #region -- debug --
                                        if (ShowGrid)
                                        {
                                            g.DrawRectangle(SystemPens.ActiveBorder, Core.tileRect.X, Core.tileRect.Y, Core.tileRect.Width, Core.tileRect.Height);

                                            g.DrawString(t.Pos.ToString() + ",Z=" + Zoom.ToString(), Font, SystemBrushes.InfoText, Core.tileRect.X, Core.tileRect.Y);
                                        }
                                        #endregion
                                    }
                                }
                            }
                            HaveMap = tileCount > 0 && allCount > 0;


                            #region -- empty tile text --
                            // Tiles present in the matrix but with no usable image get a gray box,
                            // the centred EmptyTileText and a white border.
                            if (!hasAnyOverlay)
                            {
                                g.FillRectangle(EmptytileBrush, new RectangleF(Core.tileRect.X, Core.tileRect.Y, Core.tileRect.Width, Core.tileRect.Height));
                                g.DrawString(EmptyTileText,
                             MissingDataFont, Brushes.White, new RectangleF(Core.tileRect.X, Core.tileRect.Y,
                             Core.tileRect.Width, Core.tileRect.Height), CenterFormat);

                                g.DrawRectangle(EmptyTileBorders, Core.tileRect.X, Core.tileRect.Y, Core.tileRect.Width, Core.tileRect.Height);

                                if (OnEmptyTileError != null)
                                {
                                    // The latch means only the first empty tile found reports its
                                    // zoom and position to subscribers.
                                    if (!RaiseEmptyTileError)
                                    {
                                        RaiseEmptyTileError = true;
                                        OnEmptyTileError(t.Zoom, t.Pos);
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }
            }
        }

        #endregion
        #region -- Zoom to fit --

        /// <summary>
        /// zooms and centers map by best view of the markers of a layer
        /// </summary>
        /// <param name="name">layer id</param>
        /// <returns>true if succeed</returns>
        public bool ZoomAndCenterLayer(string name)
        {
            // A null or empty name collects markers from every visible layer; the resulting box
            // goes to SetZoomToFitRect.
            RectLatLng best = GetRectOfLayer(name);
            return SetZoomToFitRect(best);
        }
        /// <summary>
        /// Returns false for an empty list, because GetRectOfPoints then yields RectLatLng.Empty.
        /// </summary>
        public bool ZoomAndCenterPoints(List<PointLatLng> points)
        {
            RectLatLng best = GetRectOfPoints(points);
            return SetZoomToFitRect(best);
        }

        /// <summary>
        /// zooms map to fit rectangle
        /// </summary>
        /// <param name="rect"></param>
        /// <returns></returns>
        public bool SetZoomToFitRect(RectLatLng rect)
        {
            // An empty rectangle means nothing to fit, so position and zoom are left unchanged.
            if (rect == RectLatLng.Empty) return false;

            // Core decides the largest zoom level at which the rectangle still fits the view; zero
            // or less is treated as no fit.
            int bestZoom = Core.GetMaxZoomToFitRect(rect);

            if (bestZoom > 0)
            {
                // The rectangle is anchored at its top-left, so the centre is found by going down
                // half the height and right half the width: Lat 55.5 with HeightLat 0.4 gives
                // 55.3, and Lng 37.2 with WidthLng 0.7 gives 37.55.
                PointLatLng center = new PointLatLng(rect.Lat - (rect.HeightLat  / 2), rect.Lng + (rect.WidthLng  / 2));
                CurrentPosition = center;
                // Zoom is capped at MaxZoom, and the setter is skipped when the level is
                // unchanged; a result below MinZoom is rejected by the setter, but the method
                // still returns true.
                if (bestZoom > MaxZoom) { bestZoom = MaxZoom; }
                if (Zoom!=bestZoom) Zoom = bestZoom;
                return true;
            }

            return false;
        }
        /// <summary>
        /// Builds one bounding box over the visible, non-empty markers of every matching layer; the
        /// extremes are shared across layers, so with several matches the box covers all of them.
        /// </summary>
        public RectLatLng GetRectOfLayer(string name)
        {
            RectLatLng left = RectLatLng.Empty;
            double minX = double.MaxValue;
            double maxX = double.MinValue;
            double minY = double.MaxValue;
            double maxY = double.MinValue;

            foreach (MapLayer l in Layers)
            {
                // Hidden layers and layers with no markers are skipped; if nothing matches,
                // RectLatLng.Empty is returned.
                if ((string.IsNullOrEmpty(name) || l.Id == name)
                    &&  l.Visible && l.Markers.Count > 0)
                {
                    foreach (MapMarker m in l.Markers)
                    {
                        // Hidden markers and markers at PointLatLng.Empty are left out of the
                        // extremes.
                        if (m.Visible && m.Position != PointLatLng.Empty)
                        {
                            // Despite the variable names, minX and maxY track longitude and maxX
                            // and minY track latitude; for markers at (55.1, 37.2) and (55.5,
                            // 37.9) they end as 37.2, 55.5, 37.9 and 55.1.
                            if (m.Position.Lng < minX) minX = m.Position.Lng;
                            if (m.Position.Lat > maxX) maxX = m.Position.Lat;
                            if (m.Position.Lng > maxY) maxY = m.Position.Lng;
                            if (m.Position.Lat < minY) minY = m.Position.Lat;
                        }
                    }
                    // Passes min Lng, max Lat, max Lng, min Lat; the result is rebuilt after each
                    // matching layer from the extremes gathered so far.
                    left = RectLatLng.FromLTRB(minX, maxX, maxY, minY);
                }
            }

            return left;
        }
        /// <summary>
        /// Same extremes logic as GetRectOfLayer over a plain list; PointLatLng.Empty entries are
        /// ignored.
        /// </summary>
        public RectLatLng GetRectOfPoints(List<PointLatLng> points)
        {
            RectLatLng left = RectLatLng.Empty;
            if (points.Count > 0)
            {
                double minX = double.MaxValue;
                double maxX = double.MinValue;
                double minY = double.MaxValue;
                double maxY = double.MinValue;

                foreach (PointLatLng p in points)
                {
                    if (p != PointLatLng.Empty)
                    {
                        if (p.Lng < minX) minX = p.Lng;
                        if (p.Lat > maxX) maxX = p.Lat;
                        if (p.Lng > maxY) maxY = p.Lng;
                        if (p.Lat < minY) minY = p.Lat;
                    }
                }

                left = RectLatLng.FromLTRB(minX, maxX, maxY, minY);
            }
            return left;
        }

        #endregion

        #region -- private events --

        /// <summary>
        /// Reads LicenseManager.UsageMode, which reports design time even during construction,
        /// unlike DesignMode, which is only set once the control is sited.
        /// </summary>
        protected bool DesignModeInConstruct
        {
            get
            {
                return (LicenseManager.UsageMode == LicenseUsageMode.Designtime);
            }
        }

        /// <summary>
        /// Stops Core's work before the window handle goes away, since Core's invalidation requests
        /// target this control's handle.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // is this safe
            Core.OnMapClose();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Moves the indicator to the dot for the current zoom, with the same 8 px step OnLoad
        /// uses; at zoom 10 with the minus button at y 48 and 16 px high, the indicator sits at 48
        /// + 16 + 56 = 120.
        /// </summary>
        void Core_OnMapZoomChanged()
        {
            if (!SensorDisplay)
            {
                btnZoomIndicator.Location = new Point(3, btnZoomMinus.Location.Y + btnZoomMinus.Size.Height + 8 * (Zoom - 3));
            }
            else
            {
                // On sensor displays the indicator shifts 4 px right and 4 px up to line up with
                // the dots placed at x 12.
                btnZoomIndicator.Location = new Point(7, btnZoomMinus.Location.Y + btnZoomMinus.Size.Height + 8 * (Zoom - 3) - 4);
            }
        }

        /// <summary>
        /// Layout is finished here rather than in the constructor because SensorDisplay may be set
        /// in between.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // With the minus button 16 px high, the plus button lands at 48 + 8 + 128 - 2 = 182
            // normally, or 52 + 8 + 128 - 4 = 184 on sensor displays.
            if (!SensorDisplay)
            {
                btnZoomMinus.Location = new Point(3, 48);
                btnZoomPlus.Location = new Point(3, 48 + (btnZoomMinus.Height / 2) + (128) - 2);
            }
            else
            {
                btnZoomMinus.Location = new Point(3, 52);
                btnZoomPlus.Location = new Point(3, 52 + (btnZoomMinus.Height / 2) + (128) - 4);
            }

            // Creates one dot per level from 3 to MaxZoom, each 8 px lower than the last, starting
            // right under the minus button; with MaxZoom 18 that is 16 dots.
            for (int i = 3; i <= MaxZoom; i++)
            {
                Button dot = new Button();
                dot.Image = global::GMap.NET.MapView.Properties.Resources.MapDot;
                dot.Cursor = Cursors.Hand;
                dot.FlatStyle = FlatStyle.Flat;
                dot.FlatAppearance.BorderSize = 0;
                dot.Size = new Size(8, 7);
                if (!SensorDisplay)
                    dot.Location = new Point(btnZoomMinus.Location.X + btnZoomMinus.Width / 2 / 2, btnZoomMinus.Location.Y + btnZoomMinus.Height + (8 * (i - 3)));
                else
                    dot.Location = new Point(12, btnZoomMinus.Location.Y + btnZoomMinus.Height + (8 * (i - 3)));
                // The boxed level is read back by dot_Click, so Tag must stay an int.
                dot.Tag = i;
                dot.Click += new EventHandler(dot_Click);
                this.Controls.Add(dot);
                dot.BringToFront();
            }

            // Dots are added after the indicator, so it is raised again to stay visible above
            // them.
            btnZoomIndicator.BringToFront();

            // Core is not started in the designer, which keeps tile loading out of design time.
            if (!DesignMode)
            {
                MethodInvoker m = delegate()
                {
                    Thread.Sleep(222);
                    Core.StartSystem();
                };
                // BeginInvoke posts the delegate to the UI thread to run after OnLoad returns; it
                // sleeps there for 222 ms before starting Core.
                this.BeginInvoke(m);
            }
        }


        /// <summary>
        /// Renders the current view into a new control-sized bitmap that the caller owns and must
        /// dispose.
        /// </summary>
        public Image GetImage()
        {
            // Drains Core's tile queue synchronously, one item per call, so the snapshot includes
            // every queued tile rather than empty placeholders.
            while (Core.tileLoadQueue.Count > 0)
            {
                Core.LoaderWork(1);
            }

            Bitmap bitmap = new Bitmap(Size.Width, Size.Height);
            using (Graphics g = System.Drawing.Graphics.FromImage(bitmap))
            {
                DrawMapGDIplus(g);
                g.SmoothingMode = SmoothingMode.AntiAlias;

                // Layers are drawn in the same order as OnPaint, but the current marker is only
                // drawn when its position lies inside CurrentRegion.
                if (MarkersEnabled)
                {
                    foreach (MapLayer l in Layers)
                        l.OnRender(g, this);
                }

                if (CurrentMarker != null && Core.CurrentRegion.Contains(CurrentMarker.LocalPosition.X, CurrentMarker.LocalPosition.Y))
                    CurrentMarker.OnRender(g, this);

                if (MarkersEnabled)
                {
                    string mouseOverToolTip = string.Empty;
                    foreach (MapLayer l in Layers)
                    {
                        // Unlike OnPaint, a layer's tooltip is only included here when its
                        // VisibleToolTip flag is also set.
                        if (l.Visible && l.VisibleToolTip && !string.IsNullOrEmpty(l.ToolTip))
                            mouseOverToolTip += l.ToolTip + "\n";
                    }

                    if (!string.IsNullOrEmpty(mouseOverToolTip))
                    {
                        SizeF s = g.MeasureString(mouseOverToolTip, TooltipFont);

                        // Places the box 4 px from the right and bottom edges; on a 621x310
                        // control with 120x30 text it starts at (497, 276).
                        RectangleF rect = new RectangleF(this.Width - s.Width - 4, this.Height - 4 - s.Height, s.Width, s.Height);
                        g.FillRectangle(new SolidBrush(Color.FromArgb(255, SystemColors.Info)), rect);

                        g.DrawString(mouseOverToolTip, TooltipFont, SystemBrushes.InfoText, rect);
                        g.DrawRectangle(new Pen(Color.Black), (int)rect.X, (int)rect.Y, (int)rect.Width + 1, (int)rect.Height + 1);
                    }
                }

                // Only the provider families listed here get an attribution line, drawn in the
                // lower-left corner; other map types get none.
                if ((Core.MapType == MapType.GoogleMap ||
                    Core.MapType == MapType.GoogleSatellite ||
                    Core.MapType == MapType.GoogleLabels ||
                    Core.MapType == MapType.GoogleTerrain))
                {
                    g.DrawString(Core.googleCopyright, CopyrightFont, Brushes.Navy, 3, this.Height - CopyrightFont.Height - 5);
                }
                else if (Core.MapType == MapType.OpenStreetMap || Core.MapType == MapType.OpenStreetCycleMap)
                {
                    g.DrawString(Core.openStreetMapCopyright, CopyrightFont, Brushes.Navy, 3, this.Height - CopyrightFont.Height - 5);
                }
                else if (Core.MapType == MapType.YahooMap ||
                    Core.MapType == MapType.YahooHybrid ||
                    Core.MapType == MapType.YahooSatellite)
                {
                    g.DrawString(Core.yahooMapCopyright, CopyrightFont, Brushes.Navy, 3, this.Height - CopyrightFont.Height - 5);
                }
            }

            return bitmap;
        }

        /// <summary>
        /// Painting order sets the stacking: tiles, layers, current marker, layer tooltip box, zoom
        /// rubber band, then the attribution text on top.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Uses the raw Graphics from the paint event; the double-buffer styles set in the
            // constructor make this an off-screen buffer.
            DrawMapGDIplus(e.Graphics);

            // Anti-aliasing is switched on after the tiles, so only markers and overlays are
            // smoothed, not tile images.
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            if (MarkersEnabled)
            {
                foreach (MapLayer l in Layers)
                    l.OnRender(e.Graphics, this);
            }

            if (CurrentMarker != null)
                CurrentMarker.OnRender(e.Graphics, this);

            if (MarkersEnabled)
            {
                string mouseOverToolTip = string.Empty;

                foreach (MapLayer l in Layers)
                {
                    // Each visible layer with a non-empty ToolTip adds one line, so several layers
                    // stack their texts in one box.
                    if (l.Visible && !string.IsNullOrEmpty(l.ToolTip))
                        mouseOverToolTip += l.ToolTip + "\n";
                }

                if (!string.IsNullOrEmpty(mouseOverToolTip))
                {
                    SizeF s = e.Graphics.MeasureString(mouseOverToolTip, TooltipFont);
                    RectangleF rect = new RectangleF(this.Width - s.Width - 4, this.Height - 4 - s.Height, s.Width, s.Height);

                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(255, SystemColors.Info)), rect);
                    e.Graphics.DrawString(mouseOverToolTip, TooltipFont, SystemBrushes.InfoText, rect);
                    e.Graphics.DrawRectangle(new Pen(Color.Black), (int)rect.X, (int)rect.Y, (int)rect.Width + 1, (int)rect.Height + 1);
                }
            }

            // The rubber band is drawn only while Core is dragging with the left button held,
            // which in practice means the Zoom tool between mouse down and up.
            if (IsDragging && Control.MouseButtons == MouseButtons.Left)
            {
                switch (CurrentTool)
                {
                    case "Zoom":
                        {
                            // Both corners must have been recorded; OnMouseUp resets them to
                            // Empty, which hides the rectangle.
                            if (Core.mouseDown != GMap.NET.Point.Empty && Core.mouseCurrent != GMap.NET.Point.Empty)
                            {
                                // Normalizes the two corners so the drag can go in any direction:
                                // down at (100, 50) and current at (40, 80) gives a 60x30 box at
                                // (40, 50).
                                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(50, Color.Red)), Math.Min(Core.mouseDown.X, Core.mouseCurrent.X), Math.Min(Core.mouseDown.Y, Core.mouseCurrent.Y), Math.Abs(Core.mouseCurrent.X - Core.mouseDown.X), Math.Abs(Core.mouseCurrent.Y - Core.mouseDown.Y));
                                e.Graphics.DrawRectangle(new Pen(Color.Red), Math.Min(Core.mouseDown.X, Core.mouseCurrent.X), Math.Min(Core.mouseDown.Y, Core.mouseCurrent.Y), Math.Abs(Core.mouseCurrent.X - Core.mouseDown.X), Math.Abs(Core.mouseCurrent.Y - Core.mouseDown.Y));
                            }
                        }
                        break;
                }
            }

            if ((Core.MapType == MapType.GoogleMap ||
                    Core.MapType == MapType.GoogleSatellite ||
                    Core.MapType == MapType.GoogleLabels ||
                    Core.MapType == MapType.GoogleTerrain))
            {
                e.Graphics.DrawString(Core.googleCopyright, CopyrightFont, Brushes.Navy, 3, this.Height - CopyrightFont.Height - 5);
            }
            else if (Core.MapType == MapType.OpenStreetMap || Core.MapType == MapType.OpenStreetCycleMap)
            {
                e.Graphics.DrawString(Core.openStreetMapCopyright, CopyrightFont, Brushes.Navy, 3, this.Height - CopyrightFont.Height - 5);
            }
            else if (Core.MapType == MapType.YahooMap ||
                Core.MapType == MapType.YahooHybrid ||
                Core.MapType == MapType.YahooSatellite)
            {
                e.Graphics.DrawString(Core.yahooMapCopyright, CopyrightFont, Brushes.Navy, 3, this.Height - CopyrightFont.Height - 5);
            }
        }

        /// <summary>
        /// Resizing only repaints; the tile and region updates happen in OnSizeChanged.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (this.Visible)
            {
                Invalidate(false);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // Core must learn the new size first, since the region and offset below depend on the
            // control size.
            Core.OnMapSizeChanged(Width, Height);
            // Recomputed with the same 50 px margin as in the constructor, so the visibility test
            // in DrawMapGDIplus follows the new size.
            Core.CurrentRegion = new GMap.NET.Rectangle(-50, -50, Size.Width + 100, Size.Height + 100);

            if (this.Visible && IsHandleCreated)
            {
                // Shifts the render offset by half the difference between the control size and
                // Core's size, then recentres so the map stays on the current position.
                Core.renderOffset.Offset(((Width - Core.Width) / 2), ((Height - Core.Height) / 2));
                Core.GoToCurrentPosition();
            }
        }

        /// <summary>
        /// start dragging map
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {

            // The press point is stored on Core in every case; Core reads it as the drag origin
            // and OnPaint reads it as one corner of the zoom box.
            Core.mouseDown.X = e.X;
            Core.mouseDown.Y = e.Y;

			// Receives the new marker in the Distance and Zone branches; it is never read
			// afterwards.
			MapMarker selection = null;

			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
                // Converted once up front because the Distance and Zone branches both place
                // markers at this lat/lng.
                GMap.NET.PointLatLng pLat = Core.FromLocalToLatLng(e.Location.X, e.Location.Y);

                switch (CurrentTool)
				{
					// Pan, Zoom, Select, Add and Zone all begin a Core drag; OnMouseMove and
					// OnMouseUp then give that drag its meaning per tool.
					case "Pan":
						{
                            this.Cursor = Cursors.SizeAll;

                            Core.BeginDrag(Core.mouseDown);
						}
						break;
					case "Zoom":
						{
							this.Cursor = Cursors.Cross;
                            Core.BeginDrag(Core.mouseDown);
						}
						break;
					// Each click adds a measuring point to the "_distance" layer; no drag is
					// started, so the map stays put.
					case "Distance":
						{
							List<MapMarker> list = this["_distance"].Markers;
							// Skips the click when it lands on the same lat/lng as the last point,
							// so double clicks don't add duplicate points.
							if (list.Count == 0 || (list.Count > 0 && list[list.Count - 1].Position != pLat))
							{
                                selection = new MapMarker(Guid.Empty, string.Empty, pLat);
                                selection.Size = new GMap.NET.Size(8, 8);
                                selection.LocalPosition = new GMap.NET.Point(e.Location.X, e.Location.Y);
                                list.Add(selection);
								Invalidate(false);
							}
						}
						break;
					// Reports the pressed position immediately; OnMouseMove keeps reporting while
					// the button is held.
					case "Select":
						{
							this.Cursor = Cursors.Cross;
							if (ToolPositionChanged != null)
								ToolPositionChanged(FromLocalToLatLng(e.X, e.Y));
                            Core.BeginDrag(Core.mouseDown);

						}
						break;
					case "Add":
						{
							this.Cursor = Cursors.Cross;
							if (ToolPositionChanged != null)
								ToolPositionChanged(FromLocalToLatLng(e.X, e.Y));
                            Core.BeginDrag(Core.mouseDown);
						}
						break;
					// Zone editing: pressing on an existing node only starts a drag that moves it;
					// pressing on a midpoint handle or on empty map inserts a new node.
					case "Zone":
						{
							this.Cursor = Cursors.Cross;
							MapLayer layer = this["_ZoneEditNode"];
							MapLayer additional = this["_ZoneEditAdditional"];
							MapMarker markerRemove = null;
							// Nodes are searched before handles, so where the two overlap the node
							// wins and nothing is inserted.
							foreach (MapMarker m in layer.Markers)
							{
								if (m.IsMouseOver)
								{
									markerRemove = m;
									break;
								}
							}
							if (markerRemove == null)
							{
								foreach (MapMarker m in additional.Markers)
								{
									if (m.IsMouseOver)
									{
										markerRemove = m;
										break;
									}
								}
							}

							if (markerRemove == null || additional.Markers.Contains(markerRemove))
							{
								// A handle at index k lies between nodes k and k+1, so the new
								// node goes to k+1; with no hit the index is Count-1, which
								// appends after the last node.
								int indexAdditional = markerRemove == null ? layer.Markers.Count - 1:additional.Markers.IndexOf(markerRemove);
                                
								selection = new MapMarker(Guid.Empty, LocRM.GetString("RemovePointDoubleClick"), pLat, global::GMap.NET.MapView.Properties.Resources.ImageParking);
								selection.UpdateLocalPosition(this);
								// The node layer and zoneEdit get the insert at the same index,
								// which keeps the index alignment that OnDoubleClick relies on.
								layer.Markers.Insert(indexAdditional + 1, selection);

								// The new zone point takes the pressed position, not the handle's
								// midpoint.
								MapObject zonePoint = new MapObject(pLat);
								zonePoint.LocalPosition = selection.LocalPosition;
								zoneEdit.Insert(indexAdditional + 1, zonePoint);
								selection.Tag = zonePoint;
								// Marking the new node as hovered makes the Zone branch of
								// OnMouseMove drag it straight away while the button is held.
								selection.IsMouseOver = true;
								RecalcEditZoneAdditional();
							}
							Core.BeginDrag(Core.mouseDown);
						}
						break;
					default:
						break;
				}
			}
			else if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
                // The right button pans in every tool, as long as CanDragMap allows it.
                if (CanDragMap)
                {
                    this.Cursor = Cursors.SizeAll;
                    Core.BeginDrag(Core.mouseDown);
                }
			}
			
			// Repaints for every button so the new markers or drag state show at once.
			this.Invalidate(false);
            base.OnMouseDown(e);
        }

        /// <summary>
        /// stop dragging map
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Only acts when a drag was started in OnMouseDown; either way the cursor is reset to
            // the default below.
            if (Core.IsDragging)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    switch (CurrentTool)
                    {
                        case "Pan":
                            {
                                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                                {
                                    // Check to see if they have clicked on a marker
                                    foreach (MapLayer l in Layers)
                                    {
                                        if (l.Visible)
                                        {
                                            // The break leaves only the current layer's marker
                                            // loop, so each visible layer can still raise
                                            // MarkerClick for its own marker under the cursor.
                                            foreach (MapMarker m in l.Markers)
                                            {
                                                if (m.Visible && m.LocalArea.Contains(e.X, e.Y))
                                                {
                                                    if (MarkerClick != null)
                                                    {
                                                        MarkerClick(m);
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case "Zoom":
                            {
                                // Clears the drag flag here first; EndDrag is still called after
                                // the switch.
                                Core.IsDragging = false;
                                // A click without movement, or with no recorded move, centres on
                                // the press point and zooms in one level, unless the Zoom setter
                                // rejects a level past MaxZoom.
                                if ((Core.mouseDown == Core.mouseCurrent) || (Core.mouseCurrent == GMap.NET.Point.Empty))
                                {
                                    CurrentPosition = Core.FromLocalToLatLng(Core.mouseDown.X, Core.mouseDown.Y);
                                    Zoom++;
                                }
                                else
                                {
                                    if (Core.mouseDown != Core.mouseCurrent && Core.mouseCurrent != GMap.NET.Point.Empty)
                                    {
                                        // Scale
                                        GMap.NET.PointLatLng downMap = Core.FromLocalToLatLng(Core.mouseDown.X, Core.mouseDown.Y);
                                        GMap.NET.PointLatLng currentMap = Core.FromLocalToLatLng(Core.mouseCurrent.X, Core.mouseCurrent.Y);
                                        // The box takes the larger latitude as its top and the
                                        // smaller longitude as its left, with absolute spans for
                                        // size, so a drag in any direction gives the same
                                        // rectangle.
                                        GMap.NET.RectLatLng allMap = new GMap.NET.RectLatLng(Math.Max(downMap.Lat, currentMap.Lat), Math.Min(downMap.Lng, currentMap.Lng), Math.Abs(currentMap.Lng - downMap.Lng), Math.Abs(currentMap.Lat - downMap.Lat));
                                        SetZoomToFitRect(allMap);
                                    }
                                }
                            }
                            break;
                    }
                }
                // Resetting both points stops OnPaint from drawing the zoom rectangle and lets the
                // next drag start clean.
                Core.mouseDown = GMap.NET.Point.Empty;
                Core.mouseCurrent = GMap.NET.Point.Empty;
                Core.EndDrag();
            }
            this.Cursor = Cursors.Default;
            base.OnMouseUp(e);
        }

		/// <summary>
		/// In the Zone tool, double-clicking a hovered node deletes it; otherwise the double click
		/// is reported for markers under the cursor.
		/// </summary>
		protected override void OnDoubleClick(EventArgs e)
		{
			// IsMouseOverMarker can also be true for a midpoint handle, but the loop only searches
			// the node layer, so double-clicking a handle removes nothing.
			if (IsMouseOverMarker && CurrentTool == "Zone")
			{
				MapLayer layer = this["_ZoneEditNode"];
				foreach (MapMarker m in layer.Markers)
				{
					if (m.IsMouseOver)
					{
						int i = layer.Markers.IndexOf(m);
						layer.Markers.RemoveAt(i);
                        // Removing the same index from zoneEdit keeps the caller's list in step
                        // with the node markers.
                        zoneEdit.RemoveAt(i);
						IsMouseOverMarker = false;
						RecalcEditZoneAdditional();
						this.Invalidate(false);
						break;
					}
				}
			}
			else
			{
				// EventArgs carries no position, so the current mouse position is read and
				// converted to client coordinates for the hit test.
				Point pClient = this.PointToClient(Control.MousePosition);
				// Check to see if they have clicked on a marker
				foreach (MapLayer l in Layers)
				{
					if (l.Visible)
					{
						foreach (MapMarker m in l.Markers)
						{
							if (m.Visible && m.LocalArea.Contains(pClient.X, pClient.Y))
							{
								if (MarkerDoubleClick != null)
								{
									MarkerDoubleClick(m);
									break;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// select marker under the cursor event
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseClick(MouseEventArgs e)
		{
			// Hit tests every visible marker at the click point; only when no MarkerClick handler
			// ran does the click position go to ToolPositionChanged.
			if (e.Button == System.Windows.Forms.MouseButtons.Left && !Core.IsDragging)
			{
				// Check to see if they have clicked on a marker
				bool ok = false;
				foreach (MapLayer l in Layers)
				{
					if (l.Visible)
					{
						foreach (MapMarker m in l.Markers)
						{
							if (m.Visible && m.LocalArea.Contains(e.X, e.Y))
							{
								if (MarkerClick != null)
								{                                   
									MarkerClick(m);
									// ok is only set when a handler exists, so with no MarkerClick
									// subscriber the position event still fires even over a
									// marker.
									ok = true;
									break;
								}
							}
						}
					}
				}
				if (!ok && ToolPositionChanged!=null)
					ToolPositionChanged(FromLocalToLatLng(e.X, e.Y));

			}
			else if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
					// While Core is still dragging, markers under the point are reported but the
					// position event is not raised.
					foreach (MapLayer l in Layers)
					{
						if (l.Visible)
						{
							foreach (MapMarker m in l.Markers)
							{
								if (m.Visible && m.LocalArea.Contains(e.X, e.Y))
								{
									if (MarkerClick != null)
									{
										MarkerClick(m);
										break;
									}
								}
							}
						}
					}
			}
			base.OnMouseClick(e);

		}


		/// <summary>
		/// start map drag
		/// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // While a drag is active, movement is handled by tool and the method returns early, so
            // hover tracking and tooltips freeze until the drag ends.
            if (Core.IsDragging)
            {
                // Stored on Core so OnPaint can draw the zoom box and OnMouseUp can compare it
                // with the press point.
                Core.mouseCurrent.X = e.X;
                Core.mouseCurrent.Y = e.Y;

                // The right button always pans, matching the right-button drag started in
                // OnMouseDown.
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    Core.Drag(Core.mouseCurrent);
                }
                else if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    switch (CurrentTool)
                    {
                        case "Pan":
                            {
                                Core.Drag(Core.mouseCurrent);
                            }
                            break;
                        // Zoom only repaints so the rubber band follows the cursor; the zoom
                        // change is applied on mouse up.
                        case "Zoom":
                            {
                                this.Invalidate(false);
                            }
                            break;
                        // Streams the position under the cursor to subscribers on every move while
                        // the button is held.
                        case "Select":
                            {
                                if (ToolPositionChanged != null)
                                    ToolPositionChanged(FromLocalToLatLng(e.X, e.Y));
                            }
                            break;
						// Moves every hovered node to the cursor and writes position and screen
						// point back into its MapObject Tag, which is the caller's zone point.
						case "Zone":
							{
								PointLatLng newPos = FromLocalToLatLng(e.X, e.Y);
								foreach (MapMarker m in this["_ZoneEditNode"].Markers)
								{
									if (m.IsMouseOver)
									{
										m.Position = newPos;
										m.UpdateLocalPosition(this);
										((MapObject)m.Tag).Position = m.Position;
										((MapObject)m.Tag).LocalPosition = m.LocalPosition;
									}
								}
								// Handles sit at node midpoints, so they are rebuilt after every
								// move.
								RecalcEditZoneAdditional();
								this.Invalidate(false);
							}
							break;
                        default:
                            break;
                    }

                }

                
                base.OnMouseMove(e);
                return;
            }

            // Change the cursor if they are over a marker
            string mouseOverToolTip = "";

            // Hover pass: checks each marker of each visible layer against the cursor, updates
            // hover state and collects tooltips of markers under it.
            foreach (MapLayer l in Layers)
            {

                if (l.Visible)
                {
                    string onlyOneToolTip = "";
                    foreach (MapMarker m in l.Markers)
                    {
                        // Marker type comes from a boxed Guid in Tag; markers without one are
                        // treated as Guid.Empty for the type filter below.
                        Guid nullGuid = Guid.Empty;
                        if (m.Tag is Guid?)
                        {
                            Guid? vNullable = (Guid?)m.Tag;
                            nullGuid = vNullable.HasValue ? vNullable.GetValueOrDefault() : Guid.Empty;
                        }

                        // A marker takes part when it is visible and its type is either not listed
                        // in the layer's VisibleTypes or listed as true; types mapped to false are
                        // ignored.
                        if (m.Visible && (!l.VisibleTypes.ContainsKey(nullGuid) || l.VisibleTypes.ContainsKey(nullGuid) && l.VisibleTypes[nullGuid]))
                        {
                            if (m.LocalArea.Contains(e.X, e.Y))
                            {
                                this.Cursor = Cursors.Hand;

                                // MarkerEnter and a repaint fire on every move while the cursor
                                // stays inside the marker, not only on the first entry.
                                m.IsMouseOver = true;
                                IsMouseOverMarker = true;

                                Invalidate(false);

                                if (MarkerEnter != null)
                                {
                                    MarkerEnter(m);
                                }
                                if (!string.IsNullOrEmpty(m.ToolTip))
                                {
                                    mouseOverToolTip += m.ToolTip + "\n";
                                }
                            }
                            else if (m.IsMouseOver)
                            {
                                // Leave is only handled for markers previously marked as hovered,
                                // so MarkerLeave fires once per exit.
                                this.Cursor = Cursors.Default;

                                m.IsMouseOver = false;
                                IsMouseOverMarker = false;

                                Invalidate(false);

                                if (MarkerLeave != null)
                                {
                                    MarkerLeave(m);
                                }
                            }
                        }
                    }
                    if (!mouseOverToolTip.EndsWith(onlyOneToolTip) && onlyOneToolTip != "")
                    {
                        mouseOverToolTip += " - ";
                        mouseOverToolTip += onlyOneToolTip + "\n";
                    }                    
                    else if (!mouseOverToolTip.EndsWith("\n") && mouseOverToolTip != "")
                    {
                       mouseOverToolTip += "\n";
                    }
                }
            }
            // SetToolTip is only called when the text changes, so the tooltip is not reset on
            // every mouse move.
            if (toolTipText.GetToolTip(this) != mouseOverToolTip)
                toolTipText.SetToolTip(this, mouseOverToolTip);

            base.OnMouseMove(e);
        }

        /// <summary>
        /// zoom map
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Wheel zoom is ignored while hovering a marker or dragging.
            if (!IsMouseOverMarker && !IsDragging)
            {
                // Sets Core's position field directly to the point under the cursor before
                // zooming, so the zoom happens around that point.
                Core.currentPosition = FromLocalToLatLng(e.X, e.Y);

                // The OS cursor is then moved to the control's centre, where that point ends up
                // after recentring.
                Point ps = this.PointToScreen(new Point(Width / 2, Height / 2));
                GMap.NET.Internals.Stuff.SetCursorPos(ps.X, ps.Y);


                // Each wheel event changes zoom by exactly one level whatever the size of Delta;
                // the Zoom setter ignores steps past MinZoom or MaxZoom.
                if (e.Delta > 0)
                {
                    Zoom++;
                }
                else if (e.Delta < 0)
                {
                    Zoom--;
                }
            }
        }

        #endregion

        #region Methods


        public void ReloadMap()
        {
            Core.ReloadMap();
        }

        public void GoToCurrentPosition()
        {
            Core.GoToCurrentPosition();
        }

        /// <summary>
        /// sets the current position using geocoding
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public GeoCoderStatusCode SetCurrentPositionByKeywords(string keys)
        {
            return Core.SetCurrentPositionByKeywords(keys);
        }

        /// <summary>
        /// fetches point from local position
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public PointLatLng FromLocalToLatLng(int x, int y)
        {
            return Core.FromLocalToLatLng(x, y);
        }

        /// <summary>
        /// fetches local position from point
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public GMap.NET.Point FromLatLngToLocal(PointLatLng point)
        {
            return Core.FromLatLngToLocal(point);
        }

        /// <summary>
        /// Returns true only after a successful export; a cancelled dialog or a failed export
        /// returns false, and each outcome other than cancel shows a message box.
        /// </summary>
        public bool ShowExportDialog()
        {
            using (FileDialog dlg = new SaveFileDialog())
            {
                dlg.CheckPathExists = true;
                dlg.CheckFileExists = false;
                dlg.AddExtension = true;
                dlg.DefaultExt = "gmdb";
                dlg.ValidateNames = true;
                dlg.Title = "GMap.NET: Export map to db, if file exsist only new data will be added";
                dlg.FileName = "DataExp";
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                dlg.Filter = "GMap.NET DB files (*.gmdb)|*.gmdb";
                dlg.FilterIndex = 1;
                dlg.RestoreDirectory = true;

                // The export itself goes through the shared GMaps singleton, not this control's
                // Core.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (Singleton<GMaps>.Instance.ExportToGMDB(dlg.FileName))
                    {
                        MessageBox.Show("Complete!", "GMap.NET", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return true;
                    }
                    else
                    {
                        MessageBox.Show("  Failed!", "GMap.NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same flow as ShowExportDialog, but imports from the chosen file.
        /// </summary>
        public bool ShowImportDialog()
        {
            using (FileDialog dlg = new OpenFileDialog())
            {
                dlg.CheckPathExists = true;
                // File existence is not checked by the dialog, so a name that does not exist is
                // passed on to ImportFromGMDB.
                dlg.CheckFileExists = false;
                dlg.AddExtension = true;
                dlg.DefaultExt = "gmdb";
                dlg.ValidateNames = true;
                dlg.Title = "GMap.NET: Import to db, only new data will be added";
                dlg.FileName = "DataExp";
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                dlg.Filter = "GMap.NET DB files (*.gmdb)|*.gmdb";
                dlg.FilterIndex = 1;
                dlg.RestoreDirectory = true;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (Singleton<GMaps>.Instance.ImportFromGMDB(dlg.FileName))
                    {
                        MessageBox.Show("Complete!", "GMap.NET", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return true;
                    }
                    else
                    {
                        MessageBox.Show("  Failed!", "GMap.NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            return false;
        }

        #endregion

        #region Properties proxies

        /// <summary>
        /// map zoom (only whole numbers)
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Zoom
        {
            // Reads and writes go straight to Core, whose own zoom-change event moves the
            // indicator.
            get
            {
                return Core.Zoom;
            }
            set
            {
                // Out-of-range values are dropped without an error, which keeps every Zoom++ or
                // Zoom-- caller inside MinZoom..MaxZoom.
                if (value <= MaxZoom && value >= MinZoom)
                {
                    Core.Zoom = value;
                }
            }
        }

        /// <summary>
        /// current position
        /// </summary>
        public PointLatLng CurrentPosition
        {
            get
            {
                return Core.CurrentPosition;
            }
            set
            {
                Core.CurrentPosition = value;
            }
        }

        /// <summary>
        /// current position in pixel coordinates
        /// </summary>
        public GMap.NET.Point CurrentPositionGPixel
        {
            get
            {
                return Core.CurrentPositionGPixel;
            }
        }

        /// <summary>
        /// sets cache location
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string CacheLocation
        {
            // The location belongs to the process-wide Cache singleton, so setting it on one
            // control affects all of them.
            get
            {
                return GMap.NET.Singleton<GMap.NET.Internals.Cache>.Instance.CacheLocation;
            }
            set
            {
                GMap.NET.Singleton<GMap.NET.Internals.Cache>.Instance.CacheLocation = value;
            }
        }

        /// <summary>
        /// is user dragging map
        /// </summary>
        public bool IsDragging
        {
            get
            {
                return Core.IsDragging;
            }
        }

        /// <summary>
        /// map current view area
        /// </summary>
        public RectLatLng CurrentViewArea
        {
            get
            {
                return Core.CurrentViewArea;
            }
        }

        /// <summary>
        /// tooltip text padding
        /// </summary>
        public GMap.NET.Size TooltipTextPadding
        {
            get
            {
                return Core.TooltipTextPadding;
            }
            set
            {
                Core.TooltipTextPadding = value;
            }
        }

        /// <summary>
        /// type of map
        /// </summary>
        public MapType MapType
        {
            // The setter applies the type to Core, then syncs the combo box without raising
            // MapTypeChanged.
            get
            {
                return Core.MapType;
            }
            set
            {
                Core.MapType = value;
                // "Manual" in Tag tells cmbMapType_SelectedIndexChanged that the change came from
                // code, so it skips MapTypeChanged; if the matching item is already selected, no
                // selection event fires and the map is not reloaded.
                cmbMapType.Tag = "Manual";
                foreach (MapTypeHelper m in cmbMapType.Items)
                {
                    if (m.Type == value)
                        cmbMapType.SelectedItem = m;
                }
                // Cleared again so the next user pick counts as a user change.
                cmbMapType.Tag = null;
            }
        }

        public PureProjection Projection
        {
            get
            {
                return Core.Projection;
            }
        }

        /// <summary>
        /// draw map routes
        /// </summary>
        public bool RoutesEnabled
        {
            get
            {
                return Core.RoutesEnabled;
            }
            set
            {
                Core.RoutesEnabled = value;
            }
        }

        /// <summary>
        /// draw map markers
        /// </summary>
        public bool MarkersEnabled
        {
            get
            {
                return Core.MarkersEnabled;
            }
            set
            {
                Core.MarkersEnabled = value;
            }
        }

        /// <summary>
        /// can user drag map with the right mouse button
        /// </summary>
        public bool CanDragMap
        {
            get
            {
                return Core.CanDragMap;
            }
            set
            {
                Core.CanDragMap = value;
            }
        }

        /// <summary>
        /// map render technique
        /// </summary>
        public RenderMode RenderMode
        {
            get
            {
                return Core.RenderMode;
            }
            // Only code in this assembly can change the render mode; the constructor fixes it to
            // GDI+.
            internal set
            {
                Core.RenderMode = value;
            }
        }

        /// <summary>
        /// Read by OnLoad and Core_OnMapZoomChanged to choose the alternate zoom-bar layout, so it
        /// must be set before the control loads.
        /// </summary>
        public bool SensorDisplay
        {
            get
            {
                return Core.SensorDisplay;
            }
            set
            {
                Core.SensorDisplay = value;
            }
        }

        #endregion

        #region Proxy events

        /// <summary>
        /// These events hold no state of their own: add and remove go straight to Core's events, so
        /// subscribers are called by Core.
        /// </summary>
        public event CurrentPositionChanged OnCurrentPositionChanged
        {
            add
            {
                Core.OnCurrentPositionChanged += value;
            }
            remove
            {
                Core.OnCurrentPositionChanged -= value;
            }
        }

        public event TileLoadComplete OnTileLoadComplete
        {
            add
            {
                Core.OnTileLoadComplete += value;
            }
            remove
            {
                Core.OnTileLoadComplete -= value;
            }
        }

        public event TileLoadStart OnTileLoadStart
        {
            add
            {
                Core.OnTileLoadStart += value;
            }
            remove
            {
                Core.OnTileLoadStart -= value;
            }
        }

        public event MapDrag OnMapDrag
        {
            add
            {
                Core.OnMapDrag += value;
            }
            remove
            {
                Core.OnMapDrag -= value;
            }
        }

        public event MapZoomChanged OnMapZoomChanged
        {
            add
            {
                Core.OnMapZoomChanged += value;
            }
            remove
            {
                Core.OnMapZoomChanged -= value;
            }
        }

        #endregion

        /// <summary>
        /// Shows or hides every tool button whose Tag equals the given tool name; Equals is called
        /// on the name, so a null tool name throws.
        /// </summary>
        public void SetVisibilityTool(string tool, bool visible)
        {
            Button[] btnTools = new Button[] { btnToolZoom, btnToolPan, btnToolInfo, btnToolDistance,
                btnToolSelect, btnToolZone, btnToolAdd };
            foreach (Button btn in btnTools)
            {
                if (tool.Equals(btn.Tag))
                    btn.Visible = visible;
            }
        }

        #region curTool
        /// <summary>
        /// Setting a tool also prepares its layers: choosing Distance always clears earlier
        /// measuring points, even if Distance was already active.
        /// </summary>
        public string CurrentTool
        {
            get { return currentTool; }
            set
            {
                // set distance tool
                MapLayer distancelay = this["_distance"];
                if (value == "Distance" && distancelay != null)
                {
                    distancelay.Markers.Clear();
                }
                // set zone tool
                MapLayer zoneEditlay = this["_ZoneEditNode"];
                // The zone node and handle layers are only visible while the Zone tool is active,
                // so they are hidden, not cleared, when switching away.
                if (zoneEditlay != null)
                {
                    zoneEditlay.Visible = (value == "Zone");
                    this["_ZoneEditAdditional"].Visible = (value == "Zone");
                    Invalidate(false);
                }

				// Button colours and ToolChanged only change when the value differs from the
				// current tool.
				if (currentTool != value)
				{
					currentTool = value;
					Button[] btnTools = new Button[] { btnToolZoom, btnToolPan, btnToolInfo, btnToolDistance, 
						btnToolSelect, btnToolZone, btnToolAdd };
					foreach (Button btn in btnTools)
					{
						// The active button gets a half-transparent green fill and green border;
						// all others go back to half-transparent white with no border colour.
						btn.BackColor = currentTool.Equals(btn.Tag) ? Color.FromArgb(128, Color.LawnGreen) : Color.FromArgb(128, Color.White);
						btn.FlatAppearance.BorderColor = currentTool.Equals(btn.Tag) ? Color.LawnGreen : Color.Empty;
					}
					if (ToolChanged != null)
						ToolChanged(this, new EventArgs());
				}
            }
        }


		/// <summary>
		/// Shared Click handler for the tool buttons; each button's Tag string becomes the new
		/// CurrentTool.
		/// </summary>
		private void OnToolChanged(object sender, EventArgs e)
		{
			this.CurrentTool = (string)((Button)sender).Tag;
		}
		
		/// <summary>
		/// Checks against the literal 3 rather than MinZoom; the Zoom setter still enforces
		/// MinZoom.
		/// </summary>
		private void btnZoomMinus_Click(object sender, EventArgs e)
        {
            if (Zoom > 3)
                Zoom--;
        }

        /// <summary>
        /// Steps up one level while below MaxZoom.
        /// </summary>
        private void btnZoomPlus_Click(object sender, EventArgs e)
        {
            if (Zoom < MaxZoom)
                Zoom++;
        }


        #endregion

        #region Loading
        /// <summary>
        /// Loader ids are tracked as a set, so the label hides only after every started loader has
        /// reported completion.
        /// </summary>
        void GMapView_OnTileLoadComplete(int loaderId)
        {
            // Removing an id that is not present does nothing.
            loading.Remove(loaderId);
            Loading.Visible = (loading.Count > 0);
            Loading.Refresh();
        }

        void GMapView_OnTileLoadStart(int loaderId)
        {
            // The Contains check stops a loader that starts twice from needing two completions.
            if (!loading.Contains(loaderId)) loading.Add(loaderId);
            Loading.Visible = true;
            Loading.Refresh();
        }
        #endregion

        /// <summary>
        /// Applies the chosen type to Core and reloads tiles; MapTypeChanged is raised only when
        /// Tag is null, that is, for a user selection.
        /// </summary>
        private void cmbMapType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Core.MapType = ((MapTypeHelper)cmbMapType.SelectedItem).Type;
            ReloadMap();
            if (MapTypeChanged != null && cmbMapType.Tag == null)
                MapTypeChanged(this, new EventArgs());
            // Clearing Tag here ends the guard set by the MapType setter.
            cmbMapType.Tag = null;
        }


        /// <summary>
        /// Hiding the checkbox also unchecks it, which runs chkTrafficJam_CheckedChanged, clears
        /// the shared flag and reloads the map.
        /// </summary>
        public void VisibleTrafficJam(bool visible)
        {
            chkTrafficJam.Visible = visible;
            if (!visible && chkTrafficJam.Checked)
                chkTrafficJam.Checked = false;
        }
        /// <summary>
        /// The traffic flag lives on the shared GMaps singleton; reloading fetches tiles again so
        /// the change shows.
        /// </summary>
        private void chkTrafficJam_CheckedChanged(object sender, EventArgs e)
        {
            GMap.NET.Singleton<GMaps>.Instance.TrafficJam = chkTrafficJam.Checked;
            ReloadMap();
        }

        /// <summary>
        /// Keeps the map-type combo pinned 3 px from the top-right corner; at width 621 with a 140
        /// px combo it lands at x 478.
        /// </summary>
        private void GMapView_SizeChanged(object sender, EventArgs e)
        {
            GMapView view = sender as GMapView;
            if (view == null) return;
            cmbMapType.Location = new Point(view.Width - cmbMapType.Width - 3, 3);
        }

        #endregion


        /// <summary>
        /// Core is closed only along with disposing the designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                Core.OnMapClose();
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the child controls; the tool buttons' Tag strings here are the tool
        /// names CurrentTool compares against, and SetLocalization replaces the fixed tooltip texts
        /// after this runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GMapView));
            this.imageMap = new System.Windows.Forms.ImageList(this.components);
            this.btnToolZoom = new System.Windows.Forms.Button();
            this.btnToolInfo = new System.Windows.Forms.Button();
            this.btnToolDistance = new System.Windows.Forms.Button();
            this.btnToolPan = new System.Windows.Forms.Button();
            this.btnZoomMinus = new System.Windows.Forms.Button();
            this.btnZoomPlus = new System.Windows.Forms.Button();
            this.btnZoomIndicator = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnToolSelect = new System.Windows.Forms.Button();
            this.toolTipText = new System.Windows.Forms.ToolTip(this.components);
            this.btnToolZone = new System.Windows.Forms.Button();
            this.btnToolAdd = new System.Windows.Forms.Button();
            this.Loading = new System.Windows.Forms.Label();
            this.cmbMapType = new System.Windows.Forms.ComboBox();
            this.chkTrafficJam = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnZoomIndicator)).BeginInit();
            this.SuspendLayout();
            // 
            // imageMap
            // 
            this.imageMap.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageMap.ImageStream")));
            this.imageMap.TransparentColor = System.Drawing.Color.Transparent;
            this.imageMap.Images.SetKeyName(0, "drag_cross_67_16.png");
            this.imageMap.Images.SetKeyName(1, "");
            this.imageMap.Images.SetKeyName(2, "");
            this.imageMap.Images.SetKeyName(3, "");
            this.imageMap.Images.SetKeyName(4, "");
            this.imageMap.Images.SetKeyName(5, "");
            this.imageMap.Images.SetKeyName(6, "");
            this.imageMap.Images.SetKeyName(7, "");
            this.imageMap.Images.SetKeyName(8, "");
            this.imageMap.Images.SetKeyName(9, "");
            this.imageMap.Images.SetKeyName(10, "icon_zoneCreate.gif");
            // 
            // btnToolZoom
            // 
            this.btnToolZoom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnToolZoom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToolZoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToolZoom.Image = global::GMap.NET.MapView.Properties.Resources.Zoom;
            this.btnToolZoom.Location = new System.Drawing.Point(3, 3);
            this.btnToolZoom.Name = "btnToolZoom";
            this.btnToolZoom.Size = new System.Drawing.Size(30, 30);
            this.btnToolZoom.TabIndex = 0;
            this.btnToolZoom.Tag = "Zoom";
            this.toolTipText.SetToolTip(this.btnToolZoom, "Масштаб");
            this.btnToolZoom.UseVisualStyleBackColor = false;
            this.btnToolZoom.Click += new System.EventHandler(this.OnToolChanged);
            // 
            // btnToolInfo
            // 
            this.btnToolInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnToolInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToolInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToolInfo.Image = global::GMap.NET.MapView.Properties.Resources.info;
            this.btnToolInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnToolInfo.Location = new System.Drawing.Point(99, 3);
            this.btnToolInfo.Name = "btnToolInfo";
            this.btnToolInfo.Size = new System.Drawing.Size(30, 30);
            this.btnToolInfo.TabIndex = 3;
            this.btnToolInfo.Tag = "Info";
            this.toolTipText.SetToolTip(this.btnToolInfo, "Информация");
            this.btnToolInfo.UseVisualStyleBackColor = false;
            this.btnToolInfo.Visible = false;
            this.btnToolInfo.Click += new System.EventHandler(this.OnToolChanged);
            // 
            // btnToolDistance
            // 
            this.btnToolDistance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnToolDistance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToolDistance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToolDistance.Image = global::GMap.NET.MapView.Properties.Resources.line;
            this.btnToolDistance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnToolDistance.Location = new System.Drawing.Point(67, 3);
            this.btnToolDistance.Name = "btnToolDistance";
            this.btnToolDistance.Size = new System.Drawing.Size(30, 30);
            this.btnToolDistance.TabIndex = 2;
            this.btnToolDistance.Tag = "Distance";
            this.toolTipText.SetToolTip(this.btnToolDistance, "Измерение расстояния");
            this.btnToolDistance.UseVisualStyleBackColor = false;
            this.btnToolDistance.Click += new System.EventHandler(this.OnToolChanged);
            // 
            // btnToolPan
            // 
            this.btnToolPan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnToolPan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToolPan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToolPan.Image = global::GMap.NET.MapView.Properties.Resources.pan;
            this.btnToolPan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnToolPan.Location = new System.Drawing.Point(35, 3);
            this.btnToolPan.Name = "btnToolPan";
            this.btnToolPan.Size = new System.Drawing.Size(30, 30);
            this.btnToolPan.TabIndex = 1;
            this.btnToolPan.Tag = "Pan";
            this.toolTipText.SetToolTip(this.btnToolPan, "Перемещение по карте");
            this.btnToolPan.UseVisualStyleBackColor = false;
            this.btnToolPan.Click += new System.EventHandler(this.OnToolChanged);
            // 
            // btnZoomMinus
            // 
            this.btnZoomMinus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnZoomMinus.FlatAppearance.BorderSize = 0;
            this.btnZoomMinus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZoomMinus.Image = global::GMap.NET.MapView.Properties.Resources.Minus;
            this.btnZoomMinus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnZoomMinus.Location = new System.Drawing.Point(3, 39);
            this.btnZoomMinus.Margin = new System.Windows.Forms.Padding(0);
            this.btnZoomMinus.Name = "btnZoomMinus";
            this.btnZoomMinus.Size = new System.Drawing.Size(16, 16);
            this.btnZoomMinus.TabIndex = 4;
            this.toolTipText.SetToolTip(this.btnZoomMinus, "Уменьшить");
            this.btnZoomMinus.UseVisualStyleBackColor = false;
            this.btnZoomMinus.Click += new System.EventHandler(this.btnZoomMinus_Click);
            // 
            // btnZoomPlus
            // 
            this.btnZoomPlus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnZoomPlus.FlatAppearance.BorderSize = 0;
            this.btnZoomPlus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZoomPlus.Image = global::GMap.NET.MapView.Properties.Resources.Plus;
            this.btnZoomPlus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnZoomPlus.Location = new System.Drawing.Point(3, 140);
            this.btnZoomPlus.Margin = new System.Windows.Forms.Padding(0);
            this.btnZoomPlus.Name = "btnZoomPlus";
            this.btnZoomPlus.Size = new System.Drawing.Size(17, 17);
            this.btnZoomPlus.TabIndex = 5;
            this.toolTipText.SetToolTip(this.btnZoomPlus, "Приблизить");
            this.btnZoomPlus.UseVisualStyleBackColor = false;
            this.btnZoomPlus.Click += new System.EventHandler(this.btnZoomPlus_Click);
            // 
            // btnZoomIndicator
            // 
            this.btnZoomIndicator.Image = global::GMap.NET.MapView.Properties.Resources.traveller;
            this.btnZoomIndicator.Location = new System.Drawing.Point(3, 62);
            this.btnZoomIndicator.Name = "btnZoomIndicator";
            this.btnZoomIndicator.Size = new System.Drawing.Size(18, 7);
            this.btnZoomIndicator.TabIndex = 6;
            this.btnZoomIndicator.TabStop = false;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ImageIndex = 9;
            this.button1.ImageList = this.imageMap;
            this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button1.Location = new System.Drawing.Point(131, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(30, 30);
            this.button1.TabIndex = 7;
            this.button1.Tag = "Info";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            // 
            // btnToolSelect
            // 
            this.btnToolSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnToolSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToolSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToolSelect.Image = global::GMap.NET.MapView.Properties.Resources.house;
            this.btnToolSelect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnToolSelect.Location = new System.Drawing.Point(163, 3);
            this.btnToolSelect.Name = "btnToolSelect";
            this.btnToolSelect.Size = new System.Drawing.Size(30, 30);
            this.btnToolSelect.TabIndex = 8;
            this.btnToolSelect.Tag = "Select";
            this.toolTipText.SetToolTip(this.btnToolSelect, "Связать объект");
            this.btnToolSelect.UseVisualStyleBackColor = false;
            this.btnToolSelect.Visible = false;
            this.btnToolSelect.Click += new System.EventHandler(this.OnToolChanged);
            // 
            // btnToolZone
            // 
            this.btnToolZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnToolZone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToolZone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToolZone.Image = global::GMap.NET.MapView.Properties.Resources.select;
            this.btnToolZone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnToolZone.Location = new System.Drawing.Point(195, 3);
            this.btnToolZone.Name = "btnToolZone";
            this.btnToolZone.Size = new System.Drawing.Size(30, 30);
            this.btnToolZone.TabIndex = 31;
            this.btnToolZone.Tag = "Zone";
            this.toolTipText.SetToolTip(this.btnToolZone, "Работать с зоной");
            this.btnToolZone.UseVisualStyleBackColor = false;
            this.btnToolZone.Visible = false;
            this.btnToolZone.Click += new System.EventHandler(this.OnToolChanged);
            // 
            // btnToolAdd
            // 
            this.btnToolAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnToolAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToolAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToolAdd.Image = global::GMap.NET.MapView.Properties.Resources.object_plus;
            this.btnToolAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnToolAdd.Location = new System.Drawing.Point(227, 3);
            this.btnToolAdd.Name = "btnToolAdd";
            this.btnToolAdd.Size = new System.Drawing.Size(30, 30);
            this.btnToolAdd.TabIndex = 32;
            this.btnToolAdd.Tag = "Add";
            this.toolTipText.SetToolTip(this.btnToolAdd, "Добавить объект");
            this.btnToolAdd.UseVisualStyleBackColor = false;
            this.btnToolAdd.Visible = false;
            this.btnToolAdd.Click += new System.EventHandler(this.OnToolChanged);
            // 
            // Loading
            // 
            this.Loading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Loading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Loading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Loading.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Loading.Location = new System.Drawing.Point(468, 278);
            this.Loading.Name = "Loading";
            this.Loading.Size = new System.Drawing.Size(151, 30);
            this.Loading.TabIndex = 29;
            this.Loading.Text = "Загрузка карты...";
            this.Loading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Loading.Visible = false;
            // 
            // cmbMapType
            // 
            this.cmbMapType.BackColor = System.Drawing.SystemColors.Window;
            this.cmbMapType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMapType.FormattingEnabled = true;
            this.cmbMapType.Location = new System.Drawing.Point(478, 3);
            this.cmbMapType.Name = "cmbMapType";
            this.cmbMapType.Size = new System.Drawing.Size(140, 21);
            this.cmbMapType.TabIndex = 30;
            this.cmbMapType.SelectedIndexChanged += new System.EventHandler(this.cmbMapType_SelectedIndexChanged);
            // 
            // chkTrafficJam
            // 
            this.chkTrafficJam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTrafficJam.AutoSize = true;
            this.chkTrafficJam.BackColor = System.Drawing.Color.White;
            this.chkTrafficJam.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkTrafficJam.Location = new System.Drawing.Point(540, 30);
            this.chkTrafficJam.Name = "chkTrafficJam";
            this.chkTrafficJam.Size = new System.Drawing.Size(78, 17);
            this.chkTrafficJam.TabIndex = 33;
            this.chkTrafficJam.Text = "Traffic Jam";
            this.chkTrafficJam.UseVisualStyleBackColor = false;
            this.chkTrafficJam.CheckedChanged += new System.EventHandler(this.chkTrafficJam_CheckedChanged);
            // 
            // GMapView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkTrafficJam);
            this.Controls.Add(this.btnToolAdd);
            this.Controls.Add(this.btnToolZone);
            this.Controls.Add(this.cmbMapType);
            this.Controls.Add(this.Loading);
            this.Controls.Add(this.btnToolSelect);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnZoomIndicator);
            this.Controls.Add(this.btnZoomPlus);
            this.Controls.Add(this.btnZoomMinus);
            this.Controls.Add(this.btnToolPan);
            this.Controls.Add(this.btnToolDistance);
            this.Controls.Add(this.btnToolInfo);
            this.Controls.Add(this.btnToolZoom);
            this.Name = "GMapView";
            this.Size = new System.Drawing.Size(621, 310);
            this.SizeChanged += new System.EventHandler(this.GMapView_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.btnZoomIndicator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
