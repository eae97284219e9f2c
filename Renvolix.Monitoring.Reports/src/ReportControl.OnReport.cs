/*
 * Turns a chosen report type into a result on screen. OnReport opens the wizard from CreateWizard
 * and passes the finished wizard to BuildReport. It then hands the result to ShowResult, showing
 * any error in a message box. BuildReport picks its branch by the wizard's runtime type and
 * gathers data per selected vehicle, route or label, mostly from CacheReport. It returns a
 * printout, a control or a PlainReport of named row lists. Plain and Each build the PlainReport,
 * and ShowResult shows it as one read-only grid per tab.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b_report;
using Renvolix.Monitoring.Reports.Data;

namespace Renvolix.Monitoring.Reports
{
    /// <summary>
    /// The result of a report that has no printout of its own: its rows by transport (object, route, label),
    /// shown as one grid a tab.
    /// </summary>
    public class PlainReport : Dictionary<string, IList> { }

    public partial class ReportControl
    {
        /// <summary>
        /// Opens the report's wizard and, once it is finished, builds the report and shows it.
        /// </summary>
        void OnReport(ReportType type)
        {
            // The using block disposes the wizard after the report is built, so BuildReport must
            // read everything it needs from it while it is still open.
            using (Form wizard = CreateWizard(type))
            {
                // A type without a wizard, or a wizard closed with anything but OK, builds
                // nothing.
                if (wizard == null || wizard.ShowDialog(FindForm()) != DialogResult.OK) return;
                string title = GlobalReportTypeInfo.Instance.Get(type).Name;
                // Any exception from building or showing is logged with the report's title and
                // shown to the user. In every case the cursor is reset in finally.
                try
                {
                    Cursor = Cursors.WaitCursor;
                    ShowResult(title, BuildReport(type, wizard));
                }
                catch (Exception ex)
                {
                    logger.Error(title, ex);
                    XtraMessageBox.Show(ex.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// The wizard that collects the report's period, vehicles (objects, routes, labels) and options; null for
        /// a type without one.
        /// </summary>
        public static Form CreateWizard(ReportType type)
        {
            // The title is passed only to the wizards that take one; the debug wizard gets it
            // through Text.
            string title = "Отчет \"" + GlobalReportTypeInfo.Instance.Get(type).Name + "\"";
            switch (type)
            {
                case ReportType.ТоталРан: return new FuelConsumption.TransportWizard(GetTransports(), title, true);
                case ReportType.Total: return new Summary.TransportWizard(GetTransports(), true);
                case ReportType.Speed: return new Speed.SpeedWizard(GetTransports());
                case ReportType.Agr: return new Accelerate.AccelerateWizard(GetTransports());
                case ReportType.Move: return new Driving.DrivingWizard(GetTransports());
                case ReportType.Park: return new Stop.StopWizard(GetTransports());
                case ReportType.Odometer: return new Driving.OdometerWizard(GetTransports());
                case ReportType.Zd: return new Route.ObjectIntranceWizard(GetObjects(), GetTransports());
                case ReportType.Kmarsh: return new Route.TransportEntranceWizard(GetTransports());
                case ReportType.Marsh: return new Route.RouteWizard(GetRoutes);
                case ReportType.FinMarsh: return new Route.RouteFinishedWizard(GetRoutes);
                case ReportType.FinishedZayavki: return new Request.RequestWizard();
                case ReportType.ParkingOutZdThanHoursCount: return new StopInZone.StopInZoneWizard(GetTransports(), GetObjects());
                case ReportType.GPSmarksReport: return new GpsLabel.GpsLabelWizard(GetGpsLabel());
                // The fuel-level reports share one wizard. BuildReport tells them apart by type
                // and passes the per-100-km rate only for the by-distance variant.
                case ReportType.UrovTopl:
                case ReportType.UrovToplByDistance: return new FuelConsumption.TransportFuelWizard(GetTransports(), title);
                case ReportType.Temp:
                case ReportType.power:
                case ReportType.Analog:
                case ReportType.ExternalSensors: return new Temperature.AnalogTransportWizard(GetTransports(), title);
                case ReportType.Pgps:
                case ReportType.Boff:
                case ReportType.Sost:
                    var debug = new Debug.DebugWizard(GetTransports()) { Text = title };
                    // Only the switch-off report asks how long the device must be off.
                    debug.groupControl1.Visible = type == ReportType.Boff;
                    return debug;
            }
            // Types not listed here get no wizard, and OnReport then stops without a report.
            return null;
        }

        /// <summary>
        /// Builds the report from what the finished wizard holds: the data of each chosen vehicle (object, route,
        /// label) over the period, from the report service or computed here from the track. The result is a
        /// printout (XtraReport), a report view (Control) or a PlainReport.
        /// </summary>
        public object BuildReport(ReportType type, Form wizard)
        {
            // Branches are chosen by the wizard's runtime type, and each case reads that wizard's
            // own fields. Dates are converted to UTC before they go to the report service.
            var report = Singleton<CacheReport>.Instance;
            switch (wizard)
            {
                case FuelConsumption.TransportWizard w:
                    return CreateReportMileageDays(w.DateFrom, w.DateTo, w.SelectedTransports, w.chkMap.Checked);
                case Summary.TransportWizard w:
                    // The saved stop duration from the settings is used both for each distance
                    // request and for the printout.
                    int parking = Properties.Settings.Default.DefaultParkingTime;
                    return new FuelConsumption.TransportReport(w.SelectedTransports.Select(t =>
                    {
                        var r = report.GetDistanceReport(t.Id, w.DateFrom.ToUniversalTime(), w.DateTo.ToUniversalTime(), parking);
                        // The rate per 100 km is the one the wizard shows and lets the user change.
                        r.Fuel = t.Fuel;
                        // For example, 250 km at 8 l/100 km gives 250·8/100 = 20.00 l, rounded to
                        // 2 decimals.
                        r.TotalFuel = Math.Round(r.Distance * t.Fuel / 100, 2);
                        return r;
                    }).ToList(), w.DateFrom, w.DateTo, parking);
                case Speed.SpeedWizard w:
                    return Each(w.SelectedTransports, t => Logic.Speed.GetSpeedReport(GetLocations(t.Id, w.DateFrom, w.DateTo, true), w.Type, w.SpeedFrom, w.SpeedTo));
                case Accelerate.AccelerateWizard w:
                    return Each(w.SelectedTransports, t => Logic.Speed.GetAccelerateReport(GetLocations(t.Id, w.DateFrom, w.DateTo, true), w.Type, w.Accelerate));
                case Driving.DrivingWizard w:
                    return Each(w.SelectedTransports, t => report.GetDrivingReport(t.Id, w.DateFrom.ToUniversalTime(), w.DateTo.ToUniversalTime(), w.Parking, w.chkMap.Checked));
                case Stop.StopWizard w:
                    // The stops of all transports form one list. Each stop gets its start address
                    // looked up and a map picture, one map render per stop, before the printout is
                    // created.
                    var parkings = w.SelectedTransports.SelectMany(t => report.GetStopReport(t.Id, w.DateFrom.ToUniversalTime(), w.DateTo.ToUniversalTime(), w.Parking)).ToList();
                    parkings.ForEach(p =>
                    {
                        p.StartAddress = GetAddress(p.StartAddress, p.StartX, p.StartY);
                        p.MapImage = StopMap(p);
                    });
                    return new Stop.StopReportMapPrint(parkings, w.DateFrom, w.DateTo);
                case Driving.OdometerWizard w:
                    return Each(w.SelectedTransports, t => report.GetOdometerByDay(t.Id, w.DateFrom.ToUniversalTime(), w.DateTo.ToUniversalTime(), w.Amount));
                case Route.ObjectIntranceWizard w:
                    return Each(w.SelectedTransports, t => report.GetObjectEntrancesForSpeedReport(t.Id, w.SelectedObjects.ToArray(), w.DateFrom.ToUniversalTime(), w.DateTo.ToUniversalTime()));
                case Route.TransportEntranceWizard w:
                    var objects = GetObjects();
                    // A vehicle's route (from its first entry to its last, with the distance between) and its entries.
                    return Plain(w.SelectedTransports.SelectMany(t =>
                    {
                        // The object list is fetched once, before the loop, and shared by every
                        // transport's route calculation.
                        var route = Logic.Route.GetRoute(GetLocations(t.Id, w.DateFrom, w.DateTo, true), objects);
                        return new[] { new KeyValuePair<string, IList>(t.Name, new List<TransportEntrance> { route }),
                            new KeyValuePair<string, IList>(t.Name + ": заезды", route.Entrances) };
                    }));
                case Route.RouteWizard w:
                    return Plain(w.SelectedRoutes.Select(r => new KeyValuePair<string, IList>(r.Name, r.Points)));
                case Route.RouteFinishedWizard w:
                    // The routes with their totals first, then each route's points and violations.
                    return Plain(new[] { new KeyValuePair<string, IList>("Маршруты", w.SelectedRoutes) }.Concat(w.SelectedRoutes.SelectMany(r => new[] { new KeyValuePair<string, IList>(r.Name, r.Points),
                        new KeyValuePair<string, IList>(r.Name + ": нарушения", GetViolations(r.Id, w.Violation)) })));
                case Request.RequestWizard w:
                    // The groups are the drivers', partners' or vehicles' names that the finished requests carry.
                    var names = new HashSet<string>(w.SelectedTransports.Select(t => t.Name));
                    // A request whose chosen field is null counts under the name "< не выбрано >",
                    // so it is kept only if that name is among the selected items. Type 0 groups
                    // by driver, 1 by partner and any other value by vehicle.
                    var requests = Singleton<Cache>.Instance.GetRequestsFinished(w.DateFrom.ToUniversalTime(), w.DateTo.ToUniversalTime())
                        .Where(r => names.Contains((w.Type == 0 ? r.Driver : w.Type == 1 ? r.Partner : r.Transport) ?? "< не выбрано >")).ToList();
                    return Plain(new[] { new KeyValuePair<string, IList>("Заявки", requests) });
                case StopInZone.StopInZoneWizard w:
                    var stops = report.GetStopInZoneReport(w.DateFrom.ToUniversalTime(), w.DateTo.ToUniversalTime(), w.SelectedObject.ToArray(), w.SelectedTransports.ToArray(), w.ParkingTime);
                    // The stops come back in one call for all objects and transports, ordered by
                    // entry time or by name as the wizard asks.
                    return Plain(new[] { new KeyValuePair<string, IList>("Стоянки", (w.NeedSortedByEntryDate ? stops.OrderBy(s => s.EntryDate) : stops.OrderBy(s => s.Name)).ToList()) });
                case GpsLabel.GpsLabelWizard w:
                    // The sections are chosen by the wizard's flags. The data source holds one
                    // label report per selected label, and the period goes in as report parameters
                    // in local time.
                    var labels = new GpsLabel.GpsLabelReport(w.SelectedMetrycs);
                    labels.Parameters["DateFrom"].Value = w.DateFrom;
                    labels.Parameters["DateTo"].Value = w.DateTo;
                    labels.DataSource = w.SelectedGpsLabels.Select(l => report.GetGpsLabelReport(l.Id, w.DateFrom.ToUniversalTime(), w.DateTo.ToUniversalTime())).ToList();
                    return labels;
                case FuelConsumption.TransportFuelWizard w:
                    // The local time zone's offset from UTC in minutes, taken now; for example,
                    // UTC+3 gives 180.
                    int offset = (int)DateTime.Now.Subtract(DateTime.UtcNow).TotalMinutes;
                    return Each(w.SelectedTransports, t => report.GetFuelsForReports(t.Id, w.DateFrom.ToUniversalTime(), w.DateTo.ToUniversalTime(), w.useHFFilter, offset,
                        w.Usrerdnenie, w.MinIn, w.MinOut, w.MinPVolt, w.Special, type == ReportType.UrovToplByDistance ? t.Avg : (double?)null));
                // This guarded case must stay above the unguarded AnalogTransportWizard case;
                // otherwise that case would take the external-sensor report too.
                case Temperature.AnalogTransportWizard w when type == ReportType.ExternalSensors:
                    // Each 1-Wire sensor of each transport, a part of its own: the sensor's values over the period.
                    return Plain(w.SelectedTransports.SelectMany(t => report.GetExternalSensorsNames(t.Id)
                        .Select(s => report.GetExternalSensors(t.Id, s.Name, w.DateFrom.ToUniversalTime(), w.DateTo.ToUniversalTime()))
                        .Select(v => new KeyValuePair<string, IList>(t.Name + " " + v.Name, (v.Values ?? new Core.b2b_report.KeyValue[0])
                            .Select(k => new SensorValue { ActionDate = k.Date, Value = k.Value }).ToList()))));
                case Temperature.AnalogTransportWizard w:
                    // The battery report reads the supply voltage, the others the analog input, calibrated by the
                    // transport's sensor marks when asked; points without that reading are left out.
                    Func<Location, float?> volt = l => type == ReportType.power ? l.PowerVolt : l.AipVolt;
                    return Each(w.SelectedTransports, t =>
                    {
                        // Calibration marks are fetched only when the wizard asks for calibration
                        // and the GetFuels delegate is set; otherwise marks is null.
                        var marks = w.IsCalibrate && GetFuels != null ? GetFuels(t.Id) : null;
                        return GetAllLocations(t.Id, w.DateFrom, w.DateTo, true).Where(l => volt(l) != null)
                            .Select(l => new SensorValue { ActionDate = l.ActionDate, Value = Calibrate(marks, volt(l).Value) }).ToList();
                    });
                case Debug.DebugWizard w:
                    var sensor = new Sensor.SensorReportPrint();
                    sensor.Parameters["DateFrom"].Value = w.DateFrom;
                    sensor.Parameters["DateTo"].Value = w.DateTo;
                    sensor.Parameters["Type"].Value = GlobalReportTypeInfo.Instance.Get(type).Name;
                    // One list for all transports. Boff passes the wizard's minimum off duration,
                    // Pgps reads GPS losses and Sost reads sensor states with an empty sensor
                    // filter.
                    sensor.DataSource = w.SelectedTransports.SelectMany(t =>
                        type == ReportType.Boff ? report.GetTransportOff(t.Id, w.DateFrom.ToUniversalTime(), w.DateTo.ToUniversalTime(), w.Duration)
                        : type == ReportType.Pgps ? report.GetGpsOff(t.Id, w.DateFrom.ToUniversalTime(), w.DateTo.ToUniversalTime())
                        : report.GetTransportSensor(t.Id, w.DateFrom.ToUniversalTime(), w.DateTo.ToUniversalTime(), new List<TSensor>())).ToList();
                    return sensor;
            }
            // Reached for a wizard type with no case above; ShowResult then shows nothing.
            return null;
        }

        /// <summary>
        /// The place of a stop on the map, marked, at the size of the stops printout's picture.
        /// </summary>
        static System.Drawing.Image StopMap(Core.b2b_report.DrivingReport stop)
        {
            // Renders an offscreen map of 1067×500 px holding a one-point trace and the parking
            // marker at the stop's start. The image is captured before the map is disposed.
            using (var map = new Map.MapView { Size = new System.Drawing.Size(1067, 500) })
            {
                map.Layers.Add(new GMap.NET.TraceLayer(map, "Trace"));
                var layer = new GMap.NET.MapLayer(map, "Parking");
                map.Layers.Add(layer);
                Utils.FillTrace(stop.Name, new[] { new LocationPoint { ActionDate = stop.StartDate, isValid = true, X = stop.StartX, Y = stop.StartY } }, map, "Trace", true, false, 0, true);
                layer.Markers.Add(new GMap.NET.MapMarker(Guid.Empty, stop.Name, new GMap.NET.PointLatLng(stop.StartY, stop.StartX)) { Image = Properties.Resources.ImageParking });
                // Places the marker on screen from its latitude and longitude before the image is
                // captured.
                layer.UpdateMarkerLocalPosition();
                return map.GetImage();
            }
        }

        /// <summary>
        /// A sensor's value at a moment.
        /// </summary>
        public class SensorValue
        {
            public DateTime ActionDate { get; set; }
            public double Value { get; set; }
        }

        /// <summary>
        /// Makes one part per transport, named after it. The rows are materialised with ToList so
        /// the grid gets a concrete typed list.
        /// </summary>
        static PlainReport Each<T>(List<TransportSelector> transports, Func<TransportSelector, IEnumerable<T>> rows)
        {
            return Plain(transports.Select(t => new KeyValuePair<string, IList>(t.Name, rows(t).ToList())));
        }

        /// <summary>
        /// Names must be unique dictionary keys, so a repeated name is numbered. For example, three
        /// parts named "A" become "A", "A (2)" and "A (3)". Parts keep their input order.
        /// </summary>
        static PlainReport Plain(IEnumerable<KeyValuePair<string, IList>> parts)
        {
            var result = new PlainReport();
            foreach (var part in parts)
            {
                string name = part.Key;
                for (int i = 2; result.ContainsKey(name); i++) name = part.Key + " (" + i + ")";
                result.Add(name, part.Value);
            }
            return result;
        }

        /// <summary>
        /// A printout goes to the preview; a report view or the plain report's grids to a window of their own.
        /// </summary>
        static void ShowResult(string title, object result)
        {
            // A printout goes to the print preview and a control goes into a report window. A
            // PlainReport becomes one tab per part; any other result, including null, shows
            // nothing.
            if (result is XtraReport report) FuelConsumption.PrintPreview.ShowPreview(report, title);
            else if (result is Control control) Utils.ShowReport(title, control);
            else if (result is PlainReport plain)
            {
                var tabs = new XtraTabControl();
                foreach (var part in plain)
                {
                    var page = new XtraTabPage { Text = part.Key };
                    page.Controls.Add(Grid(part.Value));
                    tabs.TabPages.Add(page);
                }
                Utils.ShowReport(title, tabs);
            }
        }

        /// <summary>
        /// Russian column captions by property name. A property not in this table keeps its own
        /// name as its caption.
        /// </summary>
        static readonly Dictionary<string, string> Captions = new Dictionary<string, string>
        {
            { "Name", "Наименование" }, { "Transport", "Транспортное средство" }, { "TransportNumber", "Транспортное средство" },
            { "ObjectName", "Объект" }, { "Object", "Объект" }, { "Title", "Название" }, { "Address", "Адрес" }, { "Phone", "Телефон" },
            { "Type", "Тип" }, { "Status", "Статус" }, { "StartDate", "Начало" }, { "EndDate", "Окончание" }, { "FinishDate", "Окончание" },
            { "EntryDate", "Въезд" }, { "ExitDate", "Выезд" }, { "ActionDate", "Время" }, { "DateTime", "Время" },
            { "StartAddress", "Адрес начала" }, { "EndAddress", "Адрес окончания" }, { "Distance", "Пробег, км" }, { "Distance1", "Пробег, км" },
            { "DrivingTime", "Время в движении" }, { "ParkingTime", "Время стоянки" }, { "StopTime", "Время стоянки" },
            { "AvgSpeed", "Ср. скорость, км/ч" }, { "MaxSpeed", "Макс. скорость, км/ч" }, { "StartSpeed", "Начальная скорость" },
            { "EndSpeed", "Конечная скорость" }, { "Fuel", "Расход топлива, л" }, { "StartFuel", "Топливо в начале, л" },
            { "EndFuel", "Топливо в конце, л" }, { "Value", "Значение" }, { "SummaryOut", "Израсходовано, л" }, { "SummaryOutin100", "Расход, л/100 км" },
            { "SummaryInFuel", "Заправлено, л" }, { "SummaryOutFuel", "Слито, л" }, { "FuelAvg", "Норма, л/100 км" }, { "FuelAmount", "Стоимость топлива" },
            { "AccelMax", "Ускорение, м/с²" }, { "RealStartDate", "Фактическое начало" }, { "RealFinishDate", "Фактическое окончание" },
            { "PointAll", "Точек" }, { "PointComplited", "Обслужено" }, { "PointError", "Не обслужено" },
            { "Distance2", "Пробег 2, км" }, { "StartX", "Долгота начала" }, { "StartY", "Широта начала" }, { "EndX", "Долгота окончания" },
            { "EndY", "Широта окончания" }, { "IsService", "Обслуживание" }, { "ScheduleDate", "По расписанию" },
            { "ScheduleDateFrom", "Расписание с" }, { "ScheduleDateTo", "Расписание по" }, { "TransportCode", "Позывной" },
            { "Driver", "Водитель" }, { "Partner", "Партнер" }, { "Direction", "Направление" }, { "TransportType", "Тип ТС" },
            { "ClientName", "Клиент" }, { "ClientPhone", "Телефон клиента" }, { "ClientInfo", "Номер рейса" }, { "ClientNumber", "Кол. человек" },
            { "BabyChair", "Детские кресла" }, { "Comment", "Комментарий" }, { "PaymentType", "Вид оплаты" }, { "Amount", "Цена" },
            { "FinishAddress", "Адрес назначения" }, { "FinishX", "Долгота назначения" }, { "FinishY", "Широта назначения" },
            { "StartIcon", "Иконка подачи" }, { "FinishIcon", "Иконка назначения" }, { "EntityType", "Раздел" },
            { "CreatedDate", "Создан" }, { "CreatedUser", "Создан пользователем" }, { "ModifiedDate", "Последнее изменение" },
            { "ModifiedUser", "Изменен пользователем" }
        };

        /// <summary>
        /// A read-only grid of the rows with a column for each plain member (text, number, date, flag); times
        /// in ticks are shown as durations.
        /// </summary>
        static GridControl Grid(IList rows)
        {
            var grid = new GridControl { Dock = DockStyle.Fill };
            var view = new GridView();
            grid.MainView = view;
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ColumnAutoWidth = false;
            // The columns come from the list's first generic argument; a list without one is
            // treated as holding object.
            Type type = rows.GetType().IsGenericType ? rows.GetType().GetGenericArguments()[0] : typeof(object);
            int index = 0;
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(type))
            {
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                // Only plain members become columns; nested objects and collections are skipped.
                // Nullable members are judged by their underlying type.
                if (!(t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(DateTime) || t == typeof(decimal))) continue;
                string caption;
                var column = new GridColumn { FieldName = p.Name, Caption = Captions.TryGetValue(p.Name, out caption) ? caption : p.Name, VisibleIndex = index++ };
                if (t == typeof(DateTime))
                {
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    column.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
                    column.Width = 110;
                }
                else if (t == typeof(double) || t == typeof(float))
                {
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "0.##";
                }
                view.Columns.Add(column);
            }
            view.CustomColumnDisplayText += (s, e) =>
            {
                // Long values in columns whose names end with "Time" are shown through
                // Utils.GetDuration instead of as raw numbers.
                if (e.Value is long && e.Column.FieldName.EndsWith("Time")) e.DisplayText = Utils.GetDuration(e.Value, false);
            };
            grid.DataSource = rows;
            return grid;
        }
    }
}
