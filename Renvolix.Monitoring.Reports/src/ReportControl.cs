/*
 * Builds a panel of report buttons and produces mileage-by-day reports for selected transports,
 * with small helpers for hourly time buckets, speed bands and calibration-table lookup. The
 * constructor reads the static proxy and permission delegate, so the host must assign them before
 * creating the control; each permission group adds its buttons to the flow panel in the order
 * shown, and each button passes its ReportType to OnReport. GetReport builds a report through
 * CreateReportMileageDays, which reads tracks per transport in parallel and merges rows under a
 * lock, then hands the report to ExportReportToFile, which writes it to a file in the temp folder
 * and returns the path.
 */
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.Monitoring.Core.b2b_report;
using Renvolix.Monitoring.Reports.Data;
using Renvolix.Monitoring.Reports.FuelConsumption;
using Renvolix.Monitoring.Reports.GpsLabel;
using Renvolix.Monitoring.Reports.Map;
using Renvolix.Monitoring.Reports.Route;
using Renvolix.Monitoring.Reports.Sensor;
using Renvolix.Monitoring.Reports.Speed;
using Renvolix.Monitoring.Reports.StopInZone;
using System;
using System.Collections.Generic;
using System.Drawing;
using Image = System.Drawing.Image;
using TimeSpan = System.TimeSpan;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using log4net;

namespace Renvolix.Monitoring.Reports
{
    public partial class ReportControl : DevExpress.XtraEditors.XtraUserControl
    {
        private const int WithDegreeOfParallelism = 5;

        /// <summary>
        /// Read only in the constructor and copied into the GMap singleton, so a later change
        /// reaches the map only when the next control is created; the `as WebProxy` cast yields
        /// null for any other IWebProxy implementation.
        /// </summary>
        public static IWebProxy Proxy = null;
        public static GpsLabelDelegate GetGpsLabel = null;
        public static UserPermissionDelegate GetUserPermission = null;
        public static LocationDelegate GetLocations = null;
        public static LocationDelegate GetAllLocations = null;
        public static TransportDelegate GetTransports = null;
        public static SetTransportDelegate SetTransports = null;
        public static ObjectDelegate GetObjects = null;
        public static ObjectDelegate GetObjectTypes = null;
        public static ViolationDelegate GetViolations = null;
        public static RoutePointDelegate GetRoutePoints = null;
        public static RouteDelegate GetRoutes = null;
        public static FuelDelegate GetFuels = null;
        /// <summary>
        /// The default delegate hands back the address it was given and ignores the coordinates, so
        /// callers get a usable string even when the host never replaces it.
        /// </summary>
        public static AddressDelegate GetAddress = (string address, double x, double y) => { return address; };

        private static ILog logger = null;

