/*
 * Hosts the monitoring map as a WinForms user control: a GMap.NET view with an object layer, a
 * transport layer, a search box, and a bottom toolbar that toggles layers, labels, route paths,
 * zones, traces and centering. The constructor configures the map provider, restores the saved
 * object and transport type filters and label states from user settings, fills the map-type combo,
 * and moves to the account's default position. Type popups are rebuilt from the cache
 * enumerations, and each checkbox change updates the matching layer and saves the checked type
 * ids. A flyout panel edits trace colour thresholds on a slider. Values are saved per user or as
 * account-wide defaults, and a static event tells every open map view to reload them.
 */
using GMap.NET;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Threading;
using Renvolix.TELRILIX.Monitoring.Controls;
using Renvolix.TELRILIX.Monitoring.Properties;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Slider = Renvolix.Monitoring.Reports.Map.Slider;
using Renvolix.TELRILIX.Monitoring.Controls.Object;
using Renvolix.TELRILIX.Monitoring.Controls.Map.Search;

namespace Renvolix.TELRILIX.Monitoring.Controls.Map
{
    using Enumeration = Renvolix.Monitoring.Core.b2b.Enumeration;
    public class MapView : BaseControl
    {
        #region Private vars

        /// <summary>
        /// Layer with geo objects, created in the constructor at runtime only. The property setters
        /// and the toolbar handlers read it without a null check, so they assume that runtime path
        /// has run.
        /// </summary>
        public ObjectLayer Objects { get; internal set; }
        /// <summary>
        /// Layer with transport markers, created together with Objects. Its per-type visibility is
        /// driven by the transport type popup.
        /// </summary>
        public TransportLayer Transports { get; internal set; }
        /// <summary>
        /// Exposes the trace colour slider to other code. It is pointed at sliderControl in the
        /// constructor and again each time the flyout's apply button is pressed.
        /// </summary>
        public Slider slider;
        #endregion Private vars

        #region Designer fields

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Map control that every layer, tool and toolbar handler in this class works on. It is
        /// public so callers can reach it directly.
        /// </summary>
        public System.Windows.Forms.GMapView MainMap;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnShowObjects;
        public DevExpress.XtraBars.BarButtonItem btnAutoSearch;
        public DevExpress.XtraBars.BarButtonItem btnShowTrace;
        public DevExpress.XtraBars.BarButtonItem btnVisbileTraceImage;
        private DevExpress.XtraBars.BarButtonItem btnTransportLabel;
        private System.Windows.Forms.Button btnToolDistance;
        private System.Windows.Forms.ToolTip toolTipText;
        public System.Windows.Forms.Button btnClear;
        public DevExpress.XtraBars.BarButtonItem btnVisibleZone;
        public DevExpress.XtraBars.BarButtonItem btnRoutePath;
        public DevExpress.XtraBars.BarButtonItem btnTransportCenter;
        public DevExpress.XtraBars.BarButtonItem btnRouteCenter;
        public DevExpress.XtraBars.BarButtonItem btnObjectCenter;
        private DevExpress.XtraBars.BarButtonItem btnObjectLabel;
        public DevExpress.XtraBars.BarButtonItem btnShowTransports;
        public DevExpress.XtraBars.BarButtonItem btnCenterAll;
        public DevExpress.XtraBars.BarButtonItem btnHelp;
        public DevExpress.XtraBars.BarButtonItem btnShowLbsLocation;
        private DevExpress.XtraBars.PopupMenu popupTypeObjects;
        private DevExpress.XtraBars.PopupMenu popupTypeTransports;
        private Renvolix.TELRILIX.Monitoring.Controls.Map.Search.SearchView searchView1;
        private DevExpress.Utils.FlyoutPanel flyoutPanel1;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private DevExpress.XtraEditors.ColorPickEdit anotherColorEdit;
        private DevExpress.XtraEditors.ColorPickEdit threeColorEdit;
        private DevExpress.XtraEditors.ColorPickEdit twoColorEdit;
        private DevExpress.XtraEditors.ColorPickEdit oneColorEdit;
        private Slider sliderControl;
        private DevExpress.XtraBars.BarButtonItem btnTraceColor;
        private DevExpress.Utils.ImageCollection imageMenuMapView;

        #endregion Designer fields

        #region Public vars and property

        /// <summary>
        /// Raised when the trace toggle changes its down state, including when turning on trace
        /// events forces the trace on.
        /// </summary>
        public event EventHandler ShowTraceChanged;
        /// <summary>
        /// Raised after the trace-events toggle changes. While it has subscribers, turning events
        /// on also turns the trace on.
        /// </summary>
        public event EventHandler ShowTransportTraceInfoChanged;
        /// <summary>
        /// Raised after the transport layer's visibility has been synced to the transports toolbar
        /// button.
        /// </summary>
        public event EventHandler ShowTransportsChanged;

        /// <summary>
        /// Switching this reloads both layers and renames the transport buttons. When it is true,
        /// vehicle enumeration types are left out of the transport type lists, so the captions drop
        /// the mention of drivers.
        /// </summary>
        public bool LoadAllItems
        {
            get
            {
                return MainMap.LoadAllItems;
            }
            set
            {
                MainMap.LoadAllItems = value;
                Objects.LoadData();
                Transports.LoadData();

                btnShowTransports.Hint
                    = btnShowTransports.Caption = value ? "Все ТС" : "Все ТС и водители";
                btnTransportLabel.Hint
                    = btnTransportLabel.Caption = value ? "Подписи к ТС" : "Подписи к ТС, водителям";
                btnTransportCenter.Hint
                    = btnTransportCenter.Caption = value ? "Центрировать ТС" : "Центрировать ТС, водителя";

                // The transport popup's type list depends on this flag, so it is rebuilt here from
                // the cache with the current checked states.
                EnumerationListChanged(null, null);
            }
        }

        /// <summary>
        /// Turning edit off also hides the map's Add tool, so the click-to-create-object path in
        /// MainMap_ToolPositionChanged cannot be reached. Turning it on does not bring the tool
        /// back.
        /// </summary>
        public override bool AllowEdit
        {
            get { return base.AllowEdit; }
            set
            {
                base.AllowEdit = value;
                // MainMap can still be null if the base class sets AllowEdit before
                // InitializeComponent has run.
                if (MainMap != null && !value)
                    MainMap.SetVisibilityTool("Add", false);
            }
        }

        /// <summary>
        /// The getter reports whether the toolbar button is shown, not whether the layer is drawn.
        /// </summary>
        public bool ShowObjects
        {
            get { return btnShowObjects.Visibility == DevExpress.XtraBars.BarItemVisibility.Always; }
            set
            {
                btnShowObjects.Visibility
                    = value ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                btnObjectLabel.Visibility
                    = value ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                // Hiding the button also hides the layer. Showing it again draws the layer only if
                // the button was left pressed, which keeps the layer and the button in step.
                Objects.Visible = value && btnShowObjects.Down;
            }
        }

        /// <summary>
        /// Like ShowObjects, but for the transport button, its label button and the transport
        /// layer.
        /// </summary>
        public bool ShowTransports
        {
            get { return btnShowTransports.Visibility == DevExpress.XtraBars.BarItemVisibility.Always; }
            set
            {
                btnShowTransports.Visibility
                    = value ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                btnTransportLabel.Visibility
                    = value ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                Transports.Visible = value && btnShowTransports.Down;
            }
        }

