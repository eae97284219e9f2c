/*
 * Keeps a map layer of markers in step with the cached transports and, unless the view loads all
 * items, the cached drivers and GPS labels. LoadData rebuilds every marker from the cache and
 * subscribes to the cache lists' ListChanged events. The three handlers then add, update or remove
 * single markers as those lists change. A 30-second UI timer restyles existing transport markers
 * so that time-based states such as moving, stopped or online age out without a list event. Each
 * kind of entity has its own static SetMarker overload that picks the icon, size, tooltip and
 * position. OnRender draws only the markers whose type is switched on or that are selected, and
 * records how many it drew in CountView, which the transport SetMarker reads back to decide
 * whether to draw status circles.
 */
namespace Renvolix.TELRILIX.Monitoring.Controls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using Renvolix.Monitoring.Core;
    using Renvolix.Monitoring.Core.b2b;
    using GMap.NET;
    using System.Windows.Forms;
    using System.Net;
    using System.IO;
    using TimerThread = System.Windows.Forms.Timer;
    using Size = GMap.NET.Size;

    /// <summary>
    /// Слой транспортных средств
    /// </summary>
    public class TransportLayer : MapLayer
    {
        /// <summary>
        /// In the code shown here, only TryDownloadImage writes to this logger.
        /// </summary>
        private static log4net.ILog logger = log4net.LogManager.GetLogger(typeof(TransportLayer));

        /// <summary>
        /// Иконка машины для карты
        /// </summary>
        public static Image icon_car26go = Images.icon_car26go;
        public static Image icon_car26stop = Images.icon_car26stop;

        /// <summary>
        /// Иконка машины для карты
        /// </summary>
        public static Image icon_car23stop = Images.icon_car23stop;

        /// <summary>
        /// Иконка машины для карты
        /// </summary>
        public static Image car26_stop = Images.car26_stop;

        /// <summary>
        /// Иконка машины для карты
        /// </summary>
        public static Image icon_car23go = Images.icon_car23go;

        /// <summary>
        /// Иконка машины для карты
        /// </summary>
        public static Image car23_stop = Images.car23_stop;

        /// <summary>
        /// Иконка машины с тревогой для карты
        /// </summary>
        public static Image car23go_red = Images.car23go_red;

        /// <summary>
        /// Иконка машины с тревогой для карты
        /// </summary>
        public static Image car23stop_red = Images.car23stop_red;

        /// <summary>
        /// Активная GPS-метка для карты
        /// </summary>
        public static Image gpsLabelActive = ImageObjects.gpsLabel_Active;

        /// <summary>
        /// Тревожная GPS-метка для карты
        /// </summary>
        public static Image gpsLabelAlarm = ImageObjects.gpsLabel_Alarm;

        /// <summary>
        /// Неактивная GPS-метка для карты
        /// </summary>
        public static Image gpsLabelInactive = ImageObjects.gpsLabel_Inactive;

        /// <summary>
        /// Иконка банкомата в работе и доступен ключи распознаны, работает обновление GPS
        /// </summary>
        public static Image BankomatOn = ImageObjects.AtmOn;
        /// <summary>
        /// Иконка банкомата выкл и недоступен, нет обновления GPS
        /// </summary>
        public static Image BankomatOff = ImageObjects.AtmOff;

        /// <summary>
        /// Активная GPS-метка для карты
        /// </summary>
        public static Image gpsLabelActive_120DPI = ImageObjects.gpsLabel_Active_120DPI;

        /// <summary>
        /// Тревожная GPS-метка для карты
        /// </summary>
        public static Image gpsLabelAlarm_120DPI = ImageObjects.gpsLabel_Alarm_120DPI;

        /// <summary>
        /// Неактивная GPS-метка для карты
        /// </summary>
        public static Image gpsLabelInactive_120DPI = ImageObjects.gpsLabel_Inactive_120DPI;

        /// <summary>
        /// Иконка банкомата в работе и доступен ключи распознаны, работает обновление GPS
        /// </summary>
        public static Image BankomatOn_120DPI = ImageObjects.AtmOn_120DPI;
        /// <summary>
        /// Иконка банкомата выкл и недоступен, нет обновления GPS
        /// </summary>
        public static Image BankomatOff_120DPI = ImageObjects.AtmOff_120DPI;

        /// <summary>
        /// Активная GPS-метка для карты
        /// </summary>
        public static Image gpsLabelActive_144DPI = ImageObjects.gpsLabel_Active_144DPI;

        /// <summary>
        /// Тревожная GPS-метка для карты
        /// </summary>
        public static Image gpsLabelAlarm_144DPI = ImageObjects.gpsLabel_Alarm_144DPI;

        /// <summary>
        /// Неактивная GPS-метка для карты
        /// </summary>
        public static Image gpsLabelInactive_144DPI = ImageObjects.gpsLabel_Inactive_144DPI;

        /// <summary>
        /// Иконка банкомата в работе и доступен ключи распознаны, работает обновление GPS
        /// </summary>
        public static Image BankomatOn_144DPI = ImageObjects.AtmOn_144DPI;
        /// <summary>
        /// Иконка банкомата выкл и недоступен, нет обновления GPS
        /// </summary>
        public static Image BankomatOff_144DPI = ImageObjects.AtmOff_144DPI;

        /// <summary>
        /// Активная GPS-метка для карты
        /// </summary>
        public static Image gpsLabelActive_192DPI = ImageObjects.gpsLabel_Active_192DPI;

        /// <summary>
        /// Тревожная GPS-метка для карты
        /// </summary>
        public static Image gpsLabelAlarm_192DPI = ImageObjects.gpsLabel_Alarm_192DPI;

        /// <summary>
        /// Неактивная GPS-метка для карты
        /// </summary>
        public static Image gpsLabelInactive_192DPI = ImageObjects.gpsLabel_Inactive_192DPI;
        /// <summary>
        /// Иконка банкомата в работе и доступен ключи распознаны, работает обновление GPS
        /// </summary>
        public static Image BankomatOn_192DPI = ImageObjects.AtmOn_192DPI;
        /// <summary>
        /// Иконка банкомата выкл и недоступен, нет обновления GPS
        /// </summary>
        public static Image BankomatOff_192DPI = ImageObjects.AtmOff_192DPI;

        /// <summary>
        /// Created with the layer and started in the constructor, so it ticks before LoadData runs.
        /// Until LoadData has added markers, each tick finds nothing to update.
        /// </summary>
        private TimerThread refreshTimer = new TimerThread();
        /// <summary>
        /// Set by OnRender to the number of markers drawn in the last pass. The transport SetMarker
        /// reads it through the layer with Id "Transports" and turns NeedRadius on only when more
        /// than one marker was drawn.
        /// </summary>
        public int CountView = 0;

        /// <summary>
        /// Инициализирует новый экземпляра слоя с транспортными средствами
        /// </summary>
        /// <param name="control">MapView</param>
        /// <param name="id">Идентификатор слоя</param>
        public TransportLayer(GMapView control, string id)
            : base(control, id)
        {
            // The layer starts hidden. OnRender still draws selected markers while it is hidden.
            Visible = false;
            refreshTimer.Tick += new System.EventHandler(refreshTimer_Tick);
            // 30 seconds. The Windows Forms timer ticks on the UI thread, so marker updates here
            // do not renvolix with rendering.
            refreshTimer.Interval = 30 * 1000;
            refreshTimer.Start();
        }

        /// <summary>
        /// Refreshes only transport markers that already exist. It never adds or removes markers,
        /// so new transports appear only through LoadData or LayerTransport_ListChanged.
        /// </summary>
        private void refreshTimer_Tick(object sender, System.EventArgs e)
        {
            // Any exception ends the current pass with nothing logged. Markers handled before the
            // exception keep their new style, and the next tick starts again from the first
            // transport.
            try
            {
                // The same list choice appears in LoadData, LayerTransport_ListChanged's
                // subscription and IsTransportMarker. All transport lookups therefore use the list
                // whose events the layer listens to.
                foreach (var transport in MapView.LoadAllItems ? Cache.Instance.GetAllTransports() : Cache.Instance.GetTransports(true))
                {
                    if (transport.CurrentLocation != null)
                    {
                        // The marker is found by the transport's Id, because every marker in this
                        // layer is created with its entity's Id.
                        var marker = GetById(transport.Id);
                        if (marker != null)
                            SetMarker(MapView, marker, transport);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Выполняет загрузку данных о транспортных средствах
        /// </summary>
        public void LoadData()
        {
            // The start time is used only for the elapsed time written to the console at the end.
            DateTime dt_start = DateTime.Now;
            // All markers are cleared first, so a call rebuilds the layer from the current cache
            // and does not add duplicates.
            Markers.Clear();

            foreach (Renvolix.Monitoring.Core.b2b.Transport transport in MapView.LoadAllItems ? Cache.Instance.GetAllTransports() : Cache.Instance.GetTransports(true))
            {
                // Entities without a usable fix are skipped. A null location, an X or Y of exactly
                // 0, or an X of -1 means no marker. For example, X = 0, Y = 55.7 is skipped, while
                // X = 37.6, Y = 55.7 gets a marker.
                if (transport is null || transport.CurrentLocation is null || transport.CurrentLocation.X == 0 | transport.CurrentLocation.Y == 0 || transport.CurrentLocation.X == -1)
                    continue;

                // PointLatLng takes latitude first, so Y is used as latitude and X as longitude.
                // The same order is used everywhere in this layer.
                var marker = new MapMarker(transport.Id, string.Empty, new PointLatLng(transport.CurrentLocation.Y, transport.CurrentLocation.X));
                
                SetMarker(MapView, marker, transport);
                Markers.Add(marker);
            }

            // Drivers and GPS labels are loaded, and their list events subscribed, only when the
            // view is not in LoadAllItems mode. In that mode the layer holds transports only.
            if (!MapView.LoadAllItems)
            {
               foreach (Renvolix.Monitoring.Core.b2b.Driver driver in Cache.Instance.GetDrivers())
                {
                    // Besides the location filter used for transports, a driver without a
                    // SubscriberId is skipped.
                    if (driver is null || !driver.SubscriberId.HasValue || driver.CurrentLocation is null || driver.CurrentLocation.X == 0 | driver.CurrentLocation.Y == 0 || driver.CurrentLocation.X == -1)
                       continue;

                    var marker = new MapMarker(driver.Id, string.Empty, new PointLatLng(driver.CurrentLocation.Y, driver.CurrentLocation.X));
                    SetMarker(MapView, marker, driver);
                    Markers.Add(marker);
                }

                foreach (Renvolix.Monitoring.Core.b2b.GpsLabel gpsLabel in Cache.Instance.GetGpsLabels())
                {
                    // The same filter as for drivers: GPS labels need a SubscriberId and a usable
                    // location.
                    if (gpsLabel is null || !gpsLabel.SubscriberId.HasValue || gpsLabel.CurrentLocation is null || gpsLabel.CurrentLocation.X == 0 | gpsLabel.CurrentLocation.Y == 0 || gpsLabel.CurrentLocation.X == -1)
                        continue;

                    var marker = new MapMarker(gpsLabel.Id, string.Empty, new PointLatLng(gpsLabel.CurrentLocation.Y, gpsLabel.CurrentLocation.X));
                    SetMarker(MapView, marker, gpsLabel);
                    Markers.Add(marker);
                }

                // Subscriptions are made after the markers are built. A list change from now on
                // goes through the matching handler, which updates or adds one marker.
                Cache.Instance.GetDrivers().ListChanged += LayerDriver_ListChanged;
                Cache.Instance.GetGpsLabels().ListChanged += LayerGpsLabel_ListChanged;
            }

            (MapView.LoadAllItems ? Cache.Instance.GetAllTransports() : Cache.Instance.GetTransports(true)).ListChanged += LayerTransport_ListChanged;
            // Writes the load time as a TimeSpan to the console.
            Console.WriteLine("TransportLoadData " + DateTime.Now.Subtract(dt_start).ToString());
        }

        /// <summary>
        /// Устанавливает интересующие свойства маркера транспортного средства
        /// </summary>
        /// <param name="MapView">Область компонента карты</param>
        /// <param name="marker">Маркер</param>
        /// <param name="transport">Транспортное средство</param>
        public static void SetMarker(GMapView MapView, MapMarker marker, Renvolix.Monitoring.Core.b2b.Transport transport)
        {
            // Tag holds the enumeration Id, boxed as a nullable Guid. OnRender casts it back to a
            // Guid to look up VisibleTypes, so a null Tag is treated as Guid.Empty.
            marker.Tag = transport.EnumerationId;
            // In LoadAllItems mode, a transport whose EnumerationId is not among the transport
            // enumerations is tagged Guid.Empty. Its visibility then follows the VisibleTypes
            // entry for Guid.Empty.
            if (MapView.LoadAllItems && transport.EnumerationId.HasValue)
            {
                // The enumeration sequence is copied into a List before the lookup. A Count of 0
                // means no enumeration matched.
                var Enums = new List<Renvolix.Monitoring.Core.b2b.Enumeration>(Cache.Instance.GetEnumeration(EntityType.Transport));
                if (Enums.Count(x => x.Id == transport.EnumerationId) == 0)
                    marker.Tag = Guid.Empty;
            }
            marker.Id = transport.Id;
            marker.Name = transport.Number;
            // The tooltip shows the number and the fix time converted to local time, for example
            // "ТС: A123 (05.03.2021 14:07)".
            marker.ToolTip = string.Format("ТС: {0} ({1})", transport.Number, transport.CurrentLocation.ActionDate.ToLocalTime().ToString("dd.MM.yyyy HH:mm"));
            marker.Position = new PointLatLng(transport.CurrentLocation.Y, transport.CurrentLocation.X);
            bool find = false;
            // A transport that any cached GeoObject refers to through TransportId is drawn with
            // the Bankomat images instead of car or scheme icons. The scan stops at the first
            // match.
            foreach (GeoObject obj in Cache.Instance.GetObjects())
            {
                if ((obj.TransportId.HasValue && (obj.TransportId == transport.Id)))
                {
                    find = true;
                    break;
                }
            }
            // The DPI setting chooses between image sets. Any value other than 120, 144 or 192
            // falls back to the base images.
            int DpiForm = Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.SelectDPI;
            if (find)
            {
                // "On" means the last fix is less than 3 minutes old. For example, a fix 2 minutes
                // old gives BankomatOn and one 4 minutes old gives BankomatOff. Speed is not
                // checked here.
                bool MarkerStatus = (transport.CurrentLocation != null) ? DateTime.UtcNow.Subtract(transport.CurrentLocation.ActionDate).TotalMinutes < 3 : false;
                switch (DpiForm)
                {
                    case 120:
                        marker.Image = (MarkerStatus ? BankomatOn_120DPI : BankomatOff_120DPI);
                        break;
                    case 144:
                        marker.Image = (MarkerStatus ? BankomatOn_144DPI : BankomatOff_144DPI);
                        break;
                    case 192:
                        marker.Image = (MarkerStatus ? BankomatOn_192DPI : BankomatOff_192DPI);
                        break;
                    default:
                        marker.Image = (MarkerStatus ? BankomatOn : BankomatOff);
                        break;
                }
                // These markers always get a fixed rotation of 90, whatever the course.
                marker.ImageRotate = 90;
            }
            else
            {
                // If no scheme matches SchemeId, the else branch below uses the built-in car
                // images instead of scheme icons.
                Scheme scheme = Cache.Instance.GetTranposrtSchemes().FirstOrDefault(item => item.id == transport.SchemeId);
                // проверить что скорость маркера не равна нулю. и что текущее время больше чем маркера
                bool movement = (transport.CurrentLocation != null && transport.CurrentLocation.Speed != 0) ? DateTime.UtcNow.Subtract(transport.CurrentLocation.ActionDate).TotalMinutes < 3 : false;
                // задаем цвет маркера
                if (scheme != null)
                {
                    //Проверка GSM
                    bool type_Accum = false;
                    // The GSM state is read from the first cached sensor of type GSM. Its Number
                    // is the bit index into LastLocation.Sensors. For example, Number 3 gives mask
                    // 8, and Sensors = 10 (binary 1010) passes because 10 & 8 = 8.
                    Renvolix.Monitoring.Core.b2b.Sensor sensor = Cache.Instance.GetSensors().FirstOrDefault(item => item.Type == SensorType.GSM);
                    if (sensor != null && transport.LastLocation != null && (transport.LastLocation.Sensors & (1 << sensor.Number)) > 0)
                    {
                        type_Accum = true;
                    }
                    // The checks below run in priority order: GSM bit not set (gray), alarm (red),
                    // bit 21 of CurrentLocation.Sensors (yellow), GsmOff (yellow), then moving
                    // (green) or stopped (LightSeaGreen). The first match wins, so an alarm is
                    // shown only while the GSM bit is set.
                    System.Drawing.Color StatusRadiusColor;
                    if (!type_Accum)
                    {
                        // Scheme icons are stored as Base64 text and decoded each time the marker
                        // is styled.
                        marker.Image = Utils.Base64ToImage(scheme.iconOff);
                        StatusRadiusColor = Color.Gray;
                    }
                    else if (transport.Alarm.HasValue)
                    {
                        marker.Image = Utils.Base64ToImage(scheme.iconAlarm);
                        StatusRadiusColor = Color.Red;
                    }
                    else if ((transport.CurrentLocation.Sensors & (1 << 21)) != 0)
                    {
                        //Такси
                        marker.Image = Utils.Base64ToImage(scheme.iconTaxi);
                        StatusRadiusColor = Color.Yellow;
                    }
                    else if (transport.GsmOff.HasValue)
                    {
                        //Утеряна связь
                        marker.Image = Utils.Base64ToImage(scheme.iconLostGPRS);
                        StatusRadiusColor = Color.Yellow;
                    }
                    else
                    {
                        marker.Image = movement ? Utils.Base64ToImage(scheme.iconMove) : Utils.Base64ToImage(scheme.iconStop);
                        StatusRadiusColor = movement ? Color.Green : Color.LightSeaGreen;
                    }                        
                    // The group colour is applied only for indices below 8. Otherwise
                    // marker.GroupColor keeps whatever it held before.
                    var group = Cache.Instance.GetGroups().AsParallel().FirstOrDefault(item => transport.GroupId.HasValue && (item.Id == transport.GroupId.Value));
                    if (group != null && group.Color < 8)
                        marker.GroupColor = Utils.GetGroupColors()[group.Color];

                    // A decoded icon gets a square size. A null image gets the smaller rectangular
                    // size, which also applies when the Base64 text gives no image.
                    if (marker.Image != null)
                    {
                        switch (DpiForm)
                        {
                            case 120:
                                marker.Size = new Size(32, 32);
                                break;

                            case 144:
                                marker.Size = new Size(32, 32);
                                break;

                            case 192:
                                marker.Size = new Size(56, 56);
                                break;

                            default:
                                marker.Size = new Size(32, 32);
                                break;
                        }
                    }
                    else
                    {
                        switch (DpiForm)
                        {
                            case 120:
                                marker.Size = new Size(30, 15);
                                break;

                            case 144:
                                marker.Size = new Size(30, 15);
                                break;

                            case 192:
                                marker.Size = new Size(56, 26);
                                break;

                            default:
                                marker.Size = new Size(30, 15);
                                break;
                        }
                    }
                    // Every scheme-styled marker gets a status circle of radius 40 in the colour
                    // chosen above. Whether the circle is drawn depends on NeedRadius.
                    marker.StatusRadius = 40;
                    marker.StatusRadiusColor = StatusRadiusColor;
                    // The icon is rotated by the reported course.
                    marker.ImageRotate = transport.CurrentLocation.Course;

                    // The method is static, so the layer is found by its Id "Transports" to read
                    // its CountView. If no such layer exists, NeedRadius is left as it was.
                    TransportLayer lay = MapView.Layers.FirstOrDefault(item => item.Id == "Transports") as TransportLayer;

                    if (lay != null)
                        marker.NeedRadius = lay.CountView > 1; // Вывод окружности, если > 1 
                }
                else
                {
                    // Without a scheme, an alarm gives the red car images, the bit-21 flag gives
                    // the 26 images, and anything else gives the 23 images. Each choice is split
                    // into moving and stopped by the same movement test.
                    if (transport.Alarm.HasValue)
                    {
                        marker.Image = movement ? car23go_red : car23stop_red;
                    }
                    else if ((transport.CurrentLocation.Sensors & (1 << 21)) != 0)
                    {
                        marker.Image = movement ? icon_car26go : car26_stop;
                    }
                    else
                    {
                        marker.Image = movement ? icon_car23go : car23_stop;
                    }
                    // Unlike the scheme branch, these car images grow with DPI: 38x19 at 120,
                    // 45x23 at 144, 56x26 at 192, and 30x15 otherwise.
                    switch (DpiForm)
                    {
                        case 120:
                            marker.Size = new Size(38, 19);
                            break;

                        case 144:
                            marker.Size = new Size(45, 23);
                            break;

                        case 192:
                            marker.Size = new Size(56, 26);
                            break;

                        default:
                            marker.Size = new Size(30, 15);
                            break;
                    }
                    marker.ImageRotate = transport.CurrentLocation.Course;
                }
            }
            // Radius is copied for every branch, including the geo-object branch, which does not
            // set Size.
            marker.Radius = transport.CurrentLocation.Radius;
            // Called last, after Position and the other properties have been set.
            marker.UpdateLocalPosition(MapView);
        }

        /// <summary>
        /// Устанавливает интересующие свойства маркера водителя
        /// </summary>
        /// <param name="MapView">Область компонента карты</param>
        /// <param name="marker">Маркер</param>
        /// <param name="driver">Водитель</param>
        public static void SetMarker(GMapView MapView, MapMarker marker, Renvolix.Monitoring.Core.b2b.Driver driver)
        {
            // Drivers take their DPI from MainForm.SingleInstance.DpiForm, while transports and
            // GPS labels read Settings.Default.SelectDPI. Driver markers do not set Size.
            marker.Tag = driver.EnumerationId;
            marker.Id = driver.Id;
            // The driver name and tooltip use GpsDate in local time, whereas transports and GPS
            // labels use ActionDate.
            marker.Name = string.Format("{0} ({1})", driver.Name, driver.CurrentLocation.GpsDate.ToLocalTime().ToString("dd.MM.yyyy HH:mm"));
            marker.ToolTip = string.Format("Водитель: {0} ({1})", driver.Name, driver.CurrentLocation.GpsDate.ToLocalTime().ToString("dd.MM.yyyy HH:mm"));
            marker.Position = new PointLatLng(driver.CurrentLocation.Y, driver.CurrentLocation.X);
            marker.Radius = driver.CurrentLocation.Radius;

            int DpiForm = MainForm.SingleInstance.DpiForm;
            switch (DpiForm)
            {
                case 120:
                    // A location with Valid set gives the first image of the DPI pair, and
                    // anything else gives the second.
                    marker.Image = (driver.CurrentLocation != null && driver.CurrentLocation.Valid) ? ImageObjects._1_0_120DPI : ImageObjects._5_2_120DPI;
                    break;

                case 144:
                    marker.Image = (driver.CurrentLocation != null && driver.CurrentLocation.Valid) ? ImageObjects._1_0_144DPI : ImageObjects._5_2_144DPI;
                    break;

                case 192:
                    marker.Image = (driver.CurrentLocation != null && driver.CurrentLocation.Valid) ? ImageObjects._1_0_192DPI : ImageObjects._5_2_192DPI;
                    break;

                default:
                    marker.Image = (driver.CurrentLocation != null && driver.CurrentLocation.Valid) ? ImageObjects._1_0 : ImageObjects._5_2;
                    break;
            }
            

            marker.UpdateLocalPosition(MapView);

        }

        /// <summary>
        /// Устанавливает интересующие свойства маркера GPS-метка
        /// </summary>
        /// <param name="MapView">Область компонента карты</param>
        /// <param name="marker">Маркер</param>
        /// <param name="gpsLabel">GPS-метка</param>
        public static void SetMarker(GMapView MapView, MapMarker marker, Renvolix.Monitoring.Core.b2b.GpsLabel gpsLabel)
        {
            marker.Tag = gpsLabel.EnumerationId;
            marker.Id = gpsLabel.Id;
            marker.Name = gpsLabel.Name;
            // The tooltip is prefixed "GpsLabel:" and shows ActionDate in local time.
            marker.ToolTip = string.Format("GpsLabel: {0} ({1})", gpsLabel.Name, gpsLabel.CurrentLocation.ActionDate.ToLocalTime().ToString("dd.MM.yyyy HH:mm"));
            marker.Position = new PointLatLng(gpsLabel.CurrentLocation.Y, gpsLabel.CurrentLocation.X);

            switch (Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.SelectDPI)
            {
                case 120:
                    // If Info.Valid is false, the label is always shown as inactive. Otherwise
                    // ALARM wins. Without an alarm, the label is active when it has no location or
                    // its last fix is under 24 hours old. For example, a fix 30 hours old without
                    // an alarm gives the inactive image.
                    if (gpsLabel.Info.Valid)
                        marker.Image = gpsLabel.Info.ALARM ? gpsLabelAlarm_120DPI : (gpsLabel.CurrentLocation == null) || (DateTime.UtcNow.Subtract(gpsLabel.CurrentLocation.ActionDate).TotalHours < 24) ? gpsLabelActive_120DPI : gpsLabelInactive_120DPI;
                    else
                        marker.Image = gpsLabelInactive_120DPI;
                    break;
                case 144:
                    if (gpsLabel.Info.Valid)
                        marker.Image = gpsLabel.Info.ALARM ? gpsLabelAlarm_144DPI : (gpsLabel.CurrentLocation == null) || (DateTime.UtcNow.Subtract(gpsLabel.CurrentLocation.ActionDate).TotalHours < 24) ? gpsLabelActive_144DPI : gpsLabelInactive_144DPI;
                    else
                        marker.Image = gpsLabelInactive_144DPI;
                    break;
                case 192:
                    if (gpsLabel.Info.Valid)
                        marker.Image = gpsLabel.Info.ALARM ? gpsLabelAlarm_192DPI : (gpsLabel.CurrentLocation == null) || (DateTime.UtcNow.Subtract(gpsLabel.CurrentLocation.ActionDate).TotalHours < 24) ? gpsLabelActive_192DPI : gpsLabelInactive_192DPI;
                    else
                        marker.Image = gpsLabelInactive_192DPI;
                    break;
                default:
                    if (gpsLabel.Info.Valid)
                        marker.Image = gpsLabel.Info.ALARM ? gpsLabelAlarm : (gpsLabel.CurrentLocation == null) || (DateTime.UtcNow.Subtract(gpsLabel.CurrentLocation.ActionDate).TotalHours < 24) ? gpsLabelActive : gpsLabelInactive;
                    else
                        marker.Image = gpsLabelInactive;
                    break;
            }

            // GPS label markers are always 24x24. Only the image changes with DPI.
            marker.Size = new Size(24, 24);
            marker.Radius = gpsLabel.CurrentLocation.Radius;
            marker.UpdateLocalPosition(MapView);

        }

        /// <summary>
        /// Обработчик события: измение списка транспортных средств
        /// </summary>
        /// <param name="sender">Источник события</param>
        /// <param name="e">Аргументы события</param>
        private void LayerTransport_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // The handler only acts when the sender is a CoreBindingList of transports. Other
            // senders are ignored.
            var list = sender as CoreBindingList<Renvolix.Monitoring.Core.b2b.Transport>;
            if (list != null)
            {
                // A deleted item is already gone from the list, so its marker is found indirectly.
                // The scan looks for a marker whose Id is in none of the transport, driver or GPS
                // label lists.
                if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemDeleted)
                {
                    // The scan runs from the end and stops after the first removal, so one
                    // deletion removes at most one marker.
                    for (int i = Markers.Count - 1; i >= 0; i--)
                    {
                        if (list.GetByKey(Markers[i].Id) == null && !IsDriverMarker(Markers[i]) && !IsGpsLabelMarker(Markers[i]))
                        {
                            Markers.RemoveAt(i);
                            MapView.Invalidate();
                            break;
                        }
                    }
                }
                else
                {
                    // For every other change type, NewIndex must lie within the list. Changes such
                    // as Reset, which usually carry an index of -1, are ignored.
                    if ((e.NewIndex >= 0) && (e.NewIndex < list.Count))
                    {
                        Renvolix.Monitoring.Core.b2b.Transport entity = list[e.NewIndex];
                        var marker = GetById(entity.Id);
                        if (marker != null)
                        {
                            // An existing marker is restyled in place, keeping its object and
                            // position in Markers.
                            SetMarker(MapView, marker, entity);
                        }
                        else
                        {
                            // New markers must pass the same location filter as in LoadData. An
                            // entity without a usable fix gets no marker until a later change
                            // brings a valid location.
                            if (entity.CurrentLocation != null && entity.CurrentLocation.X != 0 && entity.CurrentLocation.Y != 0 && entity.CurrentLocation.X != -1)
                            {
                                marker = new MapMarker(entity.Id, string.Empty, new PointLatLng(entity.CurrentLocation.Y, entity.CurrentLocation.X));
                                SetMarker(MapView, marker, entity);
                                Markers.Add(marker);
                            }
                        }
                        MapView.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// Обработчик события: измение списка водителей
        /// </summary>
        /// <param name="sender">Источник события</param>
        /// <param name="e">Аргументы события</param>
        private void LayerDriver_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // The handler only acts when the sender is a CoreBindingList of drivers. The rest
            // follows the transport handler.
            var list = sender as CoreBindingList<Renvolix.Monitoring.Core.b2b.Driver>;
            if (list != null)
            {
                if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemDeleted)
                {
                    for (int i = Markers.Count - 1; i >= 0; i--)
                    {
                        // Only markers that belong to no transport or GPS label are candidates
                        // for removal.
                        if (!IsTransportMarker(Markers[i]) && !IsGpsLabelMarker(Markers[i]) && (list.GetByKey(Markers[i].Id) == null))
                        {
                            Markers.RemoveAt(i);
                            MapView.Invalidate();
                            break;
                        }
                    }
                }
                else
                {
                    // Added or changed drivers are handled as in the transport handler: the marker
                    // is restyled if found, otherwise created when the location passes the filter.
                    if ((e.NewIndex >= 0) && (e.NewIndex < list.Count))
                    {
                        Renvolix.Monitoring.Core.b2b.Driver entity = list[e.NewIndex];
                        var marker = GetById(entity.Id);
                        if (marker != null)
                        {
                            SetMarker(MapView, marker, entity);
                        }
                        else
                        {
                            if (entity.CurrentLocation != null && entity.CurrentLocation.X != 0 && entity.CurrentLocation.Y != 0 && entity.CurrentLocation.X != -1)
                            {
                                marker = new MapMarker(entity.Id, string.Empty, new PointLatLng(entity.CurrentLocation.Y, entity.CurrentLocation.X));
                                SetMarker(MapView, marker, entity);
                                Markers.Add(marker);
                            }
                        }
                        MapView.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// Обработчик события: измение списка GPS-меток
        /// </summary>
        /// <param name="sender">Источник события</param>
        /// <param name="e">Аргументы события</param>
        private void LayerGpsLabel_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // The handler only acts when the sender is a CoreBindingList of GPS labels.
            var list = sender as CoreBindingList<Renvolix.Monitoring.Core.b2b.GpsLabel>;
            if (list != null)
            {
                if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemDeleted)
                {
                    for (int i = Markers.Count - 1; i >= 0; i--)
                    {
                        // As with drivers, only markers of no transport or driver are removed, at
                        // most one per event.
                        if (!IsTransportMarker(Markers[i]) && !IsDriverMarker(Markers[i]) && (list.GetByKey(Markers[i].Id) == null))
                        {
                            Markers.RemoveAt(i);
                            MapView.Invalidate();
                            break;
                        }
                    }
                }
                else
                {
                    // Added or changed GPS labels follow the same update-or-create path as
                    // transports and drivers.
                    if ((e.NewIndex >= 0) && (e.NewIndex < list.Count))
                    {
                        Renvolix.Monitoring.Core.b2b.GpsLabel entity = list[e.NewIndex];
                        var marker = GetById(entity.Id);
                        if (marker != null)
                        {
                            SetMarker(MapView, marker, entity);
                        }
                        else
                        {
                            if (entity.CurrentLocation != null && entity.CurrentLocation.X != 0 && entity.CurrentLocation.Y != 0 && entity.CurrentLocation.X != -1)
                            {
                                marker = new MapMarker(entity.Id, string.Empty, new PointLatLng(entity.CurrentLocation.Y, entity.CurrentLocation.X));
                                SetMarker(MapView, marker, entity);
                                Markers.Add(marker);
                            }
                        }
                        MapView.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// Выполняет отрисовку слоя
        /// </summary>
        /// <param name="g">Поверхность для рисования</param>
        /// <param name="mapView">Карта</param>
        public override void OnRender(System.Drawing.Graphics g, GMapView mapView)
        {
            // Even when the layer is hidden, it still renders if anything is selected. In that
            // case the query below lets through only selected markers, unless types are also
            // enabled.
            if (Visible || GetSelections().Count > 0)
            {
                // A marker is drawn if it is selected, or if it is Visible and VisibleTypes maps
                // its Tag to true. A Tag with no VisibleTypes entry counts as hidden, and a null
                // Tag is looked up as Guid.Empty.
                IEnumerable<MapMarker> markers = (from x in Markers
                                                   where (x.Visible && ((VisibleTypes.ContainsKey(x.Tag != null ? (Guid)x.Tag : Guid.Empty)) ? VisibleTypes[x.Tag != null ? (Guid)x.Tag : Guid.Empty] : false) || x.IsSelected)
                                                   select x);

                // The query is deferred, so Count() and the foreach each enumerate Markers.
                // CountView is the count from the first pass.
                CountView = markers.Count();
                foreach (MapMarker marker in markers)
                {
                   marker.OnRender(g, mapView, true, VisibleLabels);
                }
            }
        }

        /// <summary>
        /// The result depends on the LoadAllItems mode, matching the list that LoadData subscribed
        /// to.
        /// </summary>
        private bool IsTransportMarker(MapMarker marker)
        {
            return (MapView.LoadAllItems ? Cache.Instance.GetAllTransports() : Cache.Instance.GetTransports(true)).GetByKey(marker.Id) != null;
        }

        private bool IsDriverMarker(MapMarker marker)
        {
            return Cache.Instance.GetDrivers().GetByKey(marker.Id) != null;
        }

        private bool IsGpsLabelMarker(MapMarker marker)
        {
            return Cache.Instance.GetGpsLabels().GetByKey(marker.Id) != null;
        }

        /// <summary>
        /// Tries to load an image from an absolute URI. A path that is not an absolute URI returns
        /// false without logging, and image is left unchanged.
        /// </summary>
        private static bool TryDownloadImage(ref Bitmap image, string path)
        {
            bool result = false;
            try
            {
                Uri url = null;
                if (Uri.TryCreate(path, UriKind.Absolute, out url))
                {
                    using (WebClient wc = new WebClient())
                    {
                        // The download blocks the calling thread until the full response has
                        // arrived.
                        byte[] bytes = wc.DownloadData(url.ToString());
                        using (MemoryStream ms = new MemoryStream(bytes))
                        {
                            using (Bitmap bim = new Bitmap(ms))
                            {
                                // The decoded bitmap is copied through a GDI handle into a new
                                // Bitmap. The result therefore does not depend on the memory
                                // stream that the using blocks dispose.
                                image = (Bitmap)Bitmap.FromHbitmap(bim.GetHbitmap());
                                // With no argument, MakeTransparent makes the bitmap's default
                                // transparent colour transparent.
                                image.MakeTransparent();
                            }
                        }
                    }
                    result = true;
                }
            }
            catch (Exception ex)
            {
                // Download and decode errors are logged here and reported as false. An exception
                // can come after image has already been assigned, in which case image keeps the
                // new bitmap even though the result is false.
                logger.Error(@"Ошибка загрузки файла иконки ТС из схемы. TransportLayer.", ex);
                result = false;
            }
            return result;
        }
    }
}