        /// <summary>
        /// Buttons are created only here, once per instance; permission changes after construction
        /// are not reflected until a new control is built.
        /// </summary>
        public ReportControl()
        {
            InitializeComponent();
            // Every new control overwrites the proxy of the shared GMap singleton, including for
            // maps already created elsewhere.
            GMap.NET.Singleton<GMap.NET.GMaps>.Instance.Proxy = Proxy as WebProxy;

            logger = LogManager.GetLogger(typeof(ReportControl));

            // With no permission delegate assigned, no button is added and the panel stays empty.
            if (GetUserPermission != null)
            {
                // This group of nine buttons appears for either of the two permissions, so a user
                // with only TransportSpeedControl still gets it.
                if (GetUserPermission(EntityType.BaseTransport, false) || GetUserPermission(EntityType.TransportSpeedControl, false))
                {
                    var r = GlobalReportTypeInfo.Instance.Get(ReportType.ТоталРан);

                    ReportButton report = new ReportButton(r.Name, r.FullName);
                    report.Image = r.Image;
                    report.Click += (object sender, EventArgs e) => { OnReport(ReportType.ТоталРан); };
                    this.panelReport.Controls.Add(report);

                    r = GlobalReportTypeInfo.Instance.Get(ReportType.Total);

                    report = new ReportButton(r.Name, r.FullName);
                    report.Image = r.Image;
                    report.Click += (object sender, EventArgs e) => { OnReport(ReportType.Total); };
                    this.panelReport.Controls.Add(report);

                    r = GlobalReportTypeInfo.Instance.Get(ReportType.Odometer);

                    report = new ReportButton(r.Name, r.FullName);
                    report.Image = r.Image;
                    report.Click += (object sender, EventArgs e) => { OnReport(ReportType.Odometer); };
                    this.panelReport.Controls.Add(report);

                    r = GlobalReportTypeInfo.Instance.Get(ReportType.Move);

                    report = new ReportButton(r.Name, r.FullName);
                    report.Image = r.Image;
                    report.Click += (object sender, EventArgs e) => { OnReport(ReportType.Move); };
                    this.panelReport.Controls.Add(report);

                    r = GlobalReportTypeInfo.Instance.Get(ReportType.Temp);

                    report = new ReportButton(r.Name, r.FullName);
                    report.Image = r.Image;
                    report.Click += (object sender, EventArgs e) => { OnReport(ReportType.Temp); };
                    this.panelReport.Controls.Add(report);

                    r = GlobalReportTypeInfo.Instance.Get(ReportType.Kmarsh);

                    report = new ReportButton(r.Name, r.FullName);
                    report.Image = r.Image;
                    report.Click += (object sender, EventArgs e) => { OnReport(ReportType.Kmarsh); };
                    this.panelReport.Controls.Add(report);

                    r = GlobalReportTypeInfo.Instance.Get(ReportType.Marsh);

                    report = new ReportButton(r.Name, r.FullName);
                    report.Image = r.Image;
                    report.Click += (object sender, EventArgs e) => { OnReport(ReportType.Marsh); };
                    this.panelReport.Controls.Add(report);

                    r = GlobalReportTypeInfo.Instance.Get(ReportType.FinMarsh);

                    report = new ReportButton(r.Name, r.FullName);
                    report.Image = r.Image;
                    report.Click += (object sender, EventArgs e) => { OnReport(ReportType.FinMarsh); };
                    this.panelReport.Controls.Add(report);

                    r = GlobalReportTypeInfo.Instance.Get(ReportType.UrovToplByDistance);

                    report = new ReportButton(r.Name, r.FullName);
                    report.Image = r.Image;
                    report.Click += (object sender, EventArgs e) => { OnReport(ReportType.UrovToplByDistance); };
                    this.panelReport.Controls.Add(report);
                }
                // Checked independently of the other groups, so the resulting button set is the
                // union of all groups that pass.
                if (GetUserPermission(EntityType.TransportMobie, false))
                {

                    var r = GlobalReportTypeInfo.Instance.Get(ReportType.FinishedZayavki);

                    ReportButton report = new ReportButton(r.Name, r.FullName);
                    report.Image = r.Image;
                    report.Click += (object sender, EventArgs e) => { OnReport(ReportType.FinishedZayavki); };
                    this.panelReport.Controls.Add(report);

                    r = GlobalReportTypeInfo.Instance.Get(ReportType.GPSmarksReport);

                    report = new ReportButton(r.Name, r.FullName);
                    report.Image = r.Image;
                    report.Click += (object sender, EventArgs e) => { OnReport(ReportType.GPSmarksReport); };
                    this.panelReport.Controls.Add(report);
                }

                // BaseTransport also passes the first check, so a user holding it gets both that
                // group and these eleven buttons, listed after the first group and the
                // TransportMobie group.
                if (GetUserPermission(EntityType.BaseTransport, false))
                {
                    var r = GlobalReportTypeInfo.Instance.Get(ReportType.Speed);

                    ReportButton report = new ReportButton(r.Name, r.FullName);
                    report.Image = r.Image;
                    report.Click += (object sender, EventArgs e) => { OnReport(ReportType.Speed); };
                    this.panelReport.Controls.Add(report);

                    r = GlobalReportTypeInfo.Instance.Get(ReportType.Pgps);

                    report = new ReportButton(r.Name, r.FullName);
                    report.Image = r.Image;
                    report.Click += (object sender, EventArgs e) => { OnReport(ReportType.Pgps); };
                    this.panelReport.Controls.Add(report);

                    r = GlobalReportTypeInfo.Instance.Get(ReportType.Agr);

                    report = new ReportButton(r.Name, r.FullName);
                    report.Image = r.Image;
                    report.Click += (object sender, EventArgs e) => { OnReport(ReportType.Agr); };
                    this.panelReport.Controls.Add(report);

                    r = GlobalReportTypeInfo.Instance.Get(ReportType.Boff);

                    report = new ReportButton(r.Name, r.FullName);
                    report.Image = r.Image;
                    report.Click += (object sender, EventArgs e) => { OnReport(ReportType.Boff); };
                    this.panelReport.Controls.Add(report);

                    r = GlobalReportTypeInfo.Instance.Get(ReportType.Zd);

                    report = new ReportButton(r.Name, r.FullName);
                    report.Image = r.Image;
                    report.Click += (object sender, EventArgs e) => { OnReport(ReportType.Zd); };
                    this.panelReport.Controls.Add(report);

                    r = GlobalReportTypeInfo.Instance.Get(ReportType.Park);

                    report = new ReportButton(r.Name, r.FullName);
                    report.Image = r.Image;
                    report.Click += (object sender, EventArgs e) => { OnReport(ReportType.Park); };
                    this.panelReport.Controls.Add(report);

                    r = GlobalReportTypeInfo.Instance.Get(ReportType.power);

                    report = new ReportButton(r.Name, r.FullName);
                    report.Image = r.Image;
                    report.Click += (object sender, EventArgs e) => { OnReport(ReportType.power); };
                    this.panelReport.Controls.Add(report);

                    r = GlobalReportTypeInfo.Instance.Get(ReportType.ParkingOutZdThanHoursCount);

                    report = new ReportButton(r.Name, r.FullName);
                    report.Image = r.Image;
                    report.Click += (object sender, EventArgs e) => { OnReport(ReportType.ParkingOutZdThanHoursCount); };
                    this.panelReport.Controls.Add(report);

                    r = GlobalReportTypeInfo.Instance.Get(ReportType.Sost);

                    report = new ReportButton(r.Name, r.FullName);
                    report.Click += (object sender, EventArgs e) => { OnReport(ReportType.Sost); };
                    this.panelReport.Controls.Add(report);

                    r = GlobalReportTypeInfo.Instance.Get(ReportType.Analog);

                    report = new ReportButton(r.Name, r.FullName);
                    report.Click += (object sender, EventArgs e) => { OnReport(ReportType.Analog); };
                    this.panelReport.Controls.Add(report);

                    r = GlobalReportTypeInfo.Instance.Get(ReportType.ExternalSensors);

                    report = new ReportButton(r.Name, r.FullName);
                    report.Click += (object sender, EventArgs e) => { OnReport(ReportType.ExternalSensors); };
                    this.panelReport.Controls.Add(report);
                }
                // A single button, placed last in the panel whenever the Track permission passes.
                if (GetUserPermission(EntityType.Track, false))
                {
                    var r = GlobalReportTypeInfo.Instance.Get(ReportType.UrovTopl);

                    ReportButton report = new ReportButton(r.Name, r.FullName);
                    report.Image = r.Image;
                    report.Click += (object sender, EventArgs e) => { OnReport(ReportType.UrovTopl); };

                    this.panelReport.Controls.Add(report);
                }
            }
        }