        /// <summary>
        /// Only shows or hides the route path and route centering buttons. Route layers keep
        /// whatever path flag they already have.
        /// </summary>
        public bool ShowRouteTrace
        {
            get { return btnRoutePath.Visibility == DevExpress.XtraBars.BarItemVisibility.Always; }
            set
            {
                btnRoutePath.Visibility
                    = value ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                btnRouteCenter.Visibility
                    = value ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        public bool ShowZones
        {
            get { return btnVisibleZone.Visibility == DevExpress.XtraBars.BarItemVisibility.Always; }
            set
            {
                btnVisibleZone.Visibility
                    = value ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// показывать трек транспорта
        /// </summary>
        public bool ShowTransportTrace
        {
            // Controls three buttons at once, including the trace-events button, so setting this
            // after ShowTransportTraceInfo overrides that property's choice.
            get { return btnShowTrace.Visibility == DevExpress.XtraBars.BarItemVisibility.Always; }
            set
            {
                btnShowTrace.Visibility
                    = value ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                btnShowLbsLocation.Visibility
                    = value ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                btnVisbileTraceImage.Visibility
                    = value ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// показывать точки событий/датчиков трека транспорта
        /// </summary>
        public bool ShowTransportTraceInfo
        {
            // Shares btnVisbileTraceImage with ShowTransportTrace. Whichever property is set last
            // decides whether the button is shown.
            get { return btnVisbileTraceImage.Visibility == DevExpress.XtraBars.BarItemVisibility.Always; }
            set
            {
                btnVisbileTraceImage.Visibility
                    = value
                        ? DevExpress.XtraBars.BarItemVisibility.Always
                        : DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Only shows or hides the auto-search toggle. The button's pressed state is read by other
        /// code through the public field.
        /// </summary>
        public bool AutoSearch
        {
            get { return btnAutoSearch.Visibility == DevExpress.XtraBars.BarItemVisibility.Always; }
            set
            {
                btnAutoSearch.Visibility
                    = value ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }
        #endregion Public vars and property

        #region Main form event

        /// <summary>
        /// The order matters here. Culture is set before the designer code runs, the layers are
        /// created before saved filters are applied to them, and handlers are attached only after
        /// the initial map type has been chosen.
        /// </summary>
        public MapView()
        {
            components = null;

            // Application.CurrentCulture returns the current thread's culture, so this also makes
            // the map language below "ru".
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ru-RU");
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ru-RU");

            InitializeComponent();
            
            // Everything inside this block needs the running application (the cache, settings and
            // the current user), so it is skipped in the designer.
            if (!DesignMode )
            {
                // configure map
                GMaps.Instance.Language = Application.CurrentCulture.TwoLetterISOLanguageName;
                GMaps.Instance.UseRouteCache = true;
                GMaps.Instance.UseGeocoderCache = true;
                GMaps.Instance.UsePlacemarkCache = false;
                GMaps.Instance.Mode = GMap.NET.AccessMode.ServerAndCache;

                MainMap.SensorDisplay = Settings.Default.SensorDisplay;

                MainMap.MaxZoom = 17;
                MainMap.MinZoom = 3;
                MainMap.SetVisibilityTool("Info", true);
                // The Add tool is shown only if the user may edit geo entities, matching the check
                // in the AllowEdit setter.
                MainMap.SetVisibilityTool("Add", Utils.GetUserPermission(Program.CurrentUser, EntityType.Geo).CanEdit);
                MainMap.CurrentTool = "Pan";

                // The layers are created before the saved filters are read, because SetType and
                // Visible are called on them below.
                Objects = new ObjectLayer(MainMap, "Objects");
                Transports = new TransportLayer(MainMap, "Transports");

                #region Objects

                // Known transport type ids, used to throw out saved ids whose type no longer
                // exists. Vehicle types count only when LoadAllItems is false, the same rule
                // EnumerationListChanged uses for the popup.
                var listObjectTypes = new List<Enumeration>(
                    Cache.Instance.GetEnumeration(EntityType.Device));
                if (!LoadAllItems)
                    listObjectTypes.AddRange(new List<Enumeration>(Cache.Instance.GetEnumeration(EntityType.Vehicle)));

                var guid = Settings.Default.MapViewAccount;
                // Saved filters are restored only if no owner account was recorded, or if the
                // recorded account is the user's default account. The checkbox handlers save under
                // that same condition.
                if (guid == Guid.Empty || (Program.CurrentUser != null && Program.CurrentUser.DefaultAccount.HasValue && Program.CurrentUser.DefaultAccount.Value == guid))
                {
                    #region Config transports

                    // The saved value is a comma-separated list of Guid strings, with empty pieces
                    // dropped. For example, "a,,b" gives two entries. Guid.Parse throws on any
                    // piece that is not a valid Guid.
                    var strings =
                        Settings.Default.MapViewTypeTransportChecked.Split(',').Where((el) => !String.IsNullOrEmpty(el)).ToList();
                    foreach (string stringGuid in strings)
                    {
                        guid = Guid.Parse(stringGuid);
                        // Guid.Empty is the "< другие >" bucket, so it is accepted even though no
                        // enumeration has that id.
                        if ((listObjectTypes.FirstOrDefault(x => x.Id == guid) != null) || guid == Guid.Empty)
                        {
                            // Any restored type turns the transport button on. With no restored
                            // types the button keeps its designer state.
                            Transports.SetType(guid, true);
                            Transports.Visible = true;
                            btnShowTransports.Down = true;
                        }
                    }

                    #endregion Config transports

                    #region Config objects

                    // Object filters are checked against geo object types, a different enumeration
                    // from the transport one above.
                    listObjectTypes = new List<Enumeration>(
                        Cache.Instance.GetEnumeration(EntityType.GeoObjectType));

                    strings =
                        Settings.Default.MapViewObjectChecked.Split(',').Where((el) => !String.IsNullOrEmpty(el)).ToList();
                    foreach (string stringGuid in strings)
                    {
                        guid = Guid.Parse(stringGuid);
                        if ((listObjectTypes.FirstOrDefault(x => x.Id == guid) != null) || guid == Guid.Empty)
                        {
                            Objects.SetType(guid, true);
                            Objects.Visible = true;
                            btnShowObjects.Down = true;
                        }
                    }

                    #endregion Config objects
                }

                // The layers' final visibility follows the buttons, so a layer with no restored
                // types starts hidden.
                Objects.Visible = btnShowObjects.Down;

                // Layers are registered only after their type filters are set.
                MainMap.Layers.Add(Objects); //register the overlay in MainMap
                Transports.Visible = btnShowTransports.Down;

                MainMap.Layers.Add(Transports);

                #endregion Objects

                // Map types, default position and data loading all need the cache, so nothing
                // below runs until it has started.
                if (Cache.Instance.IsStarted)
                {
                    // DefaultMap holds the last chosen map type as an int, written by
                    // MainMap_MapTypeChanged and cast back to MapType here.
                    Setting settingMapLayer = Cache.Instance.GetSetting("DefaultMap");

                    // config map  
                    if (!Settings.Default.LocalMap)
                    {
                        // The combo lists only the map names the cache allows. Names not in the
                        // switch below are skipped.
                        MainMap.cmbMapType.Items.Clear();
                        var maps = Cache.Instance.GetAllowMaps();
                        if (maps != null && maps.Length > 0)
                        {
                            foreach (var el in maps)
                            {
                                switch (el)
                                {
                                    case "GoogleMap":
                                        MainMap.cmbMapType.Items.Add(new MapTypeHelper("Google Maps", MapType.GoogleMap));
                                        break;
                                    case "OpenStreetMap":
                                        MainMap.cmbMapType.Items.Add(new MapTypeHelper("OpenStreet Maps", MapType.OpenStreetMap));
                                        break;
                                    case "GoogleSatellite":
                                        MainMap.cmbMapType.Items.Add(new MapTypeHelper("Google Satellite", MapType.GoogleSatellite));
                                        break;
                                    case "Map2gis":
                                        MainMap.cmbMapType.Items.Add(new MapTypeHelper("2GIS", MapType.Map2Gis));
                                        break;
                                    case "MobilePark":
                                        MainMap.cmbMapType.Items.Add(new MapTypeHelper("Mobilepark", MapType.MobilePark));
                                        break;
                                    case "YandexMap":
                                        MainMap.cmbMapType.Items.Add(new MapTypeHelper("Yandex Map", MapType.YandexMap));
                                        break;
                                    case "YandexSatellite":
                                        MainMap.cmbMapType.Items.Add(new MapTypeHelper("Yandex Satellite",
                                            MapType.YandexSatelliteMap));
                                        break;
                                }
                            }
                        }
                        // A saved map type wins over the OpenStreetOsm fallback, even if that type
                        // is not in the combo. The check below resolves that case.
                        MainMap.MapType = settingMapLayer != null ? (MapType)settingMapLayer.Value : MapType.OpenStreetOsm;
                    }
                    else
                    {
                        // For a local map server, the combo holds only the server-backed types.
                        // The Mobile Park entry is added first when enabled, so it becomes item 0.
                        MainMap.cmbMapType.Items.Clear();
                        if (Settings.Default.MobileParkMap)
                            MainMap.cmbMapType.Items.Add(new MapTypeHelper("Мобайл Парк", MapType.MobileParkMap));
                        MainMap.cmbMapType.Items.AddRange(new object[] { new MapTypeHelper("OSM", MapType.OpenStreet_Map), new MapTypeHelper("Гибрид", MapType.MobileParkHybridMap) });
                        // All five tile URL slots point at one handler, built from the search
                        // service address. For example, ".../search.asmx" becomes ".../map.ashx".
                        GMaps.Instance.UrlMap1 = Settings.Default.MapService.Replace("search.asmx", "map.ashx");
                        GMaps.Instance.UrlMap2 = GMaps.Instance.UrlMap1;
                        GMaps.Instance.UrlMap3 = GMaps.Instance.UrlMap1;
                        GMaps.Instance.UrlMap4 = GMaps.Instance.UrlMap1;
                        GMaps.Instance.UrlMap5 = GMaps.Instance.UrlMap1;
                        if (Settings.Default.MobileParkMap)
                            MainMap.MapType = settingMapLayer != null ? (MapType)settingMapLayer.Value : MapType.MobileParkMap;
                        else MainMap.MapType = settingMapLayer != null ? (MapType)settingMapLayer.Value : MapType.LocalMap;

                    }

                    // If nothing is selected, or the selected entry disagrees with the active map
                    // type, the first combo entry is used, so the combo and the map always agree.
                    // Clearing Tag here resets whatever the combo stored there.
                    if ((MainMap.cmbMapType.SelectedIndex == -1) ||
                        (MainMap.cmbMapType.SelectedItem != null &&
                         ((MapTypeHelper)MainMap.cmbMapType.SelectedItem).Type != MainMap.MapType))
                    {
                        MainMap.cmbMapType.SelectedIndex = 0;
                        MainMap.MapType = ((MapTypeHelper)MainMap.cmbMapType.SelectedItem).Type;
                        MainMap.cmbMapType.Tag = null;
                    }

                    // Position comes from the account settings, so it must run after the cache has
                    // started.
                    GoToDefaultPosition();

                    // Labels start hidden. MainMap_Load later restores the saved label buttons,
                    // and their handlers switch the labels back on.
                    MainMap.VisibleLabels = false;
                    Objects.VisibleLabels = false;
                    Transports.VisibleLabels = false;

                    // The traffic overlay is used only with the online Yandex map types. The same
                    // rule is applied again whenever the map type changes.
                    MainMap.VisibleTrafficJam(!Settings.Default.LocalMap && (MainMap.MapType == MapType.YandexMap ||
                                              MainMap.MapType == MapType.YandexSatelliteMap));
                    if (Cache.Instance.IsStarted)
                    {
                        Objects.LoadData();
                        Transports.LoadData();
                    }
                    // The handler is attached only after the initial map type has been set, so
                    // startup does not save DefaultMap back or reload tiles.
                    MainMap.MapTypeChanged += new EventHandler(MainMap_MapTypeChanged);

                    // Builds the type popups once. After that they are rebuilt whenever the
                    // cache's enumeration list changes.
                    EnumerationListChanged(null, null);
                    Cache.Instance.GetEnumerations().ListChanged += new ListChangedEventHandler(EnumerationListChanged);

                    // TraceColorChanged is static, so this instance is reached by applies made in
                    // any MapView. Dispose detaches it.
                    TraceColorChanged += MapView_TraceColorChanged;
                }
            }

            // Search wiring runs even in the designer, because it needs only the designer-created
            // controls.
            searchView1.SearchResultSelected += searchView1_SearchResultSelected;
            searchView1.SearchResultsClear += searchView1_SearchResultsClear;
            searchView1.Map = MainMap;
            slider = sliderControl;
            // Draws the legend from the slider's designer values. UpdateSlider redraws it once
            // saved values are loaded.
            HelpConstructor();

            var permission = Utils.GetUserPermission(Program.CurrentUser, EntityType.User);
            // Going by the button order in InitializeComponent, users who may edit users lose the
            // blank spacer button (index 3) and get the "Применить шаблон" button (index 4), which
            // saves account-wide defaults.
            if (permission != null && permission.CanEdit)
            {
                flyoutPanel1.OptionsButtonPanel.Buttons[3].Properties.Visible = false;
                flyoutPanel1.OptionsButtonPanel.Buttons[4].Properties.Visible = true;
            }

            #region DPI picture

            // Chooses toolbar glyphs sized for the configured DPI. Any value other than 120, 144
            // or 192 falls back to the base images.
            switch (Settings.Default.SelectDPI)
            {
                case 120:
                    btnShowObjects.Glyph = ImageAllDPI.ImageViewObject_120DPI;
                    btnObjectLabel.Glyph = ImageAllDPI.comment_object_120DPI;
                    btnRoutePath.Glyph = ImageAllDPI.Way_120DPI;
                    btnVisibleZone.Glyph = ImageAllDPI.Zone_120DPI;
                    btnShowTransports.Glyph = ImageAllDPI.ts_abon_120DPI;
                    btnTransportLabel.Glyph = ImageAllDPI.comment_ts_120DPI;
                    btnShowTrace.Glyph = ImageAllDPI.icon_tracking2_120DPI;
                    btnVisbileTraceImage.Glyph = ImageAllDPI.Event_120DPI;
                    btnShowLbsLocation.Glyph = ImageAllDPI.LBS_120DPI;
                    btnAutoSearch.Glyph = ImageAllDPI.ImageAutoSearch_120DPI;
                    btnObjectCenter.Glyph = ImageAllDPI.zoom_object_120DPI;
                    btnTransportCenter.Glyph = ImageAllDPI.centre_ts_120DPI;
                    btnCenterAll.Glyph = ImageAllDPI.ts_abon_zoom_120DPI;
                    btnRouteCenter.Glyph = ImageAllDPI.centre_route_120DPI;
                    btnTraceColor.Glyph = ImageAllDPI.Edit_120DPI;
                    btnHelp.Glyph = ImageAllDPI.Question_120DPI;
                    break;
                case 144:
                    btnShowObjects.Glyph = ImageAllDPI.ImageViewObject_144DPI;
                    btnObjectLabel.Glyph = ImageAllDPI.comment_object_144DPI;
                    btnRoutePath.Glyph = ImageAllDPI.Way_144DPI;
                    btnVisibleZone.Glyph = ImageAllDPI.Zone_144DPI;
                    btnShowTransports.Glyph = ImageAllDPI.ts_abon_144DPI;
                    btnTransportLabel.Glyph = ImageAllDPI.comment_ts_144DPI;
                    btnShowTrace.Glyph = ImageAllDPI.icon_tracking2_144DPI;
                    btnVisbileTraceImage.Glyph = ImageAllDPI.Event_144DPI;
                    btnShowLbsLocation.Glyph = ImageAllDPI.LBS_144DPI;
                    btnAutoSearch.Glyph = ImageAllDPI.ImageAutoSearch_144DPI;
                    btnObjectCenter.Glyph = ImageAllDPI.zoom_object_144DPI;
                    btnTransportCenter.Glyph = ImageAllDPI.centre_ts_144DPI;
                    btnCenterAll.Glyph = ImageAllDPI.ts_abon_zoom_144DPI;
                    btnRouteCenter.Glyph = ImageAllDPI.centre_route_144DPI;
                    btnTraceColor.Glyph = ImageAllDPI.Edit_144DPI;
                    btnHelp.Glyph = ImageAllDPI.Question_144DPI;
                    break;
                case 192:
                    btnShowObjects.Glyph = ImageAllDPI.ImageViewObject_192DPI;
                    btnObjectLabel.Glyph = ImageAllDPI.comment_object_192DPI;
                    btnRoutePath.Glyph = ImageAllDPI.Way_192DPI;
                    btnVisibleZone.Glyph = ImageAllDPI.Zone_192DPI;
                    btnShowTransports.Glyph = ImageAllDPI.ts_abon_192DPI;
                    btnTransportLabel.Glyph = ImageAllDPI.comment_ts_192DPI;
                    btnShowTrace.Glyph = ImageAllDPI.icon_tracking2_192DPI;
                    btnVisbileTraceImage.Glyph = ImageAllDPI.Event_192DPI;
                    btnShowLbsLocation.Glyph = ImageAllDPI.LBS_192DPI;
                    btnAutoSearch.Glyph = ImageAllDPI.ImageAutoSearch_192DPI;
                    btnObjectCenter.Glyph = ImageAllDPI.zoom_object_192DPI;
                    btnTransportCenter.Glyph = ImageAllDPI.centre_ts_192DPI;
                    btnCenterAll.Glyph = ImageAllDPI.ts_abon_zoom_192DPI;
                    btnRouteCenter.Glyph = ImageAllDPI.centre_route_192DPI;
                    btnTraceColor.Glyph = ImageAllDPI.Edit_192DPI;
                    btnHelp.Glyph = ImageAllDPI.Question_192DPI;
                    break;
                default:
                    btnShowObjects.Glyph = ImageAllDPI.ImageViewObject;
                    btnObjectLabel.Glyph = ImageAllDPI.comment_object;
                    btnRoutePath.Glyph = ImageAllDPI.Way;
                    btnVisibleZone.Glyph = ImageAllDPI.Zone;
                    btnShowTransports.Glyph = ImageAllDPI.ts_abon;
                    btnTransportLabel.Glyph = ImageAllDPI.comment_ts;
                    btnShowTrace.Glyph = ImageAllDPI.icon_tracking2;
                    btnVisbileTraceImage.Glyph = ImageAllDPI.Enent;
                    btnShowLbsLocation.Glyph = ImageAllDPI.LBS;
                    btnAutoSearch.Glyph = ImageAllDPI.ImageAutoSearch;
                    btnObjectCenter.Glyph = ImageAllDPI.zoom_object;
                    btnTransportCenter.Glyph = ImageAllDPI.centre_ts;
                    btnCenterAll.Glyph = ImageAllDPI.ts_abon_zoom;
                    btnRouteCenter.Glyph = ImageAllDPI.centre_route;
                    btnTraceColor.Glyph = ImageAllDPI.Edit;
                    btnHelp.Glyph = ImageAllDPI.Question;
                    break;

            }

            #endregion
        }

        /// <summary>
        /// Raised when the search box clears its results. It removes the result marker if the
        /// search layer was ever created.
        /// </summary>
        private void searchView1_SearchResultsClear(object sender, EventArgs e)
        {
            if (MainMap["search"] != null)
            {
                MainMap["search"].Markers.Clear();
                MainMap.Invalidate(false);
            }
        }

        /// <summary>
        /// Forwards the chosen search result to ShowSearchResultOnMap.
        /// </summary>
        private void searchView1_SearchResultSelected(object sender, EventArgs e)
        {
            ShowSearchResultOnMap(searchView1.SelectedResult);
        }

        /// <summary>
        /// Keeps at most one search marker. The "search" layer is created the first time it is
        /// needed, earlier markers are cleared, and the map is centred on the new point.
        /// </summary>
        public void ShowSearchResultOnMap(Renvolix.Monitoring.Core.b2b_search.SearchResult sr, bool panMapToResult = true)
        {
            if (MainMap["search"] == null)
            {
                MapLayer layer = new MapLayer(MainMap, "search");
                MainMap.Layers.Add(layer);
            }

            MainMap["search"].Markers.Clear();
            // Guid.Empty is used as the marker id, since a search result is not an entity.
            MapMarker marker = new MapMarker(
                Guid.Empty,
                sr.Address,
                new PointLatLng(sr.Lat, sr.Lon),
                Properties.Resources.marker);
            marker.Name = sr.Address;
            // The screen position is computed before the marker is added, so it is drawn in the
            // right place at the current zoom.
            marker.UpdateLocalPosition(MainMap);
            MainMap["search"].Markers.Add(marker);
            MainMap.CurrentPosition = marker.Position;
            MainMap.Invalidate(false);
        }

        /// <summary>
        /// Rebuilds both type popups from the cache, sorted by name. Each item's Tag holds the type
        /// id, and a final "&lt; другие &gt;" item has Guid.Empty. Items are ticked from the
        /// layers' VisibleTypes.
        /// </summary>
        void EnumerationListChanged(object sender, ListChangedEventArgs e)
        {
            popupTypeObjects.ItemLinks.Clear();
            var types = new List<Enumeration>(
                Cache.Instance.GetEnumeration(EntityType.GeoObjectType));
            types.Sort(
                delegate (Enumeration a1, Enumeration a2)
                {
                    // A null name sorts as an empty string, so unnamed types come first.
                    return (a1.Name ?? "").CompareTo(a2.Name ?? "");
                }
            );
            DevExpress.XtraBars.BarCheckItem template;
            foreach (Enumeration type in types)
            {
                template = new DevExpress.XtraBars.BarCheckItem();
                template.Caption = type.Name;
                // Checked is set before CheckedChanged is attached, so rebuilding the menu does
                // not fire the handler or save settings.
                if (Objects.VisibleTypes.ContainsKey(type.Id) && Objects.VisibleTypes[type.Id])
                    template.Checked = true;
                template.CheckedChanged += link_Object_CheckedChanged;
                template.Tag = type.Id;
                popupTypeObjects.ItemLinks.Add(template);
            }
            template = new DevExpress.XtraBars.BarCheckItem();
            template.Caption = "< другие >";
            // Guid.Empty in VisibleTypes stands for types that are not in the list above.
            if (Objects.VisibleTypes.ContainsKey(Guid.Empty) && Objects.VisibleTypes[Guid.Empty])
                template.Checked = true;
            template.CheckedChanged += link_Object_CheckedChanged;
            template.Tag = Guid.Empty;
            popupTypeObjects.ItemLinks.Add(template);

            popupTypeTransports.ItemLinks.Clear();
            types = new List<Enumeration>(
                Cache.Instance.GetEnumeration(EntityType.Device));
            // The same rule as the constructor: vehicle types are offered only when LoadAllItems
            // is false.
            if (!LoadAllItems)
                types.AddRange(new List<Enumeration>(Cache.Instance.GetEnumeration(EntityType.Vehicle)));
            types.Sort(
                delegate (Enumeration a1, Enumeration a2)
                {
                    return (a1.Name ?? "").CompareTo(a2.Name);
                }
            );
            foreach (Enumeration type in types)
            {
                template = new DevExpress.XtraBars.BarCheckItem();
                template.Caption = type.Name;
                if (Transports.VisibleTypes.ContainsKey(type.Id) && Transports.VisibleTypes[type.Id])
                    template.Checked = true;
                template.CheckedChanged += link_Transport_CheckedChanged;
                template.Tag = type.Id;
                popupTypeTransports.ItemLinks.Add(template);
            }
            template = new DevExpress.XtraBars.BarCheckItem();
            template.Caption = "< другие >";
            if (Transports.VisibleTypes.ContainsKey(Guid.Empty) && Transports.VisibleTypes[Guid.Empty])
                template.Checked = true;
            template.CheckedChanged += link_Transport_CheckedChanged;
            template.Tag = Guid.Empty;
            popupTypeTransports.ItemLinks.Add(template);
        }

        #endregion Main form event

        #region Toolbar

        /// <summary>
        /// Clicking the main part of the button copies its pressed state to every type item. Each
        /// change fires link_Transport_CheckedChanged, so all types are shown or hidden and the
        /// list is saved.
        /// </summary>
        private void btnShowTransports_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var down = btnShowTransports.Down;

            foreach (var el in popupTypeTransports.ItemLinks)
            {
                var link = el as DevExpress.XtraBars.BarCheckItemLink;
                if (link == null)
                    continue;

                var item = link.Item as DevExpress.XtraBars.BarCheckItem;
                if (item == null)
                    continue;

                item.Checked = down;
            }
        }

        private void btnShowTransports_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Keeps the layer's visibility equal to the button, then tells listeners.
        /// </summary>
        private void btnShowTransports_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Transports.Visible = btnShowTransports.Down;
            MainMap.Invalidate(false);
            if (ShowTransportsChanged != null)
                ShowTransportsChanged(this, e);
        }

        /// <summary>
        /// A checkbox change shows or hides one transport type. It then turns the main button on
        /// when at least one type is ticked and off when none is, and saves the ticked ids.
        /// </summary>
        void link_Transport_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var itemCheckBox = (DevExpress.XtraBars.BarCheckItem)e.Item;
            // A null Tag is treated as the "< другие >" bucket.
            var guid = itemCheckBox.Tag != null ? (Guid)itemCheckBox.Tag : Guid.Empty;

            Transports.SetType(guid, itemCheckBox.Checked);
            // The layer is forced visible first. If nothing is ticked, the Down=false change below
            // hides it again through btnShowTransports_DownChanged.
            Transports.Visible = true;
            MainMap.Invalidate(false);

            var strings = new List<string>();

            // A link that is not a BarCheckItemLink, or has no item, ends the handler here, before
            // the button sync and the save.
            foreach (var el in popupTypeTransports.ItemLinks)
            {
                var link = el as DevExpress.XtraBars.BarCheckItemLink;
                if (link == null || link.Item == null)
                    return;

                var item = link.Item;

                if (item.Down)
                    strings.Add(item.Tag.ToString());
            }

            // Setting Down fires btnShowTransports_DownChanged, which updates Transports.Visible
            // and raises ShowTransportsChanged.
            if (strings.Count > 0 && !btnShowTransports.Down)
                btnShowTransports.Down = true;
            else if (strings.Count == 0 && btnShowTransports.Down)
                btnShowTransports.Down = false;

            // The filter is saved together with its account id. The constructor uses that id to
            // decide whether to restore it.
            if (Program.CurrentUser.DefaultAccount == Program.Account.Id)
            {
                Settings.Default.MapViewTypeTransportChecked = string.Join(",", strings);
                Settings.Default.MapViewAccount = Program.Account.Id;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Keeps the object layer's visibility equal to the button.
        /// </summary>
        private void btnShowObjects_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Objects.Visible = btnShowObjects.Down;
            MainMap.Invalidate(false);
        }

        /// <summary>
        /// Copies the button's pressed state to every object type item. Each change runs
        /// link_Object_CheckedChanged.
        /// </summary>
        private void btnShowObjects_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var down = btnShowObjects.Down;

            foreach (var el in popupTypeObjects.ItemLinks)
            {
                var link = el as DevExpress.XtraBars.BarCheckItemLink;
                if (link == null)
                    continue;

                var item = link.Item as DevExpress.XtraBars.BarCheckItem;
                if (item == null)
                    continue;

                item.Checked = down;
            }
        }

        /// <summary>
        /// Inverts all object types together. If all are ticked, it unticks them; otherwise it
        /// ticks every one. It then reapplies the label rules, since those depend on whether any
        /// type is ticked.
        /// </summary>
        private void btnShowObjects_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var btn = (DevExpress.XtraBars.BarButtonItem)e.Item;
            bool allChecked = true;
            // The direct casts rely on every link being a BarCheckItem, which is how
            // EnumerationListChanged builds this popup.
            foreach (DevExpress.XtraBars.BarCheckItemLink el in popupTypeObjects.ItemLinks)
                if (!((DevExpress.XtraBars.BarCheckItem)el.Item).Checked)
                {
                    allChecked = false;
                    break;
                }

            foreach (DevExpress.XtraBars.BarCheckItemLink el in popupTypeObjects.ItemLinks)
                ((DevExpress.XtraBars.BarCheckItem)el.Item).Checked = !allChecked;

            btnObjectLabel_DownChanged(sender, e);
        }

        /// <summary>
        /// The object twin of link_Transport_CheckedChanged. It applies one type, syncs
        /// btnShowObjects from the ticked count, and saves to MapViewObjectChecked.
        /// </summary>
        void link_Object_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var itemCheckBox = (DevExpress.XtraBars.BarCheckItem)e.Item;
            // The Tag is always a Guid, set in EnumerationListChanged, so it is unboxed without a
            // null check.
            Objects.SetType((Guid)itemCheckBox.Tag, itemCheckBox.Checked);
            Objects.Visible = true;
            MainMap.Invalidate(false);

            var strings = new List<string>();
            foreach (var el in popupTypeObjects.ItemLinks)
            {
                var link = el as DevExpress.XtraBars.BarCheckItemLink;
                if (link == null || link.Item == null)
                    return;

                var item = link.Item;
                if (item.Down)
                    strings.Add(item.Tag.ToString());
            }
            if (strings.Count > 0 && !btnShowObjects.Down)
                btnShowObjects.Down = true;
            else if (strings.Count == 0 && btnShowObjects.Down)
                btnShowObjects.Down = false;

            if (Program.CurrentUser.DefaultAccount == Program.Account.Id)
            {
                Settings.Default.MapViewObjectChecked = string.Join(",", strings);
                Settings.Default.MapViewAccount = Program.Account.Id;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Saves the newly chosen map type as the DefaultMap setting, which the constructor reads
        /// on the next start. It then turns the traffic overlay on or off for the new type and
        /// reloads the tiles.
        /// </summary>
        private void MainMap_MapTypeChanged(object sender, EventArgs e)
        {

            var setting = new Renvolix.Monitoring.Core.b2b.Setting();
            setting.Key = "DefaultMap";
            setting.Value = (int)MainMap.MapType;
            Cache.Instance.SaveSetting(setting);

            MainMap.VisibleTrafficJam(!Settings.Default.LocalMap && (MainMap.MapType == MapType.YandexMap ||
                                      MainMap.MapType == MapType.YandexSatelliteMap));


            MainMap.ReloadMap();
        }

        /// <summary>
        /// A route layer added here takes on the current path and zone toggles, so it matches the
        /// buttons right away.
        /// </summary>
        public void AddLayer(MapLayer layer)
        {
            MainMap.Layers.Add(layer);
            if (layer is RouteLayer)
            {
                (layer as RouteLayer).VisiblePath = btnRoutePath.Down;
                (layer as RouteLayer).VisibleZone = btnVisibleZone.Down;
            }
        }

        /// <summary>
        /// Unlike AddLayer, a route layer inserted here keeps its own path and zone flags.
        /// </summary>
        public void InsertLayer(int index, MapLayer layer)
        {
            MainMap.Layers.Insert(index, layer);
        }

        /// <summary>
        /// Starts at a fixed latitude, longitude and zoom 12. Account settings override each value
        /// that is present and non-zero.
        /// </summary>
        public void GoToDefaultPosition()
        {
            double dfltMapRefreshY = 55.8;
            double dfltMapRefreshX = 37.6;
            int dfltMapZoom = 12;
            if (!DesignMode)
            {
                if (Program.Account != null && Program.Account.Settings != null )
                {
                    if (Utils.GetSetting(Program.Account.Settings, "Zoom")!=null && Utils.GetSetting(Program.Account.Settings, "Zoom").Value != 0)
                        dfltMapZoom = Utils.GetSetting(Program.Account.Settings, "Zoom").Value;
                    // X and Y are stored as integers scaled by one million. For example, 37600000
                    // gives 37.6. X is longitude and Y is latitude, as the PointLatLng(Y, X) below
                    // shows.
                    if (Utils.GetSetting(Program.Account.Settings, "X") != null && Utils.GetSetting(Program.Account.Settings, "X").Value / 1000000d != 0)
                        dfltMapRefreshX = Utils.GetSetting(Program.Account.Settings, "X").Value / 1000000d;
                    if (Utils.GetSetting(Program.Account.Settings, "Y") != null && Utils.GetSetting(Program.Account.Settings, "Y").Value / 1000000d != 0)
                        dfltMapRefreshY = Utils.GetSetting(Program.Account.Settings, "Y").Value / 1000000d;
                }
                
            }
            
            MainMap.Zoom = dfltMapZoom;
            MainMap.CurrentPosition = new PointLatLng(dfltMapRefreshY, dfltMapRefreshX);
        }

        /// <summary>
        /// Applies the zone toggle to every route layer currently on the map.
        /// </summary>
        private void btnVisibleZone_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (var layer in MainMap.Layers)
            {
                if (layer is RouteLayer)
                {
                    (layer as RouteLayer).VisibleZone = btnVisibleZone.Down;
                }
            }
            MainMap.Invalidate(false);
        }

        /// <summary>
        /// Only notifies listeners. This control does not draw the trace itself.
        /// </summary>
        private void btnShowTrace_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ShowTraceChanged != null)
                ShowTraceChanged(this, e);
        }

        private void btnVisbileTraceImage_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ShowTransportTraceInfoChanged != null)
            {
                // Events make sense only on a trace, so turning events on also turns the trace on.
                // That fires ShowTraceChanged before this method raises
                // ShowTransportTraceInfoChanged.
                if (btnVisbileTraceImage.Down && !btnShowTrace.Down)
                {
                    btnShowTrace.Down = true;
                }
                ShowTransportTraceInfoChanged(this, e);
            }
        }

        /// <summary>
        /// Map-wide labels stay on while either label button is pressed. The transport layer
        /// follows only its own button. The state is saved for MainMap_Load.
        /// </summary>
        private void btnTransportLabel_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMap.VisibleLabels = btnObjectLabel.Down || btnTransportLabel.Down;
            Transports.VisibleLabels = btnTransportLabel.Down;
            MainMap.Invalidate(false);
            Settings.Default.btnTransportLabelActive = btnTransportLabel.Down;
            Settings.Default.Save();
        }

