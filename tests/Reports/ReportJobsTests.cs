/*
 * Builds each report type of the reports section from its wizard and checks the figures against
 * the TestServer's seeded tracks. The constructor points Cache and Gis at the server, logs in
 * admin1, and activates a program ReportControl. Each test opens a wizard with Wizard, fills it
 * through its controls, and runs Finish to press Next to the end. It then passes the finished
 * wizard to a new ReportControl's BuildReport and casts the result to the class expected for that
 * type. Tick, Find and All reach controls inside the wizard, and Dispose disposes the section and
 * stops the cache.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWizard;
using Monitoring.Tests.Server;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Reports;
using Renvolix.Monitoring.Reports.Data;
using Renvolix.Monitoring.Reports.Selectors;
using Xunit;
using Location = Renvolix.Monitoring.Reports.Data.Location;
using MapType = GMap.NET.MapType;

namespace Monitoring.Tests.Reports
{
    /// <summary>
    /// The reports of the Reports section: each wizard filled through its own controls, the report built by
    /// ReportControl from the server stand-in's seeded tracks (yesterday, UTC: А123ВС77 drives 08:00-08:18 north
    /// 10 km, stands 08:18-09:16, drives back 09:16-09:34, stands until 18:00; В456ОР77 drives 10:00-10:10 at
    /// 75-95 km/h and back 11:00-11:10).
    /// </summary>
    [Collection("Cache")]
    public class ReportJobsTests : IClassFixture<TestServer>, IDisposable
    {
        readonly Renvolix.Monitoring.Core.Cache cache = Singleton<Renvolix.Monitoring.Core.Cache>.Instance;
        /// <summary>
        /// UtcNow.Date keeps Kind Utc, so this is yesterday's midnight in UTC.
        /// </summary>
        static readonly DateTime Yesterday = DateTime.UtcNow.Date.AddDays(-1);
        /// <summary>
        /// The UTC day is converted to local time, so the period covers the seeded day in any time
        /// zone. Report times are converted back with ToUniversalTime before they are compared.
        /// </summary>
        static readonly DateTime From = Yesterday.ToLocalTime(), To = Yesterday.AddDays(1).ToLocalTime();

        public ReportJobsTests(TestServer server)
        {
            cache.Url = server.BaseUrl + "api.asmx";
            Singleton<Gis>.Instance.Url = server.BaseUrl + "search.asmx";
            cache.SetCredentials("admin1", "admin123");
            // The returned tuple is not used here. The cache's CurrentUser, set by this login, is
            // copied to the program on the next lines.
            cache.UserLoginDomain("admin1", "admin123", Guid.Empty, "", "");
            // Bound by the program's Reports section (the program's ReportControl, activated), to the cache.
            Renvolix.TELRILIX.Monitoring.Program.Proxy = Renvolix.TELRILIX.Monitoring.Program.Proxy ?? new Renvolix.TELRILIX.Monitoring.ProxySettings();
            Renvolix.TELRILIX.Monitoring.Program.CurrentUser = cache.CurrentUser;
            section = new Renvolix.TELRILIX.Monitoring.Controls.Report.ReportControl();
            // The section is activated as the program activates it when the Reports section opens.
            section.SetCommand(CommandEventArgs.Activate);
        }

        readonly Renvolix.TELRILIX.Monitoring.Controls.Report.ReportControl section;

        public void Dispose()
        {
            section.Dispose();
            cache.Stop();
        }

        static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>
        /// Returns the first control of type T, optionally filtered by Name. First throws when
        /// there is none.
        /// </summary>
        static T Find<T>(Control root, string name = null) where T : Control =>
            All(root).OfType<T>().First(c => name == null || c.Name == name);

        /// <summary>Ticks the rows of these names (vehicle numbers, label names, route codes) in the selector's list: in its
        /// check-mark column where it has one (as a click on the mark does), else by selecting the row.</summary>
        static void Tick(Control selector, params string[] names)
        {
            var view = (GridView)Find<GridControl>(selector).MainView;
            // GetField gives null when the selector has no "selection" field, and the as cast
            // gives null when the field is not GridCheckMarks; in either case rows are selected
            // directly in the view.
            var marks = selector.GetType().GetField("selection", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(selector) as GridCheckMarks;
            // Each row's Name property is read through reflection, so any row type with a string
            // Name works. Names with no matching row are skipped silently.
            for (int i = 0; i < view.DataRowCount; i++)
                if (names.Contains((string)view.GetRow(i).GetType().GetProperty("Name").GetValue(view.GetRow(i))))
                    if (marks != null) marks.SelectRow(i, true); else view.SelectRow(i);
        }

        /// <summary>Sets the period as the user types it, then presses Next page by page (after onEachPage) and Finish
        /// on the last; true when the wizard finished (closed with OK).</summary>
        static bool Finish(Form wizard, DateTime from, DateTime to, Action onEachPage = null)
        {
            var period = Find<PeriodSelect>(wizard);
            period.DateFrom = from;
            period.DateTo = to;
            var next = Find<WizardControl>(wizard).Controls.OfType<Button>().ElementAt(1);
            // Next is pressed at most 8 times and stops once the wizard hides. onEachPage runs
            // before each press, so it sees every page the wizard reaches.
            for (int i = 0; i < 8 && wizard.Visible; i++)
            {
                onEachPage?.Invoke();
                next.PerformClick();
            }
            // A wizard counts as finished only when it closed with OK. One held on a page by its
            // checks stays visible and is closed on the next line.
            bool finished = wizard.DialogResult == DialogResult.OK;
            if (!wizard.IsDisposed) wizard.Close();
            return finished;
        }

        /// <summary>
        /// Each call returns a new ReportControl; the report depends only on the wizard passed to
        /// BuildReport.
        /// </summary>
        ReportControl Control() => new ReportControl();

        static Form Wizard(ReportType type, params string[] numbers)
        {
            // The wizard is shown modeless, so the test keeps control. Vehicles are ticked on its
            // TransportSelect only when numbers are given.
            var wizard = ReportControl.CreateWizard(type);
            wizard.Show();
            if (numbers.Length > 0) Tick(Find<TransportSelect>(wizard), numbers);
            return wizard;
        }

        [Fact]
        public void MileageByDays_ReportAndItsFileHoldTheDayOfEachVehicle()
        {
            var wizard = Wizard(ReportType.ТоталРан, "А123ВС77");
            Assert.True(Finish(wizard, From, To));

            var report = (Renvolix.Monitoring.Reports.FuelConsumption.MileageReportWithFuel)Control().BuildReport(ReportType.ТоталРан, wizard);
            var day = Assert.Single((List<Mileage>)report.DataSource);
            Assert.Equal("А123ВС77", day.Name);
            // The two 10 km legs give about 20 km.
            Assert.InRange(day.Distance, 19.5, 20.5);
            // The expected fuel is 12 l per 100 km, with the distance converted to metres first:
            // 20 km × 1000 × 12 / 100000 = 2.4 l.
            Assert.Equal(Math.Round(day.Distance * 1000 * 12 / 100000, 2), day.Fuel, 2);
            // 94 minutes is the span from 08:00 to 09:34.
            Assert.Equal(TimeSpan.FromMinutes(94).Ticks, day.DrivingTime);
            // The stop lasts until the first point that moves again (09:18).
            Assert.Equal(TimeSpan.FromMinutes(60).Ticks, day.ParkingTime);

            var chosen = ((Renvolix.Monitoring.Reports.FuelConsumption.TransportWizard)wizard).SelectedTransports;
            // GetReport writes the report in text format and returns the path of the file.
            string file = Control().GetReport(ReportType.ТоталРан, From, To, chosen, ReportFileFormat.Text);
            Assert.EndsWith(".txt", file);
            Assert.Contains("А123ВС77", File.ReadAllText(file));
        }

        [Fact]
        public void Stops_PrintHoldsTheStopsLongerThanTheParkingTime()
        {
            var wizard = Wizard(ReportType.Park, "А123ВС77");
            // The parking threshold is set to 20 minutes. Both seeded stops, 60 and 506 minutes
            // long, exceed it.
            Find<SpinEdit>(wizard, "spinEdit1").Value = 20;
            Assert.True(Finish(wizard, From, To));

            var print = (Renvolix.Monitoring.Reports.Stop.StopReportMapPrint)Control().BuildReport(ReportType.Park, wizard);
            var stops = (List<Renvolix.Monitoring.Core.b2b_report.DrivingReport>)print.DataSource;
            Assert.Equal(new[] { Yesterday.AddHours(8).AddMinutes(18), Yesterday.AddHours(9).AddMinutes(34) }, stops.Select(s => s.StartDate.ToUniversalTime()));
            // 506 minutes runs from 09:34 to 18:00, and 60 minutes from 08:18 to 09:18.
            Assert.Equal(new[] { TimeSpan.FromMinutes(60).Ticks, TimeSpan.FromMinutes(506).Ticks }, stops.Select(s => s.ParkingTime));
            // Every stop row of the print must carry a rendered map image.
            Assert.All(stops, s => Assert.NotNull(s.MapImage));
        }

        [Fact]
        public void Trips_PlainReportHoldsEachVehiclesTripsFromTheService()
        {
            var wizard = Wizard(ReportType.Move, "А123ВС77", "В456ОР77");
            Find<SpinEdit>(wizard, "spinEdit1").Value = 20;
            Assert.True(Finish(wizard, From, To));

            var plain = (PlainReport)Control().BuildReport(ReportType.Move, wizard);
            // The report's keys are the vehicle numbers; they are sorted here because their order
            // is not relied on.
            Assert.Equal(new[] { "А123ВС77", "В456ОР77" }, plain.Keys.OrderBy(k => k));
            var trips = plain["А123ВС77"].Cast<Renvolix.Monitoring.Core.b2b_report.DrivingReport>().ToList();
            Assert.Equal(2, trips.Count);
            Assert.InRange(trips[0].Distance1, 9.8, 10.2);
            // Both of А123ВС77's trips report a top speed of 34.
            Assert.All(trips, t => Assert.Equal(34, t.MaxSpeed));
            // The second trip starts at the stop's last point at rest (09:16), so the trips add up to the day's 20.04 km.
            Assert.Equal(Yesterday.AddHours(9).AddMinutes(16), trips[1].StartDate.ToUniversalTime());
            Assert.InRange(trips.Sum(t => t.Distance1), 20.03, 20.045);
            // В456ОР77 stands 50 minutes between its two trips.
            Assert.Equal(2, plain["В456ОР77"].Count);
        }

        [Fact]
        public void Speed_ComputedHereFromTheTrackGivesTheIntervalsAboveTheLimit()
        {
            var wizard = Wizard(ReportType.Speed, "А123ВС77", "В456ОР77");
            // With an 80 km/h limit, А123ВС77's top speed of 34 gives no intervals. В456ОР77 gives
            // a single one, 10:05 to 10:07, with a top speed of 95.
            Find<SpinEdit>(wizard, "txtSpeedAbove").Value = 80;
            Assert.True(Finish(wizard, From, To));

            var plain = (PlainReport)Control().BuildReport(ReportType.Speed, wizard);
            Assert.Empty(plain["А123ВС77"]);
            var fast = Assert.Single(plain["В456ОР77"].Cast<SpeedReport>());
            Assert.Equal(Yesterday.AddHours(10).AddMinutes(5), fast.StartDate.ToUniversalTime());
            Assert.Equal(Yesterday.AddHours(10).AddMinutes(7), fast.EndDate.ToUniversalTime());
            Assert.Equal(95, fast.MaxSpeed);
        }

        [Fact]
        public void Summary_ViewHoldsDistanceTimesAndFuelAtTheRateSetInTheWizard()
        {
            var wizard = Wizard(ReportType.Total, "В456ОР77");
            Find<SpinEdit>(wizard, "txtFuel").Value = 10;
            // The lambda clicks this button only while CanSelect is true, that is while it is
            // visible and enabled on the current page.
            var apply = Find<SimpleButton>(wizard, "btnAllFuelApply");
            // "Apply to all" on the vehicle page.
            Assert.True(Finish(wizard, From, To, () => { if (apply.CanSelect) apply.PerformClick(); }));

            var view = (Renvolix.Monitoring.Reports.FuelConsumption.TransportReport)Control().BuildReport(ReportType.Total, wizard);
            var row = Assert.Single((List<Renvolix.Monitoring.Core.b2b_report.DistanceReport>)view.listBindingSource.DataSource);
            Assert.Equal("В456ОР77", row.Name);
            Assert.Equal(10, row.Fuel);
            // The total fuel is distance × 10 / 100, rounded to 2 decimals; for example, 20 km
            // gives 2 l.
            Assert.Equal(Math.Round(row.Distance * 10 / 100, 2), row.TotalFuel);
        }

        [Fact]
        public void GpsLabels_ReportHoldsTheLabelsPointsOfThePeriod()
        {
            var wizard = Wizard(ReportType.GPSmarksReport);
            Tick(Find<GpsLabelSelect>(wizard), "Метка курьера Смирнова");
            // The check box is found by its caption "Сообщения" rather than by its field name.
            All(wizard).OfType<CheckEdit>().First(c => c.Properties.Caption == "Сообщения").Checked = true;
            Assert.True(Finish(wizard, From, To));

            var report = (Renvolix.Monitoring.Reports.GpsLabel.GpsLabelReport)Control().BuildReport(ReportType.GPSmarksReport, wizard);
            var label = Assert.Single((List<Renvolix.Monitoring.Core.b2b_report.GpsLabelReport>)report.DataSource);
            Assert.Equal("Метка курьера Смирнова", label.GpsLabel.Name);
            // Five points of the label fall in the period.
            Assert.Equal(5, label.Locations.Length);
            // The report's DateFrom parameter holds the local-time From exactly as it was entered.
            Assert.Equal(From, report.Parameters["DateFrom"].Value);
        }

        [Fact]
        public void FinishedRequests_PlainReportHoldsTheRequestsOfTheChosenVehicle()
        {
            var wizard = Wizard(ReportType.FinishedZayavki);
            // This picks the third entry of the combo box.
            Find<ImageComboBoxEdit>(wizard, "imageComboBoxEdit1").SelectedIndex = 2;
            // The vehicles' list is built when its page opens.
            Assert.True(Finish(wizard, From, To, () =>
            {
                // The TransportSelect exists only once its page has been built, so it is null on
                // earlier pages. It is ticked only while nothing is selected, so it is not ticked
                // again on later pages.
                var vehicles = All(wizard).OfType<TransportSelect>().FirstOrDefault();
                if (vehicles != null && vehicles.SelectedTransports.Count == 0) Tick(vehicles, "В456ОР77");
            }));

            var plain = (PlainReport)Control().BuildReport(ReportType.FinishedZayavki, wizard);
            var request = Assert.Single(plain["Заявки"].Cast<Renvolix.Monitoring.Core.b2b.RequestFinished>());
            Assert.Equal("12/26-0000", request.Name);
            Assert.Equal("В456ОР77", request.Transport);
        }

        [Fact]
        public void Odometer_DayDistanceWithTheFuelAtTheCardsRateAndItsCostAtThePrice()
        {
            var wizard = Wizard(ReportType.Odometer, "А123ВС77");
            // The fuel price is set to 50.
            Find<SpinEdit>(wizard, "txtFuelAmount").Value = 50;
            Assert.True(Finish(wizard, From, To));

            var day = Assert.Single(((PlainReport)Control().BuildReport(ReportType.Odometer, wizard))["А123ВС77"].Cast<Renvolix.Monitoring.Core.b2b_report.DrivingReport>());
            Assert.InRange(day.Distance1, 19.5, 20.5);
            // The rate of 12 l per 100 km comes from the vehicle's card, since the wizard sets
            // only the price. For 20 km that gives 2.4 l, and 2.4 × 50 = 120.
            Assert.Equal(12, day.FuelAvg);
            Assert.Equal(day.Distance1 * 12 / 100, day.Fuel, 6);
            Assert.Equal(day.Fuel * 50, day.FuelAmount, 6);
        }

        [Fact]
        public void Battery_SupplyVoltageOfThePointsThatCarryIt()
        {
            var wizard = Wizard(ReportType.power, "В456ОР77");
            Assert.True(Finish(wizard, From, To));

            var values = ((PlainReport)Control().BuildReport(ReportType.power, wizard))["В456ОР77"].Cast<ReportControl.SensorValue>();
            // Five voltage readings, rounded to one decimal, must arrive in this order.
            Assert.Equal(new[] { 12.5, 14, 13.9, 13.9, 12.4 }, values.Select(v => Math.Round(v.Value, 1)));
        }

        [Fact]
        public void ExternalSensors_EachOneWireSensorsReadingsOfThePeriod()
        {
            var wizard = Wizard(ReportType.ExternalSensors, "А123ВС77", "В456ОР77");
            Assert.True(Finish(wizard, From, To));

            var part = Assert.Single((PlainReport)Control().BuildReport(ReportType.ExternalSensors, wizard));
            // The single entry's key joins the vehicle number and the sensor's identifier with a
            // space, although both vehicles were ticked.
            Assert.Equal("А123ВС77 W28FF4A3B1C0401", part.Key);
            Assert.Equal(new[] { 4.5, 5, 6.5, 3.5 }, part.Value.Cast<ReportControl.SensorValue>().Select(v => v.Value));
        }

        [Fact]
        public void SensorPrints_GpsLossSwitchOffAndSensorChangesOfTheTracks()
        {
            foreach (var (type, count) in new[] { (ReportType.Pgps, 1), (ReportType.Boff, 3), (ReportType.Sost, 6) })
            {
                var wizard = Wizard(type, "А123ВС77", "В456ОР77");
                // Switch-offs longer than 40 minutes: the vehicles' long stops.
                Find<SpinEdit>(wizard, "txtParking").Value = type == ReportType.Boff ? 40 : 5;
                Assert.True(Finish(wizard, From, To));
                var rows = (List<Renvolix.Monitoring.Core.b2b_report.Debug>)((Renvolix.Monitoring.Reports.Sensor.SensorReportPrint)Control().BuildReport(type, wizard)).DataSource;
                // Each report type must yield the row count paired with it in the tuple list
                // above.
                Assert.Equal(count, rows.Count);
            }
        }

        [Fact]
        public void Accelerations_RunsWhereTheDeviceMeasuredMoreThanTheWizardsRate()
        {
            var wizard = Wizard(ReportType.Agr, "В456ОР77");
            // 0 to 40 km/h in 5 s: 2.2 m/s², passed once (2.5 at 10:01), not by the 1.5 at 11:01.
            Find<SpinEdit>(wizard, "txtSpeedToPos").Value = 40;
            Assert.True(Finish(wizard, From, To));

            var run = Assert.Single(((PlainReport)Control().BuildReport(ReportType.Agr, wizard))["В456ОР77"].Cast<SpeedReport>());
            // The acceleration run must start at 09:58 UTC.
            Assert.Equal(Yesterday.AddHours(9).AddMinutes(58), run.StartDate.ToUniversalTime());
            Assert.Equal(2.5, run.AccelMax, 3);
        }

        [Fact]
        public void ObjectEntriesAndLongStopsInObjects_FromTheServerForTheChosenObjects()
        {
            var wizard = Wizard(ReportType.Zd, "А123ВС77");
            // Every object is selected, so the entries are limited only by the track.
            Find<ObjectSelect>(wizard).SelectAll();
            Assert.True(Finish(wizard, From, To));
            var entries = ((PlainReport)Control().BuildReport(ReportType.Zd, wizard))["А123ВС77"].Cast<Renvolix.Monitoring.Core.b2b_report.ObjectEntrance>();
            // Entries are sorted by start time, so the repeated "База" shows the vehicle returning
            // to the base.
            Assert.Equal(new[] { "База", "Магазин «Северный»", "База" }, entries.OrderBy(e => e.StartDate).Select(e => e.Name));

            wizard = Wizard(ReportType.ParkingOutZdThanHoursCount, "А123ВС77", "В456ОР77");
            Find<ObjectSelect>(wizard).SelectAll();
            Assert.True(Finish(wizard, From, To));
            // All rows of this report come under the single key "Стоянки", not under vehicle
            // numbers.
            var stops = ((PlainReport)Control().BuildReport(ReportType.ParkingOutZdThanHoursCount, wizard))["Стоянки"].Cast<Renvolix.Monitoring.Core.b2b_report.StopInZoneReport>();
            Assert.Equal(new[] { "База", "Магазин «Северный»", "Склад на Восточной" }, stops.Select(s => s.ObjectName).OrderBy(n => n));
        }

        [Fact]
        public void FuelLevel_LevelsTheFillAndTheFuelUsed()
        {
            var wizard = Wizard(ReportType.UrovTopl, "А123ВС77");
            Assert.True(Finish(wizard, From, To));

            var fuel = Assert.Single(((PlainReport)Control().BuildReport(ReportType.UrovTopl, wizard))["А123ВС77"].Cast<Renvolix.Monitoring.Core.b2b_report.Fuel>());
            // The fuel level starts at 60 and ends at 80.
            Assert.Equal(new double[] { 60, 80 }, new[] { fuel.StartFuel, fuel.EndFuel });
            // Filled 57.6 to 80 at 15:00 (10 % of the 100 l tank or more); used: 20 km at 12 l/100 km.
            Assert.Equal(22.4, Assert.Single(fuel.FuelIns).Capacity, 3);
            // The fuel used is 20 km × 12 / 100 = 2.4 l.
            Assert.Equal(2.4, fuel.SummaryOut, 3);
            // Driving time: the legs that move, 2 × 18 minutes; so the average speed stays under the maximum.
            Assert.Equal(TimeSpan.FromMinutes(36).Ticks, fuel.DrivingTime);
            // 20 km in 36 minutes is about 33.4 km/h, hence the lower bound of 33.
            Assert.InRange(fuel.AvgSpeed, 33, fuel.MaxSpeed);
        }

        [Fact]
        public void Routes_RouteControlRouteSheetAndFinishedRoutes()
        {
            // From the first entry into an object (Б-1 База, 08:00) to the entry it never leaves (Б-1 again, 09:34).
            var wizard = Wizard(ReportType.Kmarsh, "А123ВС77");
            Assert.True(Finish(wizard, From, To));
            // The first entry under the vehicle's number is read as a TransportEntrance.
            var route = (TransportEntrance)((PlainReport)Control().BuildReport(ReportType.Kmarsh, wizard))["А123ВС77"][0];
            Assert.Equal(TimeSpan.FromMinutes(94).Ticks, route.DrivingTime);
            Assert.Equal(new[] { "Б-1", "М-3", "Б-1" }, route.Entrances.OrderBy(e => e.StartDate).Select(e => e.Name));

            // The route sheet of М-002 (in monitoring) and the finished М-000 with its violations: their points' objects.
            foreach (var (type, code, objects) in new[] { (ReportType.Marsh, "М-002", new[] { "Б-1", "М-3" }), (ReportType.FinMarsh, "М-000", new[] { "С-2" }) })
            {
                // No vehicles are ticked; the route lists are filled in during the page loop
                // below.
                wizard = Wizard(type);
                // The routes are listed once the period is chosen.
                Assert.True(Finish(wizard, From, To, () =>
                {
                    var routes = All(wizard).OfType<RouteSelect>().Single();
                    // Ticking waits until the list has a DataSource and then happens once, while
                    // nothing is selected.
                    if (routes.DataSource != null && routes.SelectedRoutes.Count == 0) Tick(routes, code);
                }));
                var plain = (PlainReport)Control().BuildReport(type, wizard);
                // Only the first word of each point's name is compared, in the order the report
                // lists the points.
                Assert.Equal(objects, plain[code].Cast<RoutePoint>().Select(p => p.Name.Split(' ')[0]));
            }
        }

        [Fact]
        public void ReportMap_OnlineWithNoTileServerAddressShowsTheSavedMapType()
        {
            // The cache started as after login; DefaultMap saved as the main map saves the user's choice; online mode
            // with UrlMap at its empty default.
            cache.Start();
            // The map type is saved as its int value under the key DefaultMap.
            cache.SaveSetting(new Renvolix.Monitoring.Core.b2b.Setting { Key = "DefaultMap", Value = (int)MapType.OpenStreetMap });
            string url = Renvolix.Monitoring.Reports.Map.MapView.UrlMap;
            // Both statics are saved first and restored in the finally block, because static
            // values outlive this test.
            bool local = Renvolix.Monitoring.Reports.Map.MapView.LocalMap;
            Renvolix.Monitoring.Reports.Map.MapView.UrlMap = "";
            Renvolix.Monitoring.Reports.Map.MapView.LocalMap = false;
            try
            {
                using (var form = new Form())
                {
                    var map = new Renvolix.Monitoring.Reports.Map.MapView();
                    form.Controls.Add(map);
                    form.Show();
                    // With an empty UrlMap and online mode, the map must come up with the saved
                    // type.
                    Assert.Equal(MapType.OpenStreetMap, map.MapType);
                }
            }
            finally
            {
                Renvolix.Monitoring.Reports.Map.MapView.UrlMap = url;
                Renvolix.Monitoring.Reports.Map.MapView.LocalMap = local;
            }
        }

        [Fact]
        public void EveryButtonOpensItsWizard_AWizardGivenNothingStopsAtItsChecks()
        {
            var opened = new List<string>();
            // On each tick the timer closes every modal form. It records the form's type name,
            // with " (blank)" added when any WizardControl on it has zero height.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The modal forms are copied to a list before any is closed, because closing
                // changes OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // A wizard whose pages are not laid out over the form shows a blank dialog.
                    opened.Add(f.GetType().Name + (All(f).OfType<WizardControl>().All(w => w.Height > 0) ? "" : " (blank)"));
                    f.Close();
                }
            };
            timer.Start();
            try
            {
                var control = Control();
                var buttons = All(control).OfType<ReportButton>().ToList();
                Assert.Equal(23, buttons.Count);
                // OnClick is invoked through reflection. Each button opens its wizard modally, and
                // the timer's closing of the wizard lets the call return so that the loop goes on.
                foreach (var b in buttons) b.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(b, new object[] { EventArgs.Empty });
                Assert.Equal(23, opened.Count);
                // Each name must end in "Wizard", which also fails any entry marked " (blank)".
                Assert.All(opened, name => Assert.EndsWith("Wizard", name));

                // No vehicle ticked: Next stays off on the vehicle page.
                var wizard = Wizard(ReportType.Park);
                // With no vehicle ticked, the wizard must not finish, and SelectedTransports stays
                // null.
                Assert.False(Finish(wizard, From, To));
                Assert.Null(((Renvolix.Monitoring.Reports.Stop.StopWizard)wizard).SelectedTransports);
                // An empty period: the period page says so and keeps the wizard there.
                opened.Clear();
                wizard = Wizard(ReportType.Park, "А123ВС77");
                // A period from From to From is empty. The period page must show a modal message,
                // which the timer records in opened.
                Assert.False(Finish(wizard, From, From));
                Assert.NotEmpty(opened);
            }
            finally
            {
                // The timer is disposed in finally, so it does not go on closing forms in later
                // tests.
                timer.Dispose();
            }
        }
    }
}