        /// <summary>
        /// Adds allTime seconds to hour-of-day buckets, starting currentSeconds into hour
        /// currentHour and wrapping after 23, so aTime needs at least 24 slots. Example:
        /// currentSeconds 3000, allTime 1500, currentHour 23 gives 600 to slot 23 and 900 to slot
        /// 0.
        /// </summary>
        public void FillTimeArray(double[] aTime, long allTime, long currentSeconds, long currentHour)
        {
            var aS = currentSeconds;
            var aT = allTime;
            var aH = currentHour;

            // Each pass either fills the rest of the current hour and moves to the next, or adds
            // the remainder and sets aT to 0, so the loop ends once all seconds are placed.
            while (aT != 0)
            {
                // The test is strictly greater than 3600, so time that exactly reaches the end of
                // the hour stays in the current slot and does not move to the next.
                if (aT + aS > 3600)//переход через час
                {
                    aTime[aH % 24] += (3600 - aS);
                    aT -= (3600 - aS);
                    aS = 0;
                    aH++;
                }
                else
                {
                    // A negative allTime also lands here and is subtracted from the current slot
                    // in a single step.
                    aTime[aH % 24] += aT;
                    aT = 0;
                }
            }
        }

        /// <summary>
        /// Values below 0.005, negatives included, come back as 0, which keeps tiny rounding noise
        /// out of printed speeds.
        /// </summary>
        double printSpeed(double speed)
        {
            double i = 0.005;

            if (speed < i) return 0;
            else return speed;
        }