        /// <summary>
        /// Applies the path toggle to every route layer on the map.
        /// </summary>
        private void btnRoutePath_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (var layer in MainMap.Layers)
            {
                if (layer is RouteLayer)
                {
                    (layer as RouteLayer).VisiblePath = btnRoutePath.Down;
                }
            }
            MainMap.Invalidate(false);
        }

        #region Search

        /// <summary>
        /// Opens the older search dialog modally, owned by the main form.
        /// </summary>
        private void btnToolDistance_Click(object sender, EventArgs e)
        {
            SearchView_old popup = new SearchView_old(this);
            popup.ShowDialog(MainForm.SingleInstance);
        }

        /// <summary>
        /// Clears the search marker and hides the clear button itself. It does nothing if no search
        /// layer exists.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (MainMap["search"] != null)
            {
                MainMap["search"].Markers.Clear();
                MainMap.Invalidate(false);
                btnClear.Visible = false;
            }
        }

        /// <summary>
        /// Called with the point the active map tool was used on. "Add" opens the editor for a new
        /// geo object at that point; "Info" shows the reverse-geocoded address there.
        /// </summary>
        private void MainMap_ToolPositionChanged(PointLatLng point)
        {
            if (MainMap.CurrentTool == "Add")
            {
                GeoObject org = ObjectEdit.New(false);
                // The geo object stores longitude in X and latitude in Y, the same convention as
                // GoToDefaultPosition.
                org.X = point.Lng;
                org.Y = point.Lat;
                org.Address = Gis.Instance.GeoCoding(point.Lng, point.Lat, 100);
                org.Icon = 3;
                org.Radius = 20;
                ViewControl.Edit(org);
            }
            else if (MainMap.CurrentTool == "Info")
            {
                string geores = Gis.Instance.GeoCoding(point.Lng, point.Lat, 100);
                // The info popup opens only when geocoding returned an address.
                if (!String.IsNullOrEmpty(geores))
                {
                    InfoPoint popup = new InfoPoint(geores);
                    popup.ShowDialog(this);
                }
            }
        }
        #endregion Search

        /// <summary>
        /// Pans to the first selected transport without changing the zoom. It does nothing when
        /// there is no selection.
        /// </summary>
        private void btnTransportCenter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var selections = Transports.GetSelections();
            if (selections != null && selections.Count > 0)
            {
                MainMap.CurrentPosition = selections[0].Position;
            }
        }

        /// <summary>
        /// Fits the map to the layer named "Route".
        /// </summary>
        private void btnRouteCenter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMap.ZoomAndCenterLayer("Route");
        }

        /// <summary>
        /// Pans to the first selected object without changing the zoom.
        /// </summary>
        private void btnObjectCenter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var selections = Objects.GetSelections();
            if (selections != null && selections.Count > 0)
            {
                MainMap.CurrentPosition = selections[0].Position;
            }
        }

        /// <summary>
        /// Sets map-wide labels as in btnTransportLabel_DownChanged. Route layer labels follow the
        /// object label button. When no object type is ticked, object layers are shown only while
        /// this button is pressed. The state is saved for MainMap_Load.
        /// </summary>
        private void btnObjectLabel_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMap.VisibleLabels = btnObjectLabel.Down || btnTransportLabel.Down;
            Objects.VisibleLabels = btnObjectLabel.Down;

            foreach (var layer in MainMap.Layers)
            {
                if (layer is RouteLayer)
                    (layer as RouteLayer).VisibleLabels = btnObjectLabel.Down;
                else if (layer is ObjectLayer && !PopupTypeObjects_HaveChecked())
                    (layer as ObjectLayer).Visible = btnObjectLabel.Down;
            }

            MainMap.Invalidate(false);
            Settings.Default.btnObjectLabelActive = btnObjectLabel.Down;
            Settings.Default.Save();
        }

        /// <summary>
        /// True if at least one object type item, including "&lt; другие &gt;", is ticked.
        /// </summary>
        bool PopupTypeObjects_HaveChecked()
        {
            foreach (DevExpress.XtraBars.BarCheckItemLink el in popupTypeObjects.ItemLinks)
                if (((DevExpress.XtraBars.BarCheckItem)el.Item).Checked)
                    return true;
            return false;
        }

        /// <summary>
        /// Fits the map around the transport markers that are currently visible. It does nothing
        /// when none are visible.
        /// </summary>
        private void btnCenterAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Transports.Markers != null && Transports.Markers.Count > 0)
            {
                var list = new List<PointLatLng>();
                foreach (var marker in Transports.Markers)
                    if (marker.Visible)
                        list.Add(marker.Position);

                if (list.Count > 0)
                    MainMap.ZoomAndCenterPoints(list);
            }
        }

        private void MainMap_OnMapZoomChanged()
        {

        }

        /// <summary>
        /// The first completed tile load sets HaveMap and zooms out one step (for example, 12
        /// becomes 11). Because HaveMap stays true afterwards, this happens only once.
        /// </summary>
        private void MainMap_OnTileLoadComplete(int loaderId)
        {
            if (!MainMap.HaveMap)
            {
                MainMap.HaveMap = true;
                MainMap.Zoom--;
            }
        }

        #endregion Toolbar

        /// <summary>
        /// The search box runs from its left edge to the map-type combo, leaving a 10 px gap. For
        /// example, a width of 739, X of 260 and a 100 px combo give 369.
        /// </summary>
        private void MapView_Resize(object sender, EventArgs e)
        {
            searchView1.Width = Size.Width - searchView1.Location.X - MainMap.cmbMapType.Width - 10;
        }

        /// <summary>
        /// Restores the saved label and LBS toggles at runtime. Setting Down runs their DownChanged
        /// handlers, which apply the labels and save the same values back.
        /// </summary>
        private void MainMap_Load(object sender, EventArgs e)
        {
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime && !DesignMode)
            {
                if (MainForm.SingleInstance.GetMonitoringActive)
                {
                }
                btnTransportLabel.Down = Settings.Default.btnTransportLabelActive;
                btnObjectLabel.Down = Settings.Default.btnObjectLabelActive;
                btnShowLbsLocation.Down = Settings.Default.btnShowLbsLocationActive;
            }
        }

        /// <summary>
        /// The colour editors update the slider at once as a preview. Nothing is saved until the
        /// flyout's apply button.
        /// </summary>
        private void oneColorEdit_EditValueChanged(object sender, EventArgs e)
        {
            sliderControl.OneColor = (Color)oneColorEdit.EditValue;
        }

        private void twoColorEdit_EditValueChanged(object sender, EventArgs e)
        {
            sliderControl.TwoColor = (Color)twoColorEdit.EditValue;
        }

        private void threeColorEdit_EditValueChanged(object sender, EventArgs e)
        {
            sliderControl.ThreeColor = (Color)threeColorEdit.EditValue;
        }

        private void anotherColorEdit_EditValueChanged(object sender, EventArgs e)
        {
            sliderControl.AnotherColor = (Color)anotherColorEdit.EditValue;
        }

        /// <summary>
        /// Toggles the colour flyout. Its beak points at the middle of the button's first link,
        /// half its height above the top. For example, bounds X=500, W=40, Y=700, H=24 give (520,
        /// 688).
        /// </summary>
        private void btnTraceColor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (flyoutPanel1.Visible)
                flyoutPanel1.HideBeakForm();
            else
                flyoutPanel1.ShowBeakForm(new System.Drawing.Point(
                    btnTraceColor.Links[0].ScreenBounds.X + btnTraceColor.Links[0].ScreenBounds.Width / 2,
                    btnTraceColor.Links[0].ScreenBounds.Y - btnTraceColor.Links[0].ScreenBounds.Height / 2));
        }

        /// <summary>
        /// Static, so an apply in any MapView reaches every instance that subscribed. Each one
        /// reloads its slider in MapView_TraceColorChanged.
        /// </summary>
        public static event EventHandler TraceColorChanged;

        /// <summary>
        /// Matches on the button caption text, so renaming a flyout button in the designer
        /// disconnects its action.
        /// </summary>
        private void flyoutPanel1_ButtonClick(object sender, DevExpress.Utils.FlyoutPanelButtonClickEventArgs e)
        {
            switch (e.Button.Caption)
            {
                case "Применить":
                    // Saves the per-user values first, then raises the event, so every subscriber,
                    // this one included, reads the new values in UpdateSlider.
                    slider = sliderControl;
                    SaveTraceColorSettings();
                    if (TraceColorChanged !=null)
                        TraceColorChanged(this, e);
                    flyoutPanel1.HideBeakForm();
                    break;
                case "Отмена":
                    flyoutPanel1.HideBeakForm();
                    // Reloading from the saved settings throws away any colours previewed but not
                    // applied.
                    UpdateSlider();
                    break;
                case "По умолчанию":
                    ReturnSettingsToDefault();
                    break;
                case "Применить шаблон":
                    SaveDefaoultSettingsForSlider();
                    break;
            }
        }

        /// <summary>
        /// Loads the account-wide defaults into the slider and colour editors. Missing keys fall
        /// back to 20/40/60 and red, (227,108,9), green and black. Nothing is saved until the user
        /// applies.
        /// </summary>
        private void ReturnSettingsToDefault()
        {
            var list = Enumerable.ToList(Program.Account.Settings);
            var i1 = list.FindIndex((item) => item.Key == "DefaultOneValue");
            var i2 = list.FindIndex((item) => item.Key == "DefaultTwoValue");
            var i3 = list.FindIndex((item) => item.Key == "DefaultThreeValue");
            var i4 = list.FindIndex((item) => item.Key == "DefaultOneColor");
            var i5 = list.FindIndex((item) => item.Key == "DefaultTwoColor");
            var i6 = list.FindIndex((item) => item.Key == "DefaultThreeColor");
            var i7 = list.FindIndex((item) => item.Key == "DefaultAnotherColor");
            sliderControl.OneValue = i1 >= 0 ? list[i1].Value : 20;
            sliderControl.TwoValue = i2 >= 0 ? list[i2].Value : 40;
            sliderControl.ThreeValue = i3 >= 0 ? list[i3].Value : 60;
            sliderControl.OneColor = i4 >= 0 ? Color.FromArgb(list[i4].Value) : Color.Red;
            sliderControl.TwoColor = i5 >= 0 ? Color.FromArgb(list[i5].Value) : Color.FromArgb(227, 108, 9);
            sliderControl.ThreeColor = i6 >= 0 ? Color.FromArgb(list[i6].Value) : Color.Green;
            sliderControl.AnotherColor = i7 >= 0 ? Color.FromArgb(list[i7].Value) : Color.Black;
            oneColorEdit.Color = i4 >= 0 ? Color.FromArgb(list[i4].Value) : Color.Red;
            twoColorEdit.Color = i5 >= 0 ? Color.FromArgb(list[i5].Value) : Color.FromArgb(227, 108, 9);
            threeColorEdit.Color = i6 >= 0 ? Color.FromArgb(list[i6].Value) : Color.Green;
            anotherColorEdit.Color = i7 >= 0 ? Color.FromArgb(list[i7].Value) : Color.Black;
        }

        /// <summary>
        /// Writes the slider's three thresholds and four colours as per-user settings. Existing
        /// records for this user are reused and updated. Missing ones are created for the current
        /// user and account, and all seven are saved in one call.
        /// </summary>
        private void SaveTraceColorSettings()
        {
            var list = new List<Renvolix.Monitoring.Core.b2b.Setting>();
            var settings = Enumerable.ToList(Renvolix.Monitoring.Core.Cache.Instance.GetSettingsByUserId(Program.CurrentUser.Id));

            var i1 = settings.FindIndex((item) => item.Key == "OneValue");
            var i2 = settings.FindIndex((item) => item.Key == "TwoValue");
            var i3 = settings.FindIndex((item) => item.Key == "ThreeValue");
            var i4 = settings.FindIndex((item) => item.Key == "OneColor");
            var i5 = settings.FindIndex((item) => item.Key == "TwoColor");
            var i6 = settings.FindIndex((item) => item.Key == "ThreeColor");
            var i7 = settings.FindIndex((item) => item.Key == "AnotherColor");
            list.Add(i1 >= 0 ? settings[i1] :
                new Renvolix.Monitoring.Core.b2b.Setting
                {
                    Key = "OneValue",
                    UserId = Program.CurrentUser.Id,
                    AccountId = Program.Account.Id,
                });
            list.Add(i2 >= 0 ? settings[i2] :
                new Renvolix.Monitoring.Core.b2b.Setting
                {
                    Key = "TwoValue",
                    UserId = Program.CurrentUser.Id,
                    AccountId = Program.Account.Id,
                });
            list.Add(i3 >= 0 ? settings[i3] :
                new Renvolix.Monitoring.Core.b2b.Setting
                {
                    Key = "ThreeValue",
                    UserId = Program.CurrentUser.Id,
                    AccountId = Program.Account.Id,
                });
            list.Add(i4 >= 0 ? settings[i4] :
                new Renvolix.Monitoring.Core.b2b.Setting
                {
                    Key = "OneColor",
                    UserId = Program.CurrentUser.Id,
                    AccountId = Program.Account.Id,
                });
            list.Add(i5 >= 0 ? settings[i5] :
                new Renvolix.Monitoring.Core.b2b.Setting
                {
                    Key = "TwoColor",
                    UserId = Program.CurrentUser.Id,
                    AccountId = Program.Account.Id,
                });
            list.Add(i6 >= 0 ? settings[i6] :
                new Renvolix.Monitoring.Core.b2b.Setting
                {
                    Key = "ThreeColor",
                    UserId = Program.CurrentUser.Id,
                    AccountId = Program.Account.Id,
                });
            list.Add(i7 >= 0 ? settings[i7] :
                new Renvolix.Monitoring.Core.b2b.Setting
                {
                    Key = "AnotherColor",
                    UserId = Program.CurrentUser.Id,
                    AccountId = Program.Account.Id,
                });

            list.First(item => item.Key == "OneValue").Value = sliderControl.OneValue;
            list.First(item => item.Key == "TwoValue").Value = sliderControl.TwoValue;
            list.First(item => item.Key == "ThreeValue").Value = sliderControl.ThreeValue;
            // Colours are stored as signed ARGB ints. For example, Color.Red becomes 0xFFFF0000,
            // which is -65536. UpdateSlider turns them back with Color.FromArgb.
            list.First(item => item.Key == "OneColor").Value = sliderControl.OneColor.ToArgb();
            list.First(item => item.Key == "TwoColor").Value = sliderControl.TwoColor.ToArgb();
            list.First(item => item.Key == "ThreeColor").Value = sliderControl.ThreeColor.ToArgb();
            list.First(item => item.Key == "AnotherColor").Value = sliderControl.AnotherColor.ToArgb();

            Cache.Instance.SaveSettings(list.ToArray());
        }

        /// <summary>
        /// Each slider value and colour is taken from the user's setting, then the account default,
        /// then the value the slider already has. The colour editors are set to match, and the
        /// legend image is redrawn.
        /// </summary>
        public void UpdateSlider()
        {
            // The designer has no cache or current user, so loading stops here.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;
            var settings = Enumerable.ToList(Renvolix.Monitoring.Core.Cache.Instance.GetSettingsByUserId(Program.CurrentUser.Id));
            var account = Enumerable.ToList(Program.Account.Settings);
            var i1 = settings.FindIndex((item) => item.Key == "OneValue");
            var i2 = settings.FindIndex((item) => item.Key == "TwoValue");
            var i3 = settings.FindIndex((item) => item.Key == "ThreeValue");
            var i4 = settings.FindIndex((item) => item.Key == "OneColor");
            var i5 = settings.FindIndex((item) => item.Key == "TwoColor");
            var i6 = settings.FindIndex((item) => item.Key == "ThreeColor");
            var i7 = settings.FindIndex((item) => item.Key == "AnotherColor");
            var i8 = account.FindIndex((item) => item.Key == "DefaultOneValue");
            var i9 = account.FindIndex((item) => item.Key == "DefaultTwoValue");
            var i10 = account.FindIndex((item) => item.Key == "DefaultThreeValue");
            var i11 = account.FindIndex((item) => item.Key == "DefaultOneColor");
            var i12= account.FindIndex((item) => item.Key == "DefaultTwoColor");
            var i13 = account.FindIndex((item) => item.Key == "DefaultThreeColor");
            var i14 = account.FindIndex((item) => item.Key == "DefaultAnotherColor");
            sliderControl.OneValue = i1 >= 0 ? settings[i1].Value : (i8 >= 0 ? account[i8].Value : sliderControl.OneValue);
            sliderControl.TwoValue = i2 >= 0 ? settings[i2].Value : (i9 >= 0 ? account[i9].Value : sliderControl.TwoValue);
            sliderControl.ThreeValue = i3 >= 0 ? settings[i3].Value : (i10 >= 0 ? account[i10].Value : sliderControl.ThreeValue);
            sliderControl.OneColor = i4 >= 0 ? Color.FromArgb(settings[i4].Value) : (i11 >= 0 ? Color.FromArgb(account[i11].Value) : sliderControl.OneColor);
            sliderControl.TwoColor = i5 >= 0 ? Color.FromArgb(settings[i5].Value) : (i12 >= 0 ? Color.FromArgb(account[i12].Value) : sliderControl.TwoColor);
            sliderControl.ThreeColor = i6 >= 0 ? Color.FromArgb(settings[i6].Value) : (i13 >= 0 ? Color.FromArgb(account[i13].Value) : sliderControl.ThreeColor);
            sliderControl.AnotherColor = i7 >= 0 ? Color.FromArgb(settings[i7].Value) : (i14 >= 0 ? Color.FromArgb(account[i14].Value) : sliderControl.AnotherColor);
            oneColorEdit.EditValue = i4 >= 0 ? Color.FromArgb(settings[i4].Value) : (i11 >= 0 ? Color.FromArgb(account[i11].Value) : sliderControl.OneColor);
            twoColorEdit.EditValue = i5 >= 0 ? Color.FromArgb(settings[i5].Value) : (i12 >= 0 ? Color.FromArgb(account[i12].Value) : sliderControl.TwoColor);
            threeColorEdit.EditValue = i6 >= 0 ? Color.FromArgb(settings[i6].Value) : (i13 >= 0 ? Color.FromArgb(account[i13].Value) : sliderControl.ThreeColor);
            anotherColorEdit.EditValue = i7 >= 0 ? Color.FromArgb(settings[i7].Value) : (i14 >= 0 ? Color.FromArgb(account[i14].Value) : sliderControl.AnotherColor);
            HelpConstructor();
        }

        //Плагин для отрисовки слайдера, не понятно почему, но отрисовка не верна.
        private void flyoutPanel1_Shown(object sender, DevExpress.Utils.FlyoutPanelEventArgs e)
        {
            // Each threshold goes up by one and back again, so the value ends where it started;
            // the changes make the slider take the values again.
            sliderControl.OneValue += 1;
            sliderControl.OneValue -= 1;
            sliderControl.TwoValue += 1;
            sliderControl.TwoValue -= 1;
            sliderControl.ThreeValue += 1;
            sliderControl.ThreeValue -= 1;
        }

        /// <summary>
        /// Handler for the static TraceColorChanged event. It reloads the saved colours into this
        /// instance.
        /// </summary>
        private void MapView_TraceColorChanged(object sender, EventArgs e)
        {
            UpdateSlider();
        }

        /// <summary>
        /// Redraws the legend image in btnHelp's tooltip from the slider's current thresholds and
        /// colours. Item 1 is the image item added after the title item in InitializeComponent.
        /// </summary>
        private void  HelpConstructor()
        {

            btnHelp.SuperTip.Items[1].Appearance.Image = Utils.HelpImageConstructor(Properties.Resources.Legend_ts_New, Utils.HelpImageType.ts, sliderControl);
        }

        /// <summary>
        /// Saves the current slider as account-wide defaults, with no user or account id set.
        /// Missing keys are appended and their index points at the new last slot. The updated list
        /// replaces Program.Account.Settings, so later reads see it, and only the seven records are
        /// sent to the cache.
        /// </summary>
        private void SaveDefaoultSettingsForSlider()
        {
            var list = Enumerable.ToList(Program.Account.Settings);
            var i1 = list.FindIndex((item) => item.Key == "DefaultOneValue");
            var i2 = list.FindIndex((item) => item.Key == "DefaultTwoValue");
            var i3 = list.FindIndex((item) => item.Key == "DefaultThreeValue");
            var i4 = list.FindIndex((item) => item.Key == "DefaultOneColor");
            var i5 = list.FindIndex((item) => item.Key == "DefaultTwoColor");
            var i6 = list.FindIndex((item) => item.Key == "DefaultThreeColor");
            var i7 = list.FindIndex((item) => item.Key == "DefaultAnotherColor");
            if (i1 < 0)
            {
                list.Add(new Renvolix.Monitoring.Core.b2b.Setting { Key = "DefaultOneValue", AccountId = null, UserId = null });
                i1 = list.Count - 1;
            }
            if (i2 < 0)
            {
                list.Add(new Renvolix.Monitoring.Core.b2b.Setting { Key = "DefaultTwoValue", AccountId = null, UserId = null });
                i2 = list.Count - 1;
            }
            if (i3 < 0)
            {
                list.Add(new Renvolix.Monitoring.Core.b2b.Setting { Key = "DefaultThreeValue", AccountId = null, UserId = null });
                i3 = list.Count - 1;
            }
            if (i4 < 0)
            {
                list.Add(new Renvolix.Monitoring.Core.b2b.Setting { Key = "DefaultOneColor", AccountId = null, UserId = null });
                i4 = list.Count - 1;
            }
            if (i5 < 0)
            {
                list.Add(new Renvolix.Monitoring.Core.b2b.Setting { Key = "DefaultTwoColor", AccountId = null, UserId = null });
                i5 = list.Count - 1;
            }
            if (i6 < 0)
            {
                list.Add(new Renvolix.Monitoring.Core.b2b.Setting { Key = "DefaultThreeColor", AccountId = null, UserId = null });
                i6 = list.Count - 1;
            }
            if (i7 < 0)
            {
                list.Add(new Renvolix.Monitoring.Core.b2b.Setting { Key = "DefaultAnotherColor", AccountId = null, UserId = null });
                i7 = list.Count - 1;
            }
            list[i1].Value = sliderControl.OneValue;
            list[i2].Value = sliderControl.TwoValue;
            list[i3].Value = sliderControl.ThreeValue;
            list[i4].Value = sliderControl.OneColor.ToArgb();
            list[i5].Value = sliderControl.TwoColor.ToArgb();
            list[i6].Value = sliderControl.ThreeColor.ToArgb();
            list[i7].Value = sliderControl.AnotherColor.ToArgb();
            Program.Account.Settings = list.ToArray();
            Renvolix.Monitoring.Core.b2b.Setting[] settings = new[] { list[i1], list[i2], list[i3], list[i4], list[i5], list[i6], list[i7] };
            Cache.Instance.SaveSettings(settings);
            MessageBox.Show($"Шаблон применен!");
        }

        /// <summary>
        /// Saves the LBS toggle for MainMap_Load to restore.
        /// </summary>
        private void btnShowLbsLocation_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Settings.Default.btnShowLbsLocationActive = btnShowLbsLocation.Down;
            Settings.Default.Save();
        }

        /// <summary>
        /// Detaches from the static TraceColorChanged event so that a disposed view is no longer
        /// held by it or asked to reload its slider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                TraceColorChanged -= MapView_TraceColorChanged;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout. The toolbar is docked at the bottom, and flyout buttons are in the
        /// order apply, cancel, default, blank spacer, apply template, which the constructor
        /// indexes by position. The image collection keeps four sizes per icon (base, 120, 144, 192
        /// DPI) at consecutive indices.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MapView));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.MainMap = new System.Windows.Forms.GMapView();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnShowObjects = new DevExpress.XtraBars.BarButtonItem();
            this.popupTypeObjects = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnObjectLabel = new DevExpress.XtraBars.BarButtonItem();
            this.btnRoutePath = new DevExpress.XtraBars.BarButtonItem();
            this.btnVisibleZone = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowTransports = new DevExpress.XtraBars.BarButtonItem();
            this.popupTypeTransports = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnTransportLabel = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowTrace = new DevExpress.XtraBars.BarButtonItem();
            this.btnVisbileTraceImage = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowLbsLocation = new DevExpress.XtraBars.BarButtonItem();
            this.btnAutoSearch = new DevExpress.XtraBars.BarButtonItem();
            this.btnObjectCenter = new DevExpress.XtraBars.BarButtonItem();
            this.btnTransportCenter = new DevExpress.XtraBars.BarButtonItem();
            this.btnCenterAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnRouteCenter = new DevExpress.XtraBars.BarButtonItem();
            this.btnTraceColor = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageMenuMapView = new DevExpress.Utils.ImageCollection(this.components);
            this.btnToolDistance = new System.Windows.Forms.Button();
            this.toolTipText = new System.Windows.Forms.ToolTip(this.components);
            this.btnClear = new System.Windows.Forms.Button();
            this.searchView1 = new Renvolix.TELRILIX.Monitoring.Controls.Map.Search.SearchView();
            this.flyoutPanel1 = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.anotherColorEdit = new DevExpress.XtraEditors.ColorPickEdit();
            this.threeColorEdit = new DevExpress.XtraEditors.ColorPickEdit();
            this.twoColorEdit = new DevExpress.XtraEditors.ColorPickEdit();
            this.oneColorEdit = new DevExpress.XtraEditors.ColorPickEdit();
            this.sliderControl = new Slider();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupTypeObjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupTypeTransports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageMenuMapView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel1)).BeginInit();
            this.flyoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.anotherColorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.threeColorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.twoColorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oneColorEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // MainMap
            // 
            this.MainMap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.MainMap.CanDragMap = true;
            this.MainMap.CurrentMarker = null;
            this.MainMap.CurrentTool = Texts.Property_Account_RouteStorage;
            this.MainMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainMap.HaveMap = false;
            this.MainMap.LoadAllItems = false;
            this.MainMap.Location = new System.Drawing.Point(0, 0);
            this.MainMap.MapType = GMap.NET.MapType.GoogleMap;
            this.MainMap.MarkersEnabled = true;
            this.MainMap.Name = "MainMap";
            this.MainMap.RoutesEnabled = true;
            this.MainMap.SensorDisplay = false;
            this.MainMap.Size = new System.Drawing.Size(739, 423);
            this.MainMap.TabIndex = 3;
            this.MainMap.VisibleLabels = true;
            this.MainMap.ToolPositionChanged += new GMap.NET.CurrentPositionChanged(this.MainMap_ToolPositionChanged);
            this.MainMap.OnTileLoadComplete += new GMap.NET.TileLoadComplete(this.MainMap_OnTileLoadComplete);
            this.MainMap.OnMapZoomChanged += new GMap.NET.MapZoomChanged(this.MainMap_OnMapZoomChanged);
            this.MainMap.Load += new System.EventHandler(this.MainMap_Load);
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageMenuMapView;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnShowObjects,
            this.btnAutoSearch,
            this.btnShowTransports,
            this.btnShowTrace,
            this.btnVisbileTraceImage,
            this.btnRoutePath,
            this.btnVisibleZone,
            this.btnTransportLabel,
            this.btnTransportCenter,
            this.btnRouteCenter,
            this.btnObjectCenter,
            this.btnObjectLabel,
            this.btnCenterAll,
            this.btnHelp,
            this.btnShowLbsLocation,
            this.btnTraceColor});
            this.barManager1.MaxItemId = 19;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowObjects),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnObjectLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRoutePath),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVisibleZone),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowTransports, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTransportLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowTrace, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVisbileTraceImage),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowLbsLocation),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAutoSearch, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnObjectCenter, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTransportCenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCenterAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRouteCenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTraceColor),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHelp)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // btnShowObjects
            // 
            this.btnShowObjects.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.CheckDropDown;
            this.btnShowObjects.Caption = "Объекты";
            this.btnShowObjects.DropDownControl = this.popupTypeObjects;
            this.btnShowObjects.Hint = "Все объекты";
            this.btnShowObjects.Id = 0;
            this.btnShowObjects.ImageOptions.Image = ImageAllDPI.ImageViewObject;
            this.btnShowObjects.ImageOptions.ImageIndex = 28;
            this.btnShowObjects.Name = "btnShowObjects";
            this.btnShowObjects.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowObjects_DownChanged);
            this.btnShowObjects.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowObjects_ItemClick);
            // 
            // popupTypeObjects
            // 
            this.popupTypeObjects.Manager = this.barManager1;
            this.popupTypeObjects.Name = "popupTypeObjects";
            // 
            // btnObjectLabel
            // 
            this.btnObjectLabel.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnObjectLabel.Caption = "Подписи к объектам";
            this.btnObjectLabel.Hint = "Подписи к объектам";
            this.btnObjectLabel.Id = 11;
            this.btnObjectLabel.ImageOptions.Image = ImageAllDPI.comment_object;
            this.btnObjectLabel.ImageOptions.ImageIndex = 8;
            this.btnObjectLabel.Name = "btnObjectLabel";
            this.btnObjectLabel.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnObjectLabel_DownChanged);
            // 
            // btnRoutePath
            // 
            this.btnRoutePath.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnRoutePath.Caption = "Путь маршрута";
            this.btnRoutePath.Hint = "Путь маршрута";
            this.btnRoutePath.Id = 5;
            this.btnRoutePath.ImageOptions.Image = ImageAllDPI.Way;
            this.btnRoutePath.ImageOptions.ImageIndex = 44;
            this.btnRoutePath.Name = "btnRoutePath";
            this.btnRoutePath.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoutePath_ItemClick);
            // 
            // btnVisibleZone
            // 
            this.btnVisibleZone.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnVisibleZone.Caption = "Зона";
            this.btnVisibleZone.Hint = "Зона";
            this.btnVisibleZone.Id = 6;
            this.btnVisibleZone.ImageOptions.Image = ImageAllDPI.Zone;
            this.btnVisibleZone.ImageOptions.ImageIndex = 48;
            this.btnVisibleZone.Name = "btnVisibleZone";
            this.btnVisibleZone.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVisibleZone_DownChanged);
            // 
            // btnShowTransports
            // 
            this.btnShowTransports.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.CheckDropDown;
            this.btnShowTransports.Caption = "Все ТС и водители";
            this.btnShowTransports.DropDownControl = this.popupTypeTransports;
            this.btnShowTransports.Hint = "Все ТС и водители";
            this.btnShowTransports.Id = 2;
            this.btnShowTransports.ImageOptions.Image = ImageAllDPI.ts_abon;
            this.btnShowTransports.ImageOptions.ImageIndex = 36;
            this.btnShowTransports.Name = "btnShowTransports";
            this.btnShowTransports.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowTransports_DownChanged);
            this.btnShowTransports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowTransports_ItemClick);
            // 
            // popupTypeTransports
            // 
            this.popupTypeTransports.Manager = this.barManager1;
            this.popupTypeTransports.Name = "popupTypeTransports";
            // 
            // btnTransportLabel
            // 
            this.btnTransportLabel.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnTransportLabel.Caption = "Подписи к ТС, водителям";
            this.btnTransportLabel.Hint = "Подписи к ТС, водителям";
            this.btnTransportLabel.Id = 7;
            this.btnTransportLabel.ImageOptions.Image = ImageAllDPI.comment_ts;
            this.btnTransportLabel.ImageOptions.ImageIndex = 12;
            this.btnTransportLabel.Name = "btnTransportLabel";
            this.btnTransportLabel.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTransportLabel_DownChanged);
            // 
            // btnShowTrace
            // 
            this.btnShowTrace.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnShowTrace.Caption = "Траектория ТС";
            this.btnShowTrace.Hint = "Траектория ТС";
            this.btnShowTrace.Id = 3;
            this.btnShowTrace.ImageOptions.Image = ImageAllDPI.icon_tracking2;
            this.btnShowTrace.ImageOptions.ImageIndex = 20;
            this.btnShowTrace.Name = "btnShowTrace";
            this.btnShowTrace.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowTrace_DownChanged);
            // 
            // btnVisbileTraceImage
            // 
            this.btnVisbileTraceImage.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnVisbileTraceImage.Caption = "События ТС";
            this.btnVisbileTraceImage.Hint = "События ТС";
            this.btnVisbileTraceImage.Id = 4;
            this.btnVisbileTraceImage.ImageOptions.Image = ImageAllDPI.Enent;
            this.btnVisbileTraceImage.ImageOptions.ImageIndex = 16;
            this.btnVisbileTraceImage.Name = "btnVisbileTraceImage";
            this.btnVisbileTraceImage.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVisbileTraceImage_DownChanged);
            // 
            // btnShowLbsLocation
            // 
            this.btnShowLbsLocation.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnShowLbsLocation.Caption = "LBS локации";
            this.btnShowLbsLocation.Down = true;
            this.btnShowLbsLocation.Hint = "LBS локации";
            this.btnShowLbsLocation.Id = 15;
            this.btnShowLbsLocation.ImageOptions.Image = ImageAllDPI.LBS;
            this.btnShowLbsLocation.ImageOptions.ImageIndex = 32;
            this.btnShowLbsLocation.Name = "btnShowLbsLocation";
            this.btnShowLbsLocation.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowLbsLocation_DownChanged);
            // 
            // btnAutoSearch
            // 
            this.btnAutoSearch.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnAutoSearch.Caption = "Автослежение ТС";
            this.btnAutoSearch.Hint = "Автослежение ТС";
            this.btnAutoSearch.Id = 1;
            this.btnAutoSearch.ImageOptions.Image = ImageAllDPI.ImageAutoSearch;
            this.btnAutoSearch.ImageOptions.ImageIndex = 24;
            this.btnAutoSearch.Name = "btnAutoSearch";
            // 
            // btnObjectCenter
            // 
            this.btnObjectCenter.Caption = "Центрировать объект";
            this.btnObjectCenter.Hint = "Центрировать объект";
            this.btnObjectCenter.Id = 10;
            this.btnObjectCenter.ImageOptions.Image = ImageAllDPI.zoom_object;
            this.btnObjectCenter.ImageOptions.ImageIndex = 52;
            this.btnObjectCenter.Name = "btnObjectCenter";
            this.btnObjectCenter.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnObjectCenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnObjectCenter_ItemClick);
            // 
            // btnTransportCenter
            // 
            this.btnTransportCenter.Caption = "Центрировать ТС, водителя";
            this.btnTransportCenter.Hint = "Центрировать ТС, водителя";
            this.btnTransportCenter.Id = 8;
            this.btnTransportCenter.ImageOptions.Image = ImageAllDPI.centre_ts;
            this.btnTransportCenter.ImageOptions.ImageIndex = 4;
            this.btnTransportCenter.Name = "btnTransportCenter";
            this.btnTransportCenter.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnTransportCenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTransportCenter_ItemClick);
            // 
            // btnCenterAll
            // 
            this.btnCenterAll.Caption = "Центрировать всех";
            this.btnCenterAll.Hint = "Центрировать всех";
            this.btnCenterAll.Id = 12;
            this.btnCenterAll.ImageOptions.Image = ImageAllDPI.ts_abon_zoom;
            this.btnCenterAll.ImageOptions.ImageIndex = 40;
            this.btnCenterAll.Name = "btnCenterAll";
            this.btnCenterAll.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnCenterAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCenterAll_ItemClick);
            // 
            // btnRouteCenter
            // 
            this.btnRouteCenter.Caption = "Центрировать маршрут";
            this.btnRouteCenter.Hint = "Центрировать маршрут";
            this.btnRouteCenter.Id = 9;
            this.btnRouteCenter.ImageOptions.Image = ImageAllDPI.centre_route;
            this.btnRouteCenter.ImageOptions.ImageIndex = 0;
            this.btnRouteCenter.Name = "btnRouteCenter";
            this.btnRouteCenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRouteCenter_ItemClick);
            // 
            // btnTraceColor
            // 
            this.btnTraceColor.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnTraceColor.Caption = "Выбор цвета треков";
            this.btnTraceColor.Id = 18;
            this.btnTraceColor.ImageOptions.ImageIndex = 56;
            this.btnTraceColor.Name = "btnTraceColor";
            this.btnTraceColor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTraceColor_ItemClick);
            // 
            // btnHelp
            // 
            this.btnHelp.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnHelp.Caption = "Help";
            this.btnHelp.Id = 14;
            this.btnHelp.ImageOptions.ImageIndex = 60;
            this.btnHelp.Name = "btnHelp";
            superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem1.Text = "Легенда";
            toolTipItem1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipItem1.LeftIndent = 6;
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnHelp.SuperTip = superToolTip1;
            this.btnHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(739, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 423);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(739, 26);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 423);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(739, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 423);
            // 
            // imageMenuMapView
            // 
            this.imageMenuMapView.ImageSize = new System.Drawing.Size(16, 16);
            this.imageMenuMapView.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageMenuMapView.ImageStream")));
            this.imageMenuMapView.IsDpiAware = DevExpress.Utils.DefaultBoolean.True;
            this.imageMenuMapView.InsertImage(ImageAllDPI.centre_route, "centre_route", typeof(ImageAllDPI), 0);
            this.imageMenuMapView.Images.SetKeyName(0, "centre_route");
            this.imageMenuMapView.InsertImage(ImageAllDPI.centre_route_120DPI, "centre_route_120DPI", typeof(ImageAllDPI), 1);
            this.imageMenuMapView.Images.SetKeyName(1, "centre_route_120DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.centre_route_144DPI, "centre_route_144DPI", typeof(ImageAllDPI), 2);
            this.imageMenuMapView.Images.SetKeyName(2, "centre_route_144DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.centre_route_192DPI, "centre_route_192DPI", typeof(ImageAllDPI), 3);
            this.imageMenuMapView.Images.SetKeyName(3, "centre_route_192DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.centre_ts, "centre_ts", typeof(ImageAllDPI), 4);
            this.imageMenuMapView.Images.SetKeyName(4, "centre_ts");
            this.imageMenuMapView.InsertImage(ImageAllDPI.centre_ts_120DPI, "centre_ts_120DPI", typeof(ImageAllDPI), 5);
            this.imageMenuMapView.Images.SetKeyName(5, "centre_ts_120DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.centre_ts_144DPI, "centre_ts_144DPI", typeof(ImageAllDPI), 6);
            this.imageMenuMapView.Images.SetKeyName(6, "centre_ts_144DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.centre_ts_192DPI, "centre_ts_192DPI", typeof(ImageAllDPI), 7);
            this.imageMenuMapView.Images.SetKeyName(7, "centre_ts_192DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.comment_object, "comment_object", typeof(ImageAllDPI), 8);
            this.imageMenuMapView.Images.SetKeyName(8, "comment_object");
            this.imageMenuMapView.InsertImage(ImageAllDPI.comment_object_120DPI, "comment_object_120DPI", typeof(ImageAllDPI), 9);
            this.imageMenuMapView.Images.SetKeyName(9, "comment_object_120DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.comment_object_144DPI, "comment_object_144DPI", typeof(ImageAllDPI), 10);
            this.imageMenuMapView.Images.SetKeyName(10, "comment_object_144DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.comment_object_192DPI, "comment_object_192DPI", typeof(ImageAllDPI), 11);
            this.imageMenuMapView.Images.SetKeyName(11, "comment_object_192DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.comment_ts, "comment_ts", typeof(ImageAllDPI), 12);
            this.imageMenuMapView.Images.SetKeyName(12, "comment_ts");
            this.imageMenuMapView.InsertImage(ImageAllDPI.comment_ts_120DPI, "comment_ts_120DPI", typeof(ImageAllDPI), 13);
            this.imageMenuMapView.Images.SetKeyName(13, "comment_ts_120DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.comment_ts_144DPI, "comment_ts_144DPI", typeof(ImageAllDPI), 14);
            this.imageMenuMapView.Images.SetKeyName(14, "comment_ts_144DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.comment_ts_192DPI, "comment_ts_192DPI", typeof(ImageAllDPI), 15);
            this.imageMenuMapView.Images.SetKeyName(15, "comment_ts_192DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Enent, "Enent", typeof(ImageAllDPI), 16);
            this.imageMenuMapView.Images.SetKeyName(16, "Enent");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Event_120DPI, "Event_120DPI", typeof(ImageAllDPI), 17);
            this.imageMenuMapView.Images.SetKeyName(17, "Event_120DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Event_144DPI, "Event_144DPI", typeof(ImageAllDPI), 18);
            this.imageMenuMapView.Images.SetKeyName(18, "Event_144DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Event_192DPI, "Event_192DPI", typeof(ImageAllDPI), 19);
            this.imageMenuMapView.Images.SetKeyName(19, "Event_192DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.icon_tracking2, "icon_tracking2", typeof(ImageAllDPI), 20);
            this.imageMenuMapView.Images.SetKeyName(20, "icon_tracking2");
            this.imageMenuMapView.InsertImage(ImageAllDPI.icon_tracking2_120DPI, "icon_tracking2_120DPI", typeof(ImageAllDPI), 21);
            this.imageMenuMapView.Images.SetKeyName(21, "icon_tracking2_120DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.icon_tracking2_144DPI, "icon_tracking2_144DPI", typeof(ImageAllDPI), 22);
            this.imageMenuMapView.Images.SetKeyName(22, "icon_tracking2_144DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.icon_tracking2_192DPI, "icon_tracking2_192DPI", typeof(ImageAllDPI), 23);
            this.imageMenuMapView.Images.SetKeyName(23, "icon_tracking2_192DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.ImageAutoSearch, "ImageAutoSearch", typeof(ImageAllDPI), 24);
            this.imageMenuMapView.Images.SetKeyName(24, "ImageAutoSearch");
            this.imageMenuMapView.InsertImage(ImageAllDPI.ImageAutoSearch_120DPI, "ImageAutoSearch_120DPI", typeof(ImageAllDPI), 25);
            this.imageMenuMapView.Images.SetKeyName(25, "ImageAutoSearch_120DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.ImageAutoSearch_144DPI, "ImageAutoSearch_144DPI", typeof(ImageAllDPI), 26);
            this.imageMenuMapView.Images.SetKeyName(26, "ImageAutoSearch_144DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.ImageAutoSearch_192DPI, "ImageAutoSearch_192DPI", typeof(ImageAllDPI), 27);
            this.imageMenuMapView.Images.SetKeyName(27, "ImageAutoSearch_192DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.ImageViewObject, "ImageViewObject", typeof(ImageAllDPI), 28);
            this.imageMenuMapView.Images.SetKeyName(28, "ImageViewObject");
            this.imageMenuMapView.InsertImage(ImageAllDPI.ImageViewObject_120DPI, "ImageViewObject_120DPI", typeof(ImageAllDPI), 29);
            this.imageMenuMapView.Images.SetKeyName(29, "ImageViewObject_120DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.ImageViewObject_144DPI, "ImageViewObject_144DPI", typeof(ImageAllDPI), 30);
            this.imageMenuMapView.Images.SetKeyName(30, "ImageViewObject_144DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.ImageViewObject_192DPI, "ImageViewObject_192DPI", typeof(ImageAllDPI), 31);
            this.imageMenuMapView.Images.SetKeyName(31, "ImageViewObject_192DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.LBS, "LBS", typeof(ImageAllDPI), 32);
            this.imageMenuMapView.Images.SetKeyName(32, "LBS");
            this.imageMenuMapView.InsertImage(ImageAllDPI.LBS_120DPI, "LBS_120DPI", typeof(ImageAllDPI), 33);
            this.imageMenuMapView.Images.SetKeyName(33, "LBS_120DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.LBS_144DPI, "LBS_144DPI", typeof(ImageAllDPI), 34);
            this.imageMenuMapView.Images.SetKeyName(34, "LBS_144DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.LBS_192DPI, "LBS_192DPI", typeof(ImageAllDPI), 35);
            this.imageMenuMapView.Images.SetKeyName(35, "LBS_192DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.ts_abon, "ts_abon", typeof(ImageAllDPI), 36);
            this.imageMenuMapView.Images.SetKeyName(36, "ts_abon");
            this.imageMenuMapView.InsertImage(ImageAllDPI.ts_abon_120DPI, "ts_abon_120DPI", typeof(ImageAllDPI), 37);
            this.imageMenuMapView.Images.SetKeyName(37, "ts_abon_120DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.ts_abon_144DPI, "ts_abon_144DPI", typeof(ImageAllDPI), 38);
            this.imageMenuMapView.Images.SetKeyName(38, "ts_abon_144DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.ts_abon_192DPI, "ts_abon_192DPI", typeof(ImageAllDPI), 39);
            this.imageMenuMapView.Images.SetKeyName(39, "ts_abon_192DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.ts_abon_zoom, "ts_abon_zoom", typeof(ImageAllDPI), 40);
            this.imageMenuMapView.Images.SetKeyName(40, "ts_abon_zoom");
            this.imageMenuMapView.InsertImage(ImageAllDPI.ts_abon_zoom_120DPI, "ts_abon_zoom_120DPI", typeof(ImageAllDPI), 41);
            this.imageMenuMapView.Images.SetKeyName(41, "ts_abon_zoom_120DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.ts_abon_zoom_144DPI, "ts_abon_zoom_144DPI", typeof(ImageAllDPI), 42);
            this.imageMenuMapView.Images.SetKeyName(42, "ts_abon_zoom_144DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.ts_abon_zoom_192DPI, "ts_abon_zoom_192DPI", typeof(ImageAllDPI), 43);
            this.imageMenuMapView.Images.SetKeyName(43, "ts_abon_zoom_192DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Way, "Way", typeof(ImageAllDPI), 44);
            this.imageMenuMapView.Images.SetKeyName(44, "Way");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Way_120DPI, "Way_120DPI", typeof(ImageAllDPI), 45);
            this.imageMenuMapView.Images.SetKeyName(45, "Way_120DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Way_144DPI, "Way_144DPI", typeof(ImageAllDPI), 46);
            this.imageMenuMapView.Images.SetKeyName(46, "Way_144DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Way_192DPI, "Way_192DPI", typeof(ImageAllDPI), 47);
            this.imageMenuMapView.Images.SetKeyName(47, "Way_192DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Zone, "Zone", typeof(ImageAllDPI), 48);
            this.imageMenuMapView.Images.SetKeyName(48, "Zone");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Zone_120DPI, "Zone_120DPI", typeof(ImageAllDPI), 49);
            this.imageMenuMapView.Images.SetKeyName(49, "Zone_120DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Zone_144DPI, "Zone_144DPI", typeof(ImageAllDPI), 50);
            this.imageMenuMapView.Images.SetKeyName(50, "Zone_144DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Zone_192DPI, "Zone_192DPI", typeof(ImageAllDPI), 51);
            this.imageMenuMapView.Images.SetKeyName(51, "Zone_192DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.zoom_object, "zoom_object", typeof(ImageAllDPI), 52);
            this.imageMenuMapView.Images.SetKeyName(52, "zoom_object");
            this.imageMenuMapView.InsertImage(ImageAllDPI.zoom_object_120DPI, "zoom_object_120DPI", typeof(ImageAllDPI), 53);
            this.imageMenuMapView.Images.SetKeyName(53, "zoom_object_120DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.zoom_object_144DPI, "zoom_object_144DPI", typeof(ImageAllDPI), 54);
            this.imageMenuMapView.Images.SetKeyName(54, "zoom_object_144DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.zoom_object_192DPI, "zoom_object_192DPI", typeof(ImageAllDPI), 55);
            this.imageMenuMapView.Images.SetKeyName(55, "zoom_object_192DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Edit, "Edit", typeof(ImageAllDPI), 56);
            this.imageMenuMapView.Images.SetKeyName(56, "Edit");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Edit_120DPI, "Edit_120DPI", typeof(ImageAllDPI), 57);
            this.imageMenuMapView.Images.SetKeyName(57, "Edit_120DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Edit_144DPI, "Edit_144DPI", typeof(ImageAllDPI), 58);
            this.imageMenuMapView.Images.SetKeyName(58, "Edit_144DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Edit_192DPI, "Edit_192DPI", typeof(ImageAllDPI), 59);
            this.imageMenuMapView.Images.SetKeyName(59, "Edit_192DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Question, "Question", typeof(ImageAllDPI), 60);
            this.imageMenuMapView.Images.SetKeyName(60, "Question");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Question_120DPI, "Question_120DPI", typeof(ImageAllDPI), 61);
            this.imageMenuMapView.Images.SetKeyName(61, "Question_120DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Question_144DPI, "Question_144DPI", typeof(ImageAllDPI), 62);
            this.imageMenuMapView.Images.SetKeyName(62, "Question_144DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Question_192DPI, "Question_192DPI", typeof(ImageAllDPI), 63);
            this.imageMenuMapView.Images.SetKeyName(63, "Question_192DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Cancel, "Cancel", typeof(ImageAllDPI), 64);
            this.imageMenuMapView.Images.SetKeyName(64, "Cancel");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Cancel_120DPI, "Cancel_120DPI", typeof(ImageAllDPI), 65);
            this.imageMenuMapView.Images.SetKeyName(65, "Cancel_120DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Cancel_144DPI, "Cancel_144DPI", typeof(ImageAllDPI), 66);
            this.imageMenuMapView.Images.SetKeyName(66, "Cancel_144DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Cancel_192DPI, "Cancel_192DPI", typeof(ImageAllDPI), 67);
            this.imageMenuMapView.Images.SetKeyName(67, "Cancel_192DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Yes, "Yes", typeof(ImageAllDPI), 68);
            this.imageMenuMapView.Images.SetKeyName(68, "Yes");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Yes_120DPI, "Yes_120DPI", typeof(ImageAllDPI), 69);
            this.imageMenuMapView.Images.SetKeyName(69, "Yes_120DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Yes_144DPI, "Yes_144DPI", typeof(ImageAllDPI), 70);
            this.imageMenuMapView.Images.SetKeyName(70, "Yes_144DPI");
            this.imageMenuMapView.InsertImage(ImageAllDPI.Yes_192DPI, "Yes_192DPI", typeof(ImageAllDPI), 71);
            this.imageMenuMapView.Images.SetKeyName(71, "Yes_192DPI");
            // 
            // btnToolDistance
            // 
            this.btnToolDistance.BackColor = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.btnToolDistance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToolDistance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToolDistance.Image = Properties.Resources.поиск2;
            this.btnToolDistance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnToolDistance.Location = new System.Drawing.Point(259, 3);
            this.btnToolDistance.Name = "btnToolDistance";
            this.btnToolDistance.Size = new System.Drawing.Size(30, 30);
            this.btnToolDistance.TabIndex = 5;
            this.btnToolDistance.Tag = "Distance";
            this.toolTipText.SetToolTip(this.btnToolDistance, "Поиск по карте");
            this.btnToolDistance.UseVisualStyleBackColor = false;
            this.btnToolDistance.Visible = false;
            this.btnToolDistance.Click += new System.EventHandler(this.btnToolDistance_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Image = Properties.Resources.очистить;
            this.btnClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClear.Location = new System.Drawing.Point(291, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(30, 30);
            this.btnClear.TabIndex = 6;
            this.btnClear.Tag = "Distance";
            this.toolTipText.SetToolTip(this.btnClear, "Очистить результат поиска");
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Visible = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // searchView1
            // 
            this.searchView1.Location = new System.Drawing.Point(260, 3);
            this.searchView1.Name = "searchView1";
            this.searchView1.Results = null;
            this.searchView1.Size = new System.Drawing.Size(282, 20);
            this.searchView1.TabIndex = 11;
            this.searchView1.Tag = null;
            this.searchView1.Watermark = "Город улица дом";
            // 
            // flyoutPanel1
            // 
            this.flyoutPanel1.Controls.Add(this.flyoutPanelControl1);
            this.flyoutPanel1.Location = new System.Drawing.Point(259, 274);
            this.flyoutPanel1.Name = "flyoutPanel1";
            this.flyoutPanel1.OptionsBeakPanel.CloseOnOuterClick = false;
            this.flyoutPanel1.OptionsButtonPanel.ButtonPanelContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            buttonImageOptions1.ImageIndex = 68;
            buttonImageOptions2.ImageIndex = 64;
            buttonImageOptions3.ImageIndex = 56;
            buttonImageOptions5.Image = Properties.Resources.MenuIcon_Copy;
            this.flyoutPanel1.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.Utils.PeekFormButton("Применить", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", 4, true, ((DevExpress.Utils.SuperToolTip)(null)), true, false, true, ((object)(null)), -1, true),
            new DevExpress.Utils.PeekFormButton("Отмена", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", 3, true, ((DevExpress.Utils.SuperToolTip)(null)), true, false, true, ((object)(null)), -1, true),
            new DevExpress.Utils.PeekFormButton("По умолчанию", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", 1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, true, ((object)(null)), -1, true),
            new DevExpress.Utils.PeekFormButton("                                      ", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", 2, false, ((DevExpress.Utils.SuperToolTip)(null)), true, false, true, ((object)(null)), -1, true),
            new DevExpress.Utils.PeekFormButton("Применить шаблон", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", 0, true, ((DevExpress.Utils.SuperToolTip)(null)), true, false, false, ((object)(null)), -1, true)});
            this.flyoutPanel1.OptionsButtonPanel.Images = this.imageMenuMapView;
            this.flyoutPanel1.OptionsButtonPanel.ShowButtonPanel = true;
            this.flyoutPanel1.OwnerControl = this.barDockControlBottom;
            this.flyoutPanel1.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.flyoutPanel1.Size = new System.Drawing.Size(385, 136);
            this.flyoutPanel1.TabIndex = 16;
            this.flyoutPanel1.Shown += new DevExpress.Utils.FlyoutPanelEventHandler(this.flyoutPanel1_Shown);
            this.flyoutPanel1.ButtonClick += new DevExpress.Utils.FlyoutPanelButtonClickEventHandler(this.flyoutPanel1_ButtonClick);
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.flyoutPanelControl1.Controls.Add(this.anotherColorEdit);
            this.flyoutPanelControl1.Controls.Add(this.threeColorEdit);
            this.flyoutPanelControl1.Controls.Add(this.twoColorEdit);
            this.flyoutPanelControl1.Controls.Add(this.oneColorEdit);
            this.flyoutPanelControl1.Controls.Add(this.sliderControl);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.flyoutPanel1;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 30);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(385, 106);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // anotherColorEdit
            // 
            this.anotherColorEdit.EditValue = System.Drawing.Color.Black;
            this.anotherColorEdit.Location = new System.Drawing.Point(167, 6);
            this.anotherColorEdit.MenuManager = this.barManager1;
            this.anotherColorEdit.Name = "anotherColorEdit";
            this.anotherColorEdit.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.anotherColorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.anotherColorEdit.Size = new System.Drawing.Size(48, 20);
            this.anotherColorEdit.TabIndex = 4;
            this.anotherColorEdit.EditValueChanged += new System.EventHandler(this.anotherColorEdit_EditValueChanged);
            // 
            // threeColorEdit
            // 
            this.threeColorEdit.EditValue = System.Drawing.Color.Green;
            this.threeColorEdit.Location = new System.Drawing.Point(113, 6);
            this.threeColorEdit.MenuManager = this.barManager1;
            this.threeColorEdit.Name = "threeColorEdit";
            this.threeColorEdit.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.threeColorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.threeColorEdit.Size = new System.Drawing.Size(48, 20);
            this.threeColorEdit.TabIndex = 3;
            this.threeColorEdit.EditValueChanged += new System.EventHandler(this.threeColorEdit_EditValueChanged);
            // 
            // twoColorEdit
            // 
            this.twoColorEdit.EditValue = System.Drawing.Color.FromArgb(227, 108, 9);
            this.twoColorEdit.Location = new System.Drawing.Point(59, 6);
            this.twoColorEdit.MenuManager = this.barManager1;
            this.twoColorEdit.Name = "twoColorEdit";
            this.twoColorEdit.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.twoColorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.twoColorEdit.Size = new System.Drawing.Size(48, 20);
            this.twoColorEdit.TabIndex = 2;
            this.twoColorEdit.EditValueChanged += new System.EventHandler(this.twoColorEdit_EditValueChanged);
            // 
            // oneColorEdit
            // 
            this.oneColorEdit.EditValue = System.Drawing.Color.Red;
            this.oneColorEdit.Location = new System.Drawing.Point(6, 6);
            this.oneColorEdit.MenuManager = this.barManager1;
            this.oneColorEdit.Name = "oneColorEdit";
            this.oneColorEdit.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.oneColorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.oneColorEdit.Size = new System.Drawing.Size(47, 20);
            this.oneColorEdit.TabIndex = 1;
            this.oneColorEdit.EditValueChanged += new System.EventHandler(this.oneColorEdit_EditValueChanged);
            // 
            // sliderControl
            // 
            this.sliderControl.AnotherColor = System.Drawing.Color.Black;
            this.sliderControl.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.sliderControl.Location = new System.Drawing.Point(1, 32);
            this.sliderControl.Maximum = 200;
            this.sliderControl.Name = "sliderControl";
            this.sliderControl.OneColor = System.Drawing.Color.Red;
            this.sliderControl.OneValue = 20;
            this.sliderControl.ShowIndicate = true;
            this.sliderControl.ShowScale = true;
            this.sliderControl.Size = new System.Drawing.Size(381, 72);
            this.sliderControl.TabIndex = 0;
            this.sliderControl.Text = "sliderControl";
            this.sliderControl.ThreeColor = System.Drawing.Color.Green;
            this.sliderControl.ThreeValue = 60;
            this.sliderControl.TrackHeight = 20;
            this.sliderControl.TrackWidth = 7;
            this.sliderControl.TwoColor = System.Drawing.Color.FromArgb(227, 108, 9);
            this.sliderControl.TwoValue = 40;
            this.sliderControl.WidthLine = 2;
            // 
            // MapView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flyoutPanel1);
            this.Controls.Add(this.searchView1);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnToolDistance);
            this.Controls.Add(this.MainMap);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "MapView";
            this.Size = new System.Drawing.Size(739, 449);
            this.Resize += new System.EventHandler(this.MapView_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupTypeObjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupTypeTransports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageMenuMapView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel1)).EndInit();
            this.flyoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.anotherColorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.threeColorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.twoColorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oneColorEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
