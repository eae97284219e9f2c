/*
 * Runs the monitoring client's WinForms controls against the test server and checks values that
 * one part of the code saves and another part reads back. The constructor points the shared
 * singleton cache at the server, logs in, and fills the static Program user and account before any
 * test runs. Helpers walk control trees, read private fields by reflection, find toolbar buttons
 * by caption, host a control in a shown form, and pump window messages until a condition holds.
 * Dispose closes every registered form and stops the cache after each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GMap.NET;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.TELRILIX.Monitoring;
using Renvolix.TELRILIX.Monitoring.Controls;
using Renvolix.TELRILIX.Monitoring.Controls.Category;
using Renvolix.TELRILIX.Monitoring.Controls.Route;
using Renvolix.TELRILIX.Monitoring.Controls.Transport;
using Monitoring.Tests.Server;
using Xunit;

namespace Monitoring.Tests.App
{
    using Cache = Renvolix.Monitoring.Core.Cache;

    /// <summary>
    /// Values the code writes under one name and reads under another: each job
    /// run through the control that reads the value, against the server stand-in.
    /// </summary>
    [Collection("Cache")]
    public class JoinsTests : IClassFixture<TestServer>, IDisposable
    {
        /// <summary>
        /// Every test uses this same process-wide instance, so state carries over between tests.
        /// The "Cache" collection makes xUnit run these tests one at a time rather than in
        /// parallel.
        /// </summary>
        readonly Cache cache = Singleton<Cache>.Instance;
        /// <summary>
        /// Forms shown during a test are registered here so Dispose can release them.
        /// </summary>
        readonly List<Form> forms = new List<Form>();

        public JoinsTests(TestServer server)
        {
            // This has to be set before the login calls below, because they go through this URL.
            cache.Url = server.BaseUrl + "api.asmx";
            cache.SetCredentials("admin1", "admin123");
            // Item1 of the returned tuple is the user. AccountId.Value on the next line throws if
            // that user has no account id.
            Program.CurrentUser = cache.UserLoginDomain("admin1", "admin123", Guid.Empty, "", "").Item1;
            Program.Account = cache.GetAccount(Program.CurrentUser.AccountId.Value);
        }

        public void Dispose()
        {
            // Forms are disposed first, then the cache is stopped, and then the static AppInstance
            // is cleared, so the next test starts without them.
            forms.ForEach(f => f.Dispose());
            cache.Stop();
            Cache.AppInstance = null;
        }

        /// <summary>
        /// Returns every descendant depth-first, each child followed by its own subtree, and leaves
        /// out the root itself. For a root with A (which holds A1) and B, it yields A, A1, B.
        /// </summary>
        static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>
        /// Throws if no private instance field has that name, because GetValue is then called on
        /// null. It also throws if the field's value is not a T.
        /// </summary>
        static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        /// <summary>
        /// Searches every ToolStrip in the tree and throws InvalidOperationException if no item has
        /// exactly this Text.
        /// </summary>
        static ToolStripItem Button(Control root, string caption) => All(root).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == caption);

        Form Host(Control control)
        {
            var form = new Form { Size = new System.Drawing.Size(1000, 800) };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            forms.Add(form);
            // DoEvents lets queued window messages be handled before the caller touches the
            // control.
            form.Show();
            Application.DoEvents();
            return form;
        }

        static void Wait(Func<bool> done)
        {
            // Polls at most 200 times with 50 ms sleeps, about 10 seconds, and returns early once
            // done is true. It never fails on timeout; the caller's assert after it reports that.
            for (int i = 0; i < 200 && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        [Fact]
        public void MapTypesAreTheEditorsTypesAndAnObjectStandsOnceAfterItMoves()
        {
            // The map's type lists (MapView: Device + Vehicle, GeoObjectType) hold the types the
            // transport and object editors give (TRANSPORT, Object).
            Assert.All(cache.GetTransports(true), t => Assert.Contains(t.EnumerationId.Value, cache.GetEnumeration(EntityType.Vehicle).Select(e => e.Id)));
            GeoObject store = cache.GetObjects().Single(o => o.Code == "С-2");
            Assert.Contains(store.EnumerationId.Value, cache.GetEnumeration(EntityType.GeoObjectType).Select(e => e.Id));

            using (var map = new GMapView { Size = new System.Drawing.Size(600, 400), LoadAllItems = true })
            {
                var objects = new ObjectLayer(map, "Objects");
                map.Layers.Add(objects);
                // The monitoring map loads its layers twice at its start.
                objects.LoadData();
                // The second load must not add a duplicate marker, because Single below throws if
                // it finds two.
                objects.LoadData();
                MapMarker marker = objects.Markers.Single(m => m.Id == store.Id);
                // With all items loaded, the object keeps its own type (GeozoneType) and is shown with it.
                Assert.Equal(store.EnumerationId, (Guid?)marker.Tag);

                GeoObject moved = cache.GetAllObjects().Single(o => o.Id == store.Id);
                moved.X += 0.01;
                cache.SaveObject(moved);
                // Lets the map handle the save before the marker is looked up again.
                Application.DoEvents();
                marker = objects.Markers.Single(m => m.Id == store.Id);
                Assert.Equal(moved.X, marker.Position.Lng, 6);
            }
        }

        [Fact]
        public void TransportsCurrentWorkDrawsTheSeededDaysTrackWithItsDistance()
        {
            Transport transport = cache.GetTransports(true).Single(t => t.Number == "А123ВС77");
            // The cache is started here and is stopped again in Dispose.
            cache.Start();
            var activity = new TransportActivity();
            Host(activity);
            forms.Add(new MainForm());
            activity.DataBind(transport);
            Button(activity, "Вчера").PerformClick();
            GMapView map = activity.GetMapView();
            // The trace layer fills asynchronously, so the test waits for more than one marker
            // instead of asserting at once.
            Wait(() => map["Trace"].Markers.Count > 1);

            Assert.True(map["Trace"].Markers.Count > 1);
            // Takes the second space-separated word of the tooltip and turns a decimal comma into
            // a dot. A word such as "12,5" parses to 12.5 with the invariant culture.
            double km = double.Parse(map["Trace"].ToolTip.Split(' ')[1].Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
            Assert.True(km > 0, map["Trace"].ToolTip);
        }

        [Fact]
        public void CategoryEventsSavedWithNoEmailReopenAsSavedAndAChangedEventStaysOneOfItsType()
        {
            var category = cache.GetCategories().First();
            category.WorkstationId = cache.GetWorkstations().First().Id;
            var edit = new CategoryEdit();
            var dialog = new DialogForm(edit, category, true);
            forms.Add(dialog);
            dialog.Show();
            Application.DoEvents();
            // The event values are set through the editor's private fields, bypassing its UI.
            Field<CategoryEventControl>(edit, "ctrlSpeedControl").Value = new CategoryEvent { CategoryEventParam = 110 };
            Field<CategoryEventControl>(edit, "ctrlStopOverTime").Value = new CategoryEvent { CategoryEventParam = 45 };

            // The Email is empty and the other rows with mail are off: the category saves.
            edit.SetCommand("Save");
            Assert.False(edit.EditMode);

            var again = new CategoryEdit();
            Host(again);
            // The category is read back from the cache and bound to a fresh editor, so the
            // assertions check what was saved rather than the objects set above.
            again.DataBind(cache.GetCategories().Single(c => c.Id == category.Id));
            Assert.Equal(110, Field<CategoryEventControl>(again, "ctrlSpeedControl").Value.CategoryEventParam);
            Assert.Equal(45, Field<CategoryEventControl>(again, "ctrlStopOverTime").Value.CategoryEventParam);

            // Opened again at once (the save keeps the server's copy, its events' ids): the speed changed to 120, the stop unticked.
            var change = new CategoryEdit();
            forms.Add(new DialogForm(change, cache.GetCategories().Single(c => c.Id == category.Id), true));
            forms.Last().Show();
            Application.DoEvents();
            // This time the inner spin and check editors are changed, the way a user would,
            // instead of assigning Value.
            Field<DevExpress.XtraEditors.SpinEdit>(Field<CategoryEventControl>(change, "ctrlSpeedControl"), "spinEditMin").Value = 120;
            Field<DevExpress.XtraEditors.CheckEdit>(Field<CategoryEventControl>(change, "ctrlStopOverTime"), "chkOn").Checked = false;
            change.SetCommand("Save");

            // This is a separate client with the same credentials that reads the server directly,
            // without going through the cache.
            var saved = new Api { Url = cache.Url, SecurityHeaderValue = new SecurityHeader { Login = "admin1", Password = "admin123" } }
                .GetCategories().Single(c => c.Id == category.Id);
            // Exactly one event must remain, the speed event at 120. Turning off the stop event
            // removes it entirely, and the changed speed event is not duplicated.
            Assert.Equal(new[] { (LogType.SpeedExceed, 120) }, saved.Events.Select(e => (e.CategoryEventType, e.CategoryEventParam)));
            again.DataBind(cache.GetCategories().Single(c => c.Id == category.Id));
            Assert.Equal(120, Field<CategoryEventControl>(again, "ctrlSpeedControl").Value.CategoryEventParam);
            Assert.Null(Field<CategoryEventControl>(again, "ctrlStopOverTime").Value);
        }

        [Fact]
        public void ActiveBaseRouteMakesWorkRoutesAndAWorkRoutesPointOfTomorrowIsEditable()
        {
            // The route editor's "Активный" (Approved) enables the list's command.
            Route routeBase = cache.GetRoutesBase().Single(r => r.Code == "М-001");
            routeBase.Status = EntityStatus.Approved;
            var list = new RouteBaseList();
            Host(list);
            // The command is issued before CurrentItem is set; the assert then reads the create
            // button's Enabled state.
            list.SetCommand(CommandEventArgs.Activate);
            list.CurrentItem = routeBase;
            Assert.True(Field<DevExpress.XtraBars.BarButtonItem>(list, "btnCreateRouteWork").Enabled);

            // A work route (RouteBaseList makes them as Work) of tomorrow: its point is shifted.
            Route work = cache.GetRoutesNotStarted().Single(r => r.Code == "М-003");
            var points = new RoutePointList();
            Host(points);
            points.DataBind(work);
            points.EditMode = true;
            DateTime from = points.Points[0].EntryFrom;
            // Clicking the button opens the shift dialog. A UI-thread timer checks every 100 ms
            // for a visible form of type ObjectsShift, fills it in and presses OK, so the click
            // can complete.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "ObjectsShift");
                    if (dialog == null) return;
                    // All points, one hour later.
                    Field<DevExpress.XtraEditors.RadioGroup>(dialog, "rdoMode").SelectedIndex = 2;
                    // Only the time of day, 01:00, matters here, which is why the expected entry
                    // time is one hour later.
                    Field<DevExpress.XtraEditors.TimeEdit>(dialog, "txtShift").EditValue = DateTime.Today.AddHours(1);
                    All(dialog).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "OK").PerformClick();
                };
                timer.Start();
                Button(points, "Сместить время заезда").PerformClick();
            }
            // The first point's entry start must be exactly one hour later than before the shift.
            Assert.Equal(from.AddHours(1), points.Points[0].EntryFrom);
        }
    }
}