        /// <summary>
        /// Counts one sample into five bands of aSpeed, which therefore needs at least five
        /// elements.
        /// </summary>
        private void FillSpeedArray(double[] aSpeed, double avgSpeed)
        {
            // Bands are half-open: 30 goes to slot 1, not slot 0. Negative or NaN speeds match no
            // band and are not counted.
            if (avgSpeed >= 0 && avgSpeed < 30)
            {
                aSpeed[0]++;
            }

            if (avgSpeed >= 30 && avgSpeed < 60)
            {
                aSpeed[1]++;
            }

            if (avgSpeed >= 60 && avgSpeed < 90)
            {
                aSpeed[2]++;
            }

            if (avgSpeed >= 90 && avgSpeed < 110)
            {
                aSpeed[3]++;
            }

            // Slot 4 has no upper bound, so 110 and every value above it are counted here.
            if (avgSpeed >= 110)
            {
                aSpeed[4]++;
            }
        }

        /// <summary>
        /// Builds one Mileage row for each non-empty track of each selected transport. When ismap
        /// is true, it also renders one map image per transport and attaches it to all of that
        /// transport's rows. Rows are finally ordered by transport name.
        /// </summary>
        private FuelConsumption.MileageReportWithFuel CreateReportMileageDays(DateTime DateFrom, DateTime DateTo, List<TransportSelector> SelectedTransports, bool ismap)
        {
            List<Renvolix.Monitoring.Reports.Data.Mileage> reports = new List<Renvolix.Monitoring.Reports.Data.Mileage>();

            // ForAll runs the body on several threads at once, so anything shared across
            // transports must be locked; the per-transport lists declared inside the lambda do not
            // need a lock.
            SelectedTransports.AsParallel().ForAll(item =>
            {
                // The local date range is converted to UTC before the cache call, and the (Guid)
                // cast throws if a selector's Id is not a Guid. A null result skips the transport,
                // which then adds no rows.
                List<GpsTrack> res = Singleton<CacheReport>.Instance.GetDrivingByDay((Guid)item.Id, DateFrom.ToUniversalTime(), DateTo.ToUniversalTime(), 0, ismap);

                if (res != null)
                {
                    List<LocationPoint> allPoint = new List<LocationPoint>();
                    List<GMap.NET.MapMarker> parkings = new List<GMap.NET.MapMarker>();

                    List<Renvolix.Monitoring.Reports.Data.Mileage> itRep = new List<Renvolix.Monitoring.Reports.Data.Mileage>();

                    // Tracks are taken in StartDate order, so a transport's rows and accumulated
                    // points follow time order.
                    foreach (var gt in res.OrderBy(x => x.StartDate))
                    {
                        if (!gt.IsEmpty)
                        {
                            // Distance is divided by 1000 for display, and fuel is distance ×
                            // item.Fuel / 100000, which is the scaled distance times the per-100
                            // rate. Example: Distance 25000 with Fuel 8 gives 25.0 and 2.00.
                            // ParkingTime arrives in seconds and is stored as ticks. The title
                            // appends ", driver" and ", mark" only when they are non-empty, and it
                            // keeps the separating spaces.
                            Renvolix.Monitoring.Reports.Data.Mileage rep = new Renvolix.Monitoring.Reports.Data.Mileage()
                            {
                                Distance = gt.Distance / 1000.0,
                                ParkingTime = TimeSpan.FromSeconds(gt.ParkingTime).Ticks,
                                DrivingTime = (gt.EndDate.Subtract(gt.StartDate)).Ticks,

                                Date = gt.StartDate.ToLocalTime().Date,
                                StartDate = gt.StartDate.ToLocalTime(),
                                EndDate = gt.EndDate.ToLocalTime(),

                                Name = item.Name,

                                Fuel = Math.Round((gt.Distance * item.Fuel) / 100000, 2),
                                AvgFuel = item.Fuel,
                                percentValidLocations = string.Format("{0:0.00} %", gt.ValidPercent),
                                Mark = item.Mark,
                                DriverName = item.DriverName,
                                Title = $"{item.Name} {(string.IsNullOrEmpty(item.DriverName) ? "" : $", {item.DriverName}")} {(string.IsNullOrEmpty(item.Mark) ? "" : $", {item.Mark}")}"
                            };

                            // Points are gathered even when a track later has no markers, because
                            // allPoint keeps points from every track of the transport for the
                            // single trace drawn below.
                            if (ismap)
                            {
                                // The guard keeps allPoint[0] and the last index valid below.
                                // Without it, a first track with no locations would index an empty
                                // list.
                                if (gt.Locations != null && gt.Locations.Count() > 0)
                                {
                                    foreach (var loc in gt.Locations)
                                    {
                                        allPoint.Add(new LocationPoint() { ActionDate = loc.PositionDate, isValid = loc.IsValid, X = loc.Lon, Y = loc.Lat, Speed = (int)loc.Velocity });
                                    }

                                    // Start (A) and end (B) markers come from the first and last
                                    // entries of allPoint, which holds the points of every track
                                    // of this transport added so far, not only the current one.
                                    var pmm = new GMap.NET.MapMarker(Guid.Empty, string.Empty, new GMap.NET.PointLatLng(allPoint[0].Y, allPoint[0].X));
                                    pmm.Image = Properties.Resources.A;
                                    parkings.Add(pmm);

                                    pmm = new GMap.NET.MapMarker(Guid.Empty, string.Empty, new GMap.NET.PointLatLng(allPoint[allPoint.Count - 1].Y, allPoint[allPoint.Count - 1].X));
                                    pmm.Image = Properties.Resources.B;
                                    parkings.Add(pmm);
                                }
                            }

                            // `reports` is shared by all parallel bodies, and List<T> is not
                            // thread-safe, so every add takes this lock.
                            lock (reports)
                            {
                                reports.Add(rep);
                            }
                            itRep.Add(rep);
                        }
                    }

                    // res.Count also counts empty tracks, so a map can be rendered even when no
                    // row was produced for the transport.
                    if (ismap && res.Count > 0)//карта времени стоянки 
                    {
                        Renvolix.Monitoring.Reports.Data.Mileage repo = new Renvolix.Monitoring.Reports.Data.Mileage();

                        // The map is built off-screen at a fixed size, and its trace and markers
                        // are added before the first GetImage call renders it.
                        MapView map = new MapView();
                        map.Size = new Size(747, 591);
                        map.Layers.Add(new GMap.NET.TraceLayer(map, "Trace"));
                        GMap.NET.MapLayer pmLayer = new GMap.NET.MapLayer(map, "Parking");
                        map.Layers.Add(pmLayer);
                        Utils.FillTrace(item.Name, allPoint.ToArray(), map, "Trace", true, false, 0, true);
                        pmLayer.Markers.AddRange(parkings);
                        pmLayer.UpdateMarkerLocalPosition();
                        Image img = map.GetImage();

                        // The image is re-rendered at zoom levels from the current one downward
                        // until HaveMap reports tiles. If none do, the loop stops above MinZoom
                        // and keeps the last image.
                        for (int i = map.Zoom; i > map.MinZoom; i--)
                        {
                            if (!map.HaveMap)
                            {
                                map.Zoom = i;
                                img = map.GetImage();
                            }
                            else
                            {
                                break;
                            }
                        }

                        repo.Name = item.Name;
                        repo.MapImage = img;

                        // All rows of this transport share one Image instance, so disposing it
                        // through one row affects the rest.
                        foreach (var ite_rep in itRep) ite_rep.MapImage = img;
                    }
                }
            });

            // Parallel insertion leaves the order unpredictable, so rows are sorted by name.
            // OrderBy is stable, so rows keep their insertion order within a name.
            reports = reports.OrderBy(x => x.Name).ToList();

            // The report is built with a default ReportParameters instance and the same ismap
            // flag, so its layout can tell whether map images exist.
            return new FuelConsumption.MileageReportWithFuel(DateFrom, DateTo, new ReportParameters(), reports, ismap);
        }

