/*
 * Each test builds an editor or list, drives it through Host, Click and Answer, and then reads the
 * result back through Other. Other is a fresh Api proxy, so the checks see what the server stored,
 * not what Cache holds. xUnit makes a new instance per test, so the constructor logs the Cache
 * singleton in as admin1 again each time, and Dispose stops the cache and disposes every form
 * still open. The TestServer fixture is shared by all tests of the class, so whatever one test
 * saves stays on the server for the others. For that reason several tests create their own kits,
 * route or objects instead of changing shared seeded ones.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.TELRILIX.Monitoring;
using Renvolix.TELRILIX.Monitoring.Controls;
using Renvolix.TELRILIX.Monitoring.Controls.Object;
using Renvolix.TELRILIX.Monitoring.Controls.Route;
using Renvolix.TELRILIX.Monitoring.Controls.Sensor;
using Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportPlayer.TimeLine;
using Renvolix.TELRILIX.Monitoring.Controls.TransportDevice;
using Monitoring.Tests.Server;
using Xunit;

namespace Monitoring.Tests.App
{
    /// <summary>
    /// The lists and dialogs inside the editors, driven as a user drives them: the list's
    /// toolbar button is clicked, the dialog that opens is filled and saved, and the host saves
    /// through Cache to the server stand-in.
    /// </summary>
    [Collection("Cache")]
    public class InnerTests : IClassFixture<TestServer>, IDisposable
    {
        /// <summary>
        /// Kept for Other, which needs the server's address to build its own proxy.
        /// </summary>
        readonly TestServer server;
        /// <summary>
        /// The process-wide Cache instance, the same object that the program's editors read and
        /// save through.
        /// </summary>
        readonly Renvolix.Monitoring.Core.Cache cache = Singleton<Renvolix.Monitoring.Core.Cache>.Instance;

        public InnerTests(TestServer server)
        {
            this.server = server;
            cache.Url = server.BaseUrl + "api.asmx";
            cache.SetCredentials("admin1", "admin123");
            // The program keeps the user who logged in and the user's company, as the login form
            // does (Program is internal to the program).
            User user = cache.UserLoginDomain("admin1", "admin123", Guid.Empty, "", "").Item1;
            System.Type program = typeof(DialogForm).Assembly.GetType("Renvolix.TELRILIX.Monitoring.Program");
            program.GetField("CurrentUser").SetValue(null, user);
            program.GetField("Account").SetValue(null, cache.GetAccount(user.AccountId.Value));
        }

        public void Dispose()
        {
            cache.Stop();
            // The main window a test made has gone; dialogs are owned by no window again.
            Renvolix.Monitoring.Core.Cache.AppInstance = null;
            // The forms are copied to an array first, because disposing a form takes it out of
            // Application.OpenForms while that collection is being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                f.Dispose();
        }

        /// <summary>
        /// A second proxy with its own security header and no cache, so each read goes to the
        /// server as it stands after the save.
        /// </summary>
        Api Other() => new Api { Url = server.BaseUrl + "api.asmx", SecurityHeaderValue = new SecurityHeader { Login = "admin1", Password = "admin123" } };

        /// <summary>
        /// Walks the tree depth first with each control before its children, so the controls come
        /// out in tree order.
        /// </summary>
        static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>
        /// Keeps the tree order of All, so index 0 is the first editor of that type met in the
        /// tree.
        /// </summary>
        static List<T> Editors<T>(Control root) where T : Control => All(root).OfType<T>().ToList();

        /// <summary>Shows a control in a window, as the editor that hosts it is shown.</summary>
        static Form Host(Control control)
        {
            // The control fills a window of 900 by 700; DoEvents lets it process its load and
            // layout messages before the test touches it.
            var form = new Form { Size = new System.Drawing.Size(900, 700) };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Clicks a toolbar button of the control by its caption.</summary>
        static void Click(Control root, string caption)
        {
            // First throws if no toolbar item has that caption. The Enabled check makes a disabled
            // button fail the test with its caption, instead of a click that does nothing.
            var item = All(root).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == caption);
            Assert.True(item.Enabled, caption + " is disabled");
            item.PerformClick();
        }

        /// <summary>
        /// Runs a job that opens dialogs; each dialog, as it opens, is answered by the next action and
        /// must close by it (a dialog that stays open fails the test, so a rejected input never hangs it).
        /// </summary>
        static void Answer(Action job, params Action<DialogForm>[] answers)
        {
            // The index of the next answer to use; at the end it must equal the number of answers
            // given.
            int next = 0;
            // A dialog open before the job (the editor being saved) is not one of its answers.
            var seen = new HashSet<Form>(Application.OpenForms.OfType<DialogForm>());
            // The last problem seen in a tick; null means every dialog was answered and closed.
            string failure = null;
            // A Windows Forms timer ticks on the UI thread, so its ticks run only while job pumps
            // messages, for instance inside a modal dialog's loop.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // A message box means an input was refused: its text fails the test.
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name.Contains("MessageBox"));
                    // The message box is closed so the job can go on. No answer is used for it,
                    // and its text is kept as the failure.
                    if (box != null)
                    {
                        failure = string.Join(" ", All(box).Select(c => c.Text));
                        box.Close();
                        return;
                    }
                    // LastOrDefault takes the most recently opened visible dialog that has not
                    // been handled yet.
                    var dialog = Application.OpenForms.OfType<DialogForm>().LastOrDefault(f => f.Visible && !seen.Contains(f));
                    if (dialog == null) return;
                    // Marking the dialog before answering means a later tick never answers it
                    // twice, even if it is still open.
                    seen.Add(dialog);
                    // A dialog beyond the answers given is still marked but gets no action, so it
                    // is still visible below and fails the test.
                    if (next < answers.Length) answers[next++](dialog);
                    if (dialog.Visible)
                    {
                        // An answer is expected to close its dialog, for example by its Save. A
                        // dialog still visible is closed so the job can return, and the failure
                        // names its control's type.
                        failure = "dialog " + dialog.control.GetType().Name + " stayed open";
                        dialog.Close();
                    }
                };
                timer.Start();
                job();
            }
            // Both checks are needed. For example, one answer and a job that opened no dialog
            // leave failure null but next at 0, so the count check fails.
            Assert.Null(failure);
            Assert.Equal(answers.Length, next);
        }

        [Fact]
        public void SensorAddedToAKitIsSaved()
        {
            // Looked up by its identity: the seeded kit with one sensor, which the count of 2
            // below relies on.
            TransportDevice kit = cache.GetTransportDevices().First(d => d.Identity == "356938035643810");
            var list = new TransportDeviceSensorList();
            using (Form form = Host(list))
            {
                // The list works on a new List, so the kit's own Sensors array is unchanged until
                // the test assigns it.
                list.DataSource = new List<SensorMap>(kit.Sensors);
                list.EditMode = true;
                Sensor fuel = cache.GetSensors().First(s => s.Name == "Топливо");

                Answer(() => Click(list, "Добавить"), dialog =>
                {
                    // The first lookup takes the sensor's id and the first spin editor takes the
                    // sensor number 1, which the server check below finds it by.
                    Editors<LookUpEdit>(dialog)[0].EditValue = fuel.Id;
                    Editors<SpinEdit>(dialog)[0].Value = 1;
                    dialog.control.SetCommand("Save");
                });

                // The list's DataSource is the same List that was assigned, now holding the sensor
                // the dialog added.
                var sensors = (List<SensorMap>)(object)list.DataSource;
                Assert.Equal(2, sensors.Count);
                // The list only edits its data; saving the kit through Cache is the host editor's
                // step, done here by the test.
                kit.Sensors = sensors.ToArray();
                cache.SaveTransportDevice(kit);
            }

            // Single requires the server to hold exactly one sensor numbered 1 on the kit.
            SensorMap saved = Other().GetTransportDevices().Single(d => d.Id == kit.Id).Sensors.Single(s => s.Number == 1);
            Assert.Equal(cache.GetSensors().First(s => s.Name == "Топливо").Id, saved.SensorId);
        }

        [Fact]
        public void FuelCalibrationImportedFromAFileIsSavedWithTheKitsFuelSensor()
        {
            string file = Path.GetTempFileName();
            // A header row and three rows of code, litres and tank, with ';' between fields and a
            // comma as decimal separator. The checks below expect 2047,5 to come back as 2047.5
            // and 50,25 as 50.25.
            File.WriteAllLines(file, new[] { "Код;Литры;Бак", "0;0;1", "2047,5;50,25;1", "4095;100;2" });
            TransportDevice kit = cache.GetTransportDevices().First(d => d.Identity == "356938035643809");
            // Number 2 separates this sensor from the kit's others; the server check below finds
            // it by that number.
            var fuel = new SensorMap { SensorId = cache.GetSensors().First(s => s.Name == "Топливо").Id, Number = 2 };
            // The kit's sensor list opens the sensor in its editor, as for a new sensor.
            var edit = new TransportDeviceSensorEdit();
            using (var form = new DialogForm(edit, fuel))
            {
                form.Show();
                Application.DoEvents();
                Answer(() => Click(Editors<FuelCalibrationList>(edit).Single(), "Импорт значений"), dialog =>
                {
                    ((FuelCalibrationImport)dialog.control).FileName = file;
                    // The import dialog is saved with the file already named; Answer fails if it
                    // stays open.
                    dialog.control.SetCommand("Save");
                });
                // Saving the sensor editor only puts the imported rows on the SensorMap. The
                // server sees them only after the kit is saved below.
                edit.SetCommand("Save");
            }
            File.Delete(file);
            // The new sensor is added to the kit's existing sensors rather than replacing them.
            kit.Sensors = kit.Sensors.Concat(new[] { fuel }).ToArray();
            cache.SaveTransportDevice(kit);

            FuelCalibration[] rows = Other().GetTransportDevices().Single(d => d.Id == kit.Id).Sensors.Single(s => s.Number == 2).FuelCalibrations;
            Assert.Equal(new[] { 0, 2047.5, 4095 }, rows.Select(r => r.Code));
            Assert.Equal(new[] { 0, 50.25, 100 }, rows.Select(r => r.Value));
            Assert.Equal(new[] { 1, 1, 2 }, rows.Select(r => r.TankNumber));
        }

        /// <summary>The object's editor as the program opens it (in its own window, for editing), on a seeded object.</summary>
        ObjectEdit OpenObject(string code, out Form form)
        {
            // The program has started the cache by the time an editor opens.
            if (!cache.IsStarted)
                cache.Start();
            // The caller owns the returned window and disposes it; Dispose also disposes any
            // window left open.
            var edit = new ObjectEdit();
            form = new DialogForm(edit, cache.GetObjects().First(o => o.Code == code), true);
            form.Show();
            Application.DoEvents();
            // A monitored object needs a number of its own to be saved.
            All(edit).OfType<BaseEdit>().Single(c => c.Name == "txtObjectNumber").EditValue = code;
            return edit;
        }

        [Fact]
        public void DocumentAttachedToAnObjectIsSavedWithIt()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "договор");
            // The main window runs the editors' background loads.
            using (new MainForm())
            {
                Form form;
                ObjectEdit edit = OpenObject("Б-1", out form);
                var documents = Editors<ObjectDocumentList>(edit).Single();
                // Answer expects exactly one dialog to open from the document list's Добавить and
                // to close on its Save.
                Answer(() => Click(documents, "Добавить"), dialog =>
                {
                    ((ObjectDocumentEdit)dialog.control).FileName = file;
                    // Only an editor of exactly the TextEdit class matches; DevExpress editors
                    // derived from TextEdit, such as MemoEdit, are skipped.
                    Editors<TextEdit>(dialog).First(e => e.GetType() == typeof(TextEdit)).EditValue = "Договор аренды";
                    dialog.control.SetCommand("Save");
                });
                // No answers are given, so any dialog the save opens, or a message box, fails the
                // test.
                Answer(() => edit.SetCommand("Save"));
                // A successful save takes the editor out of edit mode; a refused one would leave
                // it editing.
                Assert.False(edit.EditMode);
                form.Dispose();
            }
            File.Delete(file);

            Document saved = Other().GetObjects().Single(o => o.Code == "Б-1").Documents.Single();
            Assert.Equal("Договор аренды", saved.Name);
            // File.WriteAllText with no encoding writes UTF-8, so decoding the stored bytes as
            // UTF-8 must give the same text back.
            Assert.Equal("договор", System.Text.Encoding.UTF8.GetString(saved.Data));
        }

        [Fact]
        public void ObjectsServiceHoursAreSavedAndTheHistoryTabListsTheChange()
        {
            using (new MainForm())
            {
                Form form;
                ObjectEdit edit = OpenObject("С-2", out form);
                var schedules = Editors<ObjectScheduleList>(edit).Single();
                Answer(() => Click(schedules, "Добавить"), dialog =>
                {
                    var times = Editors<TimeEdit>(dialog);
                    // The times are typed on today's local date. The check below compares only the
                    // time of day after converting the stored values to local time, so the time
                    // zone of the machine does not matter.
                    times[0].EditValue = DateTime.Today.AddHours(10);
                    times[1].EditValue = DateTime.Today.AddHours(12).AddMinutes(30);
                    dialog.control.SetCommand("Save");
                });
                Answer(() => edit.SetCommand("Save"));
                form.Dispose();

                // Single requires the object to have exactly one schedule after the save.
                ObjectSchedule saved = Other().GetObjects().Single(o => o.Code == "С-2").Schedules.Single();
                Assert.Equal(new TimeSpan(10, 0, 0), saved.EntryFrom.ToLocalTime().TimeOfDay);
                Assert.Equal(new TimeSpan(12, 30, 0), saved.EntryTo.ToLocalTime().TimeOfDay);

                // Reopened, the history tab shows the edit the server recorded.
                ObjectEdit again = OpenObject("С-2", out form);
                var history = Editors<Renvolix.TELRILIX.Monitoring.Controls.History.HistoryView>(again).Single();
                // The server's history must have an entry for the change with the action Изменение
                // and a user set.
                Assert.Contains(history.Rows, r => r.Action == "Изменение" && r.User != null);
                form.Dispose();
            }
        }

        [Fact]
        public void KitAddedOnTheTransportsKitTabOutlastsARefreshAndIsSavedAsTheTransports()
        {
            // A kit with an identity no other test uses, saved through the cache; its id is kept
            // for the lookups below.
            Guid kit = cache.SaveTransportDevice(new TransportDevice { Identity = "356938035640001", DeviceId = cache.GetDevices()[0].Id, Status = EntityStatus.ACTIVE });
            Transport transport = cache.GetTransports(true).First(t => t.Number == "В456ОР77");
            // The program has started the cache by the time an editor opens.
            cache.Start();
            var edit = new Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportEdit();
            using (new MainForm())
            using (var form = new DialogForm(edit, transport, true))
            {
                form.Show();
                Application.DoEvents();
                var kits = Editors<Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportDeviceList>(edit).Single();
                Answer(() => Click(kits, "Добавить"), dialog =>
                {
                    // The kit is picked in the dialog's lookup by its id.
                    All(dialog).OfType<BaseEdit>().Single(c => c.Name == "gridLookUpEdit1").EditValue = kit;
                    dialog.control.SetCommand("Save");
                });
                // The cache's periodic refresh comes before the user saves (Start wakes it at once).
                cache.Start();
                // Pumps messages for 60 rounds of 50 ms, about 3 s, so the refresh can reach the
                // open editor before the check.
                for (int i = 0; i < 60; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                // The kit added in the dialog must still be in the list after the refresh, before
                // anything is saved.
                Assert.Contains((IEnumerable<TransportDevice>)(object)kits.DataSource, d => d.Id == kit);
                Answer(() => edit.SetCommand("Save"));
            }

            // The server links the kit to the transport, and the cache lists it among that
            // transport's kits.
            Assert.Equal(transport.Id, Other().GetTransportDevices().Single(d => d.Id == kit).TransportId);
            Assert.Contains(cache.GetTransportDevices(transport.Id), d => d.Id == kit);
        }

        [Fact]
        public void NewKitAddedOnANewTransportsKitTabIsSavedAsItsKit()
        {
            Guid kit = cache.SaveTransportDevice(new TransportDevice { Identity = "356938035640002", DeviceId = cache.GetDevices()[0].Id, Status = EntityStatus.ACTIVE });
            // The program has started the cache by the time an editor opens.
            cache.Start();
            var edit = new Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportEdit();
            using (new MainForm())
            using (var form = new DialogForm(edit, Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportEdit.New(), true))
            {
                form.Show();
                Application.DoEvents();
                // The number typed here is what the transport is found by on the server
                // afterwards.
                All(edit).OfType<BaseEdit>().Single(c => c.Name == "txtNumber").EditValue = "X999XX25";
                var kits = Editors<Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportDeviceList>(edit).Single();
                Answer(() => Click(kits, "Добавить"), dialog =>
                {
                    All(dialog).OfType<BaseEdit>().Single(c => c.Name == "gridLookUpEdit1").EditValue = kit;
                    dialog.control.SetCommand("Save");
                });
                // The save links the kit to the transport it has just created, and the editor closes.
                Answer(() => edit.SetCommand("Save"));
                // The editor leaves edit mode only when the save succeeded.
                Assert.False(edit.EditMode);
            }

            // GetTransports is read through Other, so the id is the one the server gave the new
            // transport.
            Guid transport = Other().GetTransports(false).Single(t => t.Number == "X999XX25").Id;
            Assert.Equal(transport, Other().GetTransportDevices().Single(d => d.Id == kit).TransportId);
            Assert.Contains(cache.GetTransportDevices(transport), d => d.Id == kit);
        }

        [Fact]
        public void RoutePointAddedOnTheObjectIsListedWhenTheObjectIsOpenedAgain()
        {
            // A base route of its own, so the seeded route keeps its points for the other tests.
            Guid routeId = cache.SaveRoute(new Route { Code = "М-009", Type = Renvolix.Monitoring.Core.b2b.RouteType.Base, Status = EntityStatus.Enabled,
                StartDate = new DateTime(1900, 1, 1, 8, 0, 0), FinishDate = new DateTime(1900, 1, 1, 18, 0, 0), Points = new RoutePoint[0] });
            // The new route's id is chosen in the point dialog below.
            using (new MainForm())
            {
                Form form;
                ObjectEdit edit = OpenObject("М-3", out form);
                var points = Editors<ObjectRoutePointList>(edit).Single();
                Answer(() => Click(points, "Добавить"), dialog =>
                {
                    // The route is picked by the id that SaveRoute returned; the times set the
                    // point's window from 12:00 to 13:00.
                    Editors<LookUpEdit>(dialog)[0].EditValue = routeId;
                    var times = Editors<TimeEdit>(dialog);
                    times[0].EditValue = DateTime.Today.AddHours(12);
                    times[1].EditValue = DateTime.Today.AddHours(13);
                    dialog.control.SetCommand("Save");
                });
                Answer(() => edit.SetCommand("Save"));
                form.Dispose();

                ObjectEdit again = OpenObject("М-3", out form);
                // The reopened editor loads its points again, so a point kept only in the first
                // editor would not be listed.
                Assert.Contains(Editors<ObjectRoutePointList>(again).Single().Points, p => p.RouteId == routeId);
                form.Dispose();
            }
        }

        [Fact]
        public void RoutePointAddedToABaseRouteAndMovedUpIsSavedInItsPlace()
        {
            // М-001 is the seeded base route and still holds its two seeded points. The check
            // below expects three points after one is added.
            Route route = cache.GetRoutesBase().First(r => r.Code == "М-001");
            GeoObject store = cache.GetObjects().First(o => o.Code == "С-2");
            var edit = new RouteBaseEdit();
            using (var form = new DialogForm(edit, route, true))
            {
                form.Show();
                Application.DoEvents();
                var list = Editors<RoutePointListBase>(edit).Single();
                Answer(() => Click(list, "Добавить"), dialog =>
                {
                    Editors<LookUpEdit>(dialog)[0].EditValue = store.Id;
                    var times = Editors<TimeEdit>(dialog);
                    times[0].EditValue = DateTime.Today.AddHours(9).AddMinutes(30);
                    times[1].EditValue = DateTime.Today.AddHours(10);
                    dialog.control.SetCommand("Save");
                });
                // The dialog appends the new point at the end of the list.
                Assert.Equal(store.Id, list.RoutePoints.Last().ObjectId);

                // Вверх moves the new point up one place, so of the three points saved, the store
                // is second.
                Click(list, "Вверх");
                Answer(() => edit.SetCommand("Save"));
            }

            RoutePoint[] saved = Other().GetRoutesBase().Single(r => r.Id == route.Id).Points.OrderBy(p => p.Order).ToArray();
            Assert.Equal(3, saved.Length);
            Assert.Equal(store.Id, saved[1].ObjectId);
            // The orders are renumbered from 0 with no gap after the move.
            Assert.Equal(new[] { 0, 1, 2 }, saved.Select(p => p.Order));
        }

        [Fact]
        public void ClickOnAnEventOfTheRouteEventLineOpensItsBalloon()
        {
            // The routes in monitoring are listed once the program has started the cache.
            if (!cache.IsStarted)
                cache.Start();
            var list = new RouteEventList();
            using (Form form = Host(list))
            {
                // DataBind runs with a null argument; the rows come from the routes the started
                // cache holds.
                list.DataBind(null);
                Application.DoEvents();
                var grid = All(list).OfType<DataGridView>().Single();
                int column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "События").Index;
                // The display rectangle of the first row's cell in the События column.
                System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(column, 0, false);

                // The route's first event is the first item of the cell's text.
                var down = typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // OnMouseDown is protected, so it is called by reflection. The press lands 5 px
                // into the cell, at half its height.
                down.Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + cell.Height / 2, 0) });

                // Single requires exactly one balloon to be open after the press.
                var balloon = Application.OpenForms.OfType<Renvolix.TELRILIX.Monitoring.Controls.BaloonPopup.MessageBalloon>().Single();
                Assert.True(balloon.Visible);
                Assert.Equal(LogType.RouteStart, balloon.RouteEvent.EventType);
            }
        }

        [Fact]
        public void PlayersTimeLineStepsThroughTheTransportsTrack()
        {
            Transport transport = cache.GetTransports(true).First(t => t.Number == "А123ВС77");
            DateTime to = DateTime.UtcNow;
            // The distinct ActionDate values of the transport's logs over the last two days, in
            // time order.
            List<DateTime> moments = cache.GetLogsByTransport(transport.Id, to.AddDays(-2), to).Select(l => l.ActionDate).Distinct().OrderBy(d => d).ToList();
            // At least four moments are needed, because the checks below use indexes 2 and 3.
            Assert.True(moments.Count > 3);
            var line = new TimeLine();
            using (Form form = Host(line))
            {
                line.Maximum = moments.Count;
                line.Dates = moments;
                var clicked = new List<int>();
                line.ValueMouseClick += (s, value, date) => { clicked.Add(value); Assert.Equal(moments[value], date); };

                // A moment between two points makes the earlier one current.
                line.Date = moments[2].AddTicks((moments[3] - moments[2]).Ticks / 2);
                Assert.Equal(2, line.Value);
                Assert.Equal(moments[0], line.Interval.Start);
                Assert.Equal(moments.Last(), line.Interval.End);

                // Clicking at the last moment's place steps there.
                int x = Enumerable.Range(0, line.ClientSize.Width).First(px => line.IndexAt(px) == moments.Count - 1);
                var click = typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // OnMouseClick is protected and is called by reflection. The handler above records
                // each value and checks that its date is moments[value].
                click.Invoke(line, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, 5, 0) });
                // Exactly one click is reported, with the last index, and the line's date becomes
                // the last moment.
                Assert.Equal(new[] { moments.Count - 1 }, clicked);
                Assert.Equal(moments.Last(), line.Date);
            }
        }

        [Fact]
        public void SensorsDeletedFromAKitLastRowFirstLeaveItsListEmpty()
        {
            TransportDevice kit = cache.GetTransportDevices().First(d => d.Identity == "356938035643810");
            Sensor fuel = cache.GetSensors().First(s => s.Name == "Топливо");
            // Two rows: the kit's first seeded sensor and a new fuel sensor numbered 1.
            var sensors = new List<SensorMap> { kit.Sensors[0], new SensorMap { TransportDeviceId = kit.Id, SensorId = fuel.Id, Number = 1 } };
            var list = new TransportDeviceSensorList();
            using (Form form = Host(list))
            using (var timer = new Timer { Interval = 100 })
            {
                list.DataSource = sensors;
                list.EditMode = true;
                // The delete question is answered Yes.
                timer.Tick += (s, e) =>
                {
                    // Setting DialogResult on a form shown modally closes it, so each question is
                    // answered Yes within a tick.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToArray())
                        box.DialogResult = DialogResult.Yes;
                };
                timer.Start();
                var view = All(list).OfType<DevExpress.XtraGrid.GridControl>().Single().MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                // The last row is focused, so the first delete removes the new fuel sensor.
                view.FocusedRowHandle = 1;

                Click(list, "Удалить");
                Application.DoEvents();
                // The list deletes from the very List it was given, so the test reads what is left
                // straight from sensors.
                Assert.Equal(new[] { kit.Sensors[0].SensorId }, sensors.Select(m => m.SensorId));
                Click(list, "Удалить");
                Application.DoEvents();
                Assert.Empty(sensors);
                // After the second delete, both the List and the grid have no rows.
                Assert.Equal(0, view.RowCount);
            }
        }

        [Fact]
        public void ObjectSavedByAUserWithoutMonitoringRightsStaysMonitoredInItsCategory()
        {
            // demo01 reads objects, but not their monitoring fields.
            cache.SetCredentials("demo01", "demo01");
            // Only this test logs in as demo01. xUnit makes a new instance for the next test,
            // whose constructor logs admin1 in again.
            Program.CurrentUser = cache.UserLoginDomain("demo01", "demo01", Guid.Empty, "", "").Item1;
            // The object's state is read first as admin1 through Other; both flags are what the
            // save must keep.
            GeoObject before = Other().GetObjects().Single(o => o.Code == "Б-1");
            Assert.True(before.Monitored);
            Assert.NotNull(before.CategoryId);
            cache.Start();
            var edit = new ObjectEdit();
            using (new MainForm())
            using (var form = new DialogForm(edit, cache.GetObjects().First(o => o.Code == "Б-1"), true))
            {
                form.Show();
                Application.DoEvents();
                // The editor is saved unchanged; no dialog or message box may open.
                Answer(() => edit.SetCommand(new CommandEventArgs("Save")));
                Assert.False(edit.EditMode);
            }

            GeoObject saved = Other().GetObjects().Single(o => o.Code == "Б-1");
            Assert.True(saved.Monitored);
            // The save by a user who cannot see the monitoring fields must leave Monitored set and
            // CategoryId unchanged on the server.
            Assert.Equal(before.CategoryId, saved.CategoryId);
        }

        [Fact]
        public void TransportsCommentKeepsItsTwoLinesWhenTheCardIsSavedAgain()
        {
            Transport transport = Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportEdit.New();
            transport.Number = "К100КК77";
            // The new transport's id comes from the server and is used for the kit and the lookups
            // below.
            transport.Id = cache.SaveTransport(transport);
            // An active transport is saved with its kit.
            cache.SaveTransportDevice(new TransportDevice { Identity = "356938035640003", DeviceId = cache.GetDevices()[0].Id, Status = EntityStatus.ACTIVE, TransportId = transport.Id, Sensors = new SensorMap[0] });
            cache.Start();
            using (new MainForm())
                foreach (string comment in new[] { "строка1\r\nстрока2", null })
                {
                    var edit = new Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportEdit();
                    // Each round reads the transport from the cache again, so the second round
                    // opens the card as the first save left it.
                    using (var form = new DialogForm(edit, cache.GetTransports(true).GetByKey(transport.Id), true))
                    {
                        form.Show();
                        Application.DoEvents();
                        // Typed the first time; the second time the card is saved as it opens.
                        if (comment != null)
                            All(edit).OfType<MemoEdit>().Single(c => c.Name == "txtComent").EditValue = comment;
                        // The save must succeed with no dialog or message box in both rounds.
                        Answer(() => edit.SetCommand(new CommandEventArgs("Save")));
                    }
                }

            // The server keeps the two lines (its transport stores a line break as "\n").
            Assert.Equal(new[] { "строка1", "строка2" }, Other().GetTransports(false).Single(t => t.Id == transport.Id).Comment.Split('\n'));
        }

        [Fact]
        public void TwoObjectsSelectedApartInTheObjectsListAreTheOnesDeleted()
        {
            // Four objects of its own, so the deletion touches none of the seeded ones.
            foreach (string code in new[] { "Ю-1", "Ю-2", "Ю-3", "Ю-4" })
                cache.SaveObject(new GeoObject { Code = code, Name = "Объект " + code, Status = EntityStatus.Active, Radius = 100, X = 37.5, Y = 55.5 });
            var list = new ObjectList();
            // The list is activated before it is shown.
            list.SetCommand(CommandEventArgs.Activate);
            using (Form form = Host(list))
            using (var timer = new Timer { Interval = 100 })
            {
                var view = list.GridView;
                Func<string, int> row = code => Enumerable.Range(0, view.RowCount).Single(h => ((GeoObject)view.GetRow(h)).Code == code);
                view.ClearSelection();
                // Ю-1 and Ю-3 are selected with Ю-2 between them, so a deletion of a range rather
                // than of the selected rows would show in the result.
                view.SelectRow(row("Ю-1"));
                view.SelectRow(row("Ю-3"));
                // The delete question is answered Yes.
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToArray())
                        box.DialogResult = DialogResult.Yes;
                };
                timer.Start();
                // The Delete key pressed in the list.
                var key = typeof(DataGridView).GetMethod("ProcessDataGridViewKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // ProcessDataGridViewKey is not public, so Delete is sent to the inner grid by
                // reflection; the timer answers the question with Yes.
                key.Invoke(All(list).OfType<DataGridView>().Single(), new object[] { new KeyEventArgs(Keys.Delete) });
                Application.DoEvents();
            }

            // Only the two objects that were not selected remain among the Ю- objects on the
            // server.
            Assert.Equal(new[] { "Ю-2", "Ю-4" }, Other().GetObjects().Select(o => o.Code).Where(c => c.StartsWith("Ю-")).OrderBy(c => c));
        }
    }
}