        /// <summary>
        /// Only ТоталРан (mileage by days) produces a report; every other type gives a null report and therefore
        /// an empty path.
        /// </summary>
        public string GetReport(ReportType i, DateTime DateFrom, DateTime DateTo, List<TransportSelector> SelectedTransports, ReportFileFormat format)
        {
            XtraReport report = null;

            switch (i)
            {
                case ReportType.ТоталРан://пробег по дням   
                    // ismap is false here, so no map is rendered and the rows carry no MapImage.
                    report = CreateReportMileageDays(DateFrom, DateTo, SelectedTransports, false);
                    break;
            }
            return ExportReportToFile(report, format);
        }

        /// <summary>
        /// Converts a raw code through a calibration table by linear interpolation. Marks are
        /// assumed ascending, since the scan takes the highest-index entry whose Mark is below
        /// code. Example: marks 0/100/200 with values 0/50/120 and code 150 give 50 + 0.7 × 50 =
        /// 85.
        /// </summary>
        public double Calibrate(List<FuelMark> calibrations, double code)
        {
            double ret = code;

            // With no table, or a table with a single point, the raw code is returned unchanged.
            if (calibrations != null && calibrations.Count > 1)
            {
                // Scanning from the end finds the last entry whose Mark is below code. If no Mark
                // is below code, for example when code is at or under the first Mark, ret keeps
                // the raw code.
                for (int i = calibrations.Count - 1; i >= 0; i--)
                {
                    if (calibrations[i].Mark < code)
                    {
                        // A code above the last mark is clamped to the last value instead of being
                        // extrapolated.
                        if (i == calibrations.Count - 1)
                        {
                            ret = calibrations[i].Value;
                            break;
                        }
                        else
                        {
                            // Slope between entry i and the next one; the cast makes the division
                            // floating-point. Two entries with equal marks would make the divisor
                            // zero.
                            var it = (double)(calibrations[i + 1].Value - calibrations[i].Value) / (calibrations[i + 1].Mark - calibrations[i].Mark);
                            ret = calibrations[i].Value + it * (code - calibrations[i].Mark);
                            break;
                        }
                    }
                }
            }

            // The result is the raw code, the clamped top value or the interpolated value,
            // depending on which branch ran.
            return ret;
        }

        /// <summary>
        /// Writes the report in the requested format and returns the full path. It returns an empty
        /// string, and writes nothing, when there is no report.
        /// </summary>
        private string ExportReportToFile(XtraReport report, ReportFileFormat format)
        {
            if (report == null) return string.Empty;

            // The base name is fixed, so each export in a given format replaces the file from the
            // previous one, and callers must copy or read it before the next call.
            string file = Path.GetTempPath() + @"report";

            switch (format)
            {
                case ReportFileFormat.Csv:
                    file += ".csv";
                    report.ExportToCsv(file);
                    break;
                case ReportFileFormat.Html:
                    file += ".html";
                    report.ExportToHtml(file);
                    break;
                case ReportFileFormat.Image:
                    file += ".jpeg";
                    report.ExportToImage(file, ImageFormat.Jpeg);
                    break;
                case ReportFileFormat.Mht:
                    file += ".mht";
                    report.ExportToMht(file);
                    break;
                case ReportFileFormat.Pdf:
                    file += ".pdf";
                    report.ExportToPdf(file);
                    break;
                case ReportFileFormat.Rtf:
                    file += ".rtf";
                    report.ExportToRtf(file);
                    break;
                case ReportFileFormat.Text:
                    file += ".txt";
                    report.ExportToText(file);
                    break;
                case ReportFileFormat.Xls:
                    file += ".xls";
                    report.ExportToXls(file);
                    break;
                case ReportFileFormat.Xlsx:
                    file += ".xlsx";
                    report.ExportToXlsx(file);
                    break;
                // Any format value not listed above falls back to PDF, so a valid path is still
                // returned.
                default:
                    file += ".pdf";
                    report.ExportToPdf(file);
                    break;
            }

            return file;
        }
    }
}
