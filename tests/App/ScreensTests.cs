/*
 * Drives the main window's list sections and their editors against the test server through the
 * shared cache singleton. A test opens a list as the main window would (Open), reads its grid rows
 * (Rows), and opens an editor on a new entity in a DialogForm (Edit). Saves run inside Boxes,
 * which answers every message box and collects its text. Section chains these steps: one save with
 * the required field empty, then a filled save that must leave edit mode, add the item to the list
 * and write the saved id back into the entity. Every window a test makes is kept in forms and
 * disposed with the cache stopped afterwards; further tests cover the dictionary editor, the bin,
 * the map, the monitoring list and a user's transport permissions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.TELRILIX.Monitoring;
using Renvolix.TELRILIX.Monitoring.Controls;
using Renvolix.TELRILIX.Monitoring.Controls.Category;
using Renvolix.TELRILIX.Monitoring.Controls.Client;
using Renvolix.TELRILIX.Monitoring.Controls.Device;
using Renvolix.TELRILIX.Monitoring.Controls.Dictionary;
using Renvolix.TELRILIX.Monitoring.Controls.Driver;
using Renvolix.TELRILIX.Monitoring.Controls.Enumeration;
using Renvolix.TELRILIX.Monitoring.Controls.GpsLabel;
using Renvolix.TELRILIX.Monitoring.Controls.Map;
using Renvolix.TELRILIX.Monitoring.Controls.Group;
using Renvolix.TELRILIX.Monitoring.Controls.MonitoredObject;
using Renvolix.TELRILIX.Monitoring.Controls.Request;
using Renvolix.TELRILIX.Monitoring.Controls.Route;
using Renvolix.TELRILIX.Monitoring.Controls.Sensor;
using Renvolix.TELRILIX.Monitoring.Controls.SensorTemplate;
using Renvolix.TELRILIX.Monitoring.Controls.Trash;
using Renvolix.TELRILIX.Monitoring.Controls.User;
using Renvolix.TELRILIX.Monitoring.Controls.Workstation;
using Renvolix.TELRILIX.Monitoring.Controls.Transport;
using Monitoring.Tests.Server;
using Xunit;
using ListControl = Renvolix.TELRILIX.Monitoring.Controls.ListControl;
using KitEdit = Renvolix.TELRILIX.Monitoring.Controls.TransportDevice.TransportDeviceEdit;
using KitList = Renvolix.TELRILIX.Monitoring.Controls.TransportDevice.TransportDeviceList;

namespace Monitoring.Tests.App
{
    /// <summary>
    /// The main window's sections: each list made as MainForm.GetListControl makes it, shown,
    /// against the server stand-in; its editor on a new item as ViewControl.Edit opens it (DialogForm,
    /// edit mode), saved first with the required field empty, then filled.
    /// </summary>
    [Collection("Cache")]
    public class ScreensTests : IClassFixture<TestServer>, IDisposable
    {
        /// <summary>
        /// The cache is one process-wide instance; the "Cache" collection keeps xUnit from running
        /// these tests in parallel with other classes that point it elsewhere.
        /// </summary>
        readonly Renvolix.Monitoring.Core.Cache cache = Singleton<Renvolix.Monitoring.Core.Cache>.Instance;
        /// <summary>
        /// Every host window and dialog a test opens, so Dispose can close all of them even when an
        /// assertion fails midway.
        /// </summary>
        readonly List<Form> forms = new List<Form>();
        readonly TestServer server;

        public ScreensTests(TestServer server)
        {
            // Kept for Other and for the map search address in the map test.
            this.server = server;
            // Point the cache at the test server's api.asmx and log in as admin1; the first item
            // of the login result becomes the program's current user, whom the lists and editors
            // consult.
            cache.Url = server.BaseUrl + "api.asmx";
            cache.SetCredentials("admin1", "admin123");
            Program.CurrentUser = cache.UserLoginDomain("admin1", "admin123", Guid.Empty, "", "").Item1;
        }

        public void Dispose()
        {
            // Windows go first, then the cache stops; clearing AppInstance leaves the next test's
            // dialogs with no owner window.
            forms.ForEach(f => f.Dispose());
            cache.Stop();
            Renvolix.Monitoring.Core.Cache.AppInstance = null;
        }

        /// <summary>Another client of the same server.</summary>
        Api Other() => new Api { Url = server.BaseUrl + "api.asmx", SecurityHeaderValue = new SecurityHeader { Login = "admin1", Password = "admin123" } };

        /// <summary>
        /// Depth-first walk of every control below root, each parent listed before its own
        /// children; root itself is not included.
        /// </summary>
        static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>The i-th editor of exactly that type (TextEdit is not its subclasses).</summary>
        static T Field<T>(Control root, int i = 0) where T : Control => All(root).Where(c => c.GetType() == typeof(T)).Cast<T>().ElementAt(i);

        /// <summary>
        /// Row text for assertions, taken from the first of these properties that exists on the
        /// row's type and holds a non-null string; for example, a row with a null Name and a Code
        /// of "Б-1" yields "Б-1". Null when none matches.
        /// </summary>
        static string Name(object row) => new[] { "Name", "Code", "Identity", "StartPoint" }
            .Select(p => row.GetType().GetProperty(p)?.GetValue(row) as string).FirstOrDefault(s => s != null);

        static List<object> Rows(ListControl list)
        {
            // Reloads the list and pumps messages so the grid has bound the new data before its
            // rows are read by index.
            list.RefreshData();
            Application.DoEvents();
            return Enumerable.Range(0, list.GridView.RowCount).Select(i => list.GridView.GetRow(i)).ToList();
        }

        /// <summary>Runs a job; each message box that opens meanwhile is answered Yes/OK and its text kept.</summary>
        static List<string> Boxes(Action job)
        {
            var texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread even while a modal message box runs its
            // own loop, so the tick can find and answer a box that job is waiting on.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Matched by type name and visibility, since a box that has just been answered
                    // may still be listed among the open forms.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                    if (box == null) return;
                    // The box's text is read from its private field msgbox_text by reflection.
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    // Setting DialogResult ends the box's modal loop, so the code that showed it
                    // receives Yes and job carries on.
                    box.DialogResult = DialogResult.Yes;
                };
                // Started before job so that a box shown synchronously inside job is caught; the
                // DoEvents after job lets a pending tick run. If no box appears, the list is
                // empty.
                timer.Start();
                job();
                Application.DoEvents();
            }
            return texts;
        }

        /// <summary>As MainForm.GetListControl: new, Activate, the saved layout; then shown.</summary>
        T Open<T>() where T : ListControl, new()
        {
            // Docked to fill the 900×700 host window from Show, so the grid has room to lay out
            // its rows.
            var list = new T { Dock = DockStyle.Fill };
            list.SetCommand(CommandEventArgs.Activate);
            list.RestoreUserSettings();
            Show(list);
            return list;
        }

        void Show(Control control)
        {
            // The host is added to forms before it is shown so that it is disposed even if showing
            // fails; DoEvents lets the handle creation and first load run.
            var form = new Form { Size = new System.Drawing.Size(900, 700) };
            form.Controls.Add(control);
            forms.Add(form);
            form.Show();
            Application.DoEvents();
        }

        /// <summary>The editor in its window on a new item; the window closes when the save succeeds.</summary>
        T Edit<T>(Entity item) where T : ViewControl, new()
        {
            var edit = new T();
            // The dialog receives the new item; the assertion below checks that it opens straight
            // into editing, which every Save step in Section relies on.
            var dialog = new DialogForm(edit, item);
            forms.Add(dialog);
            dialog.Show();
            Application.DoEvents();
            Assert.True(edit.EditMode);
            return edit;
        }

        /// <summary>
        /// One section: the list shows a seeded item; saving the new item with the required field
        /// empty shows the editor's message and keeps editing; filled, it saves and joins the list.
        /// </summary>
        void Section<TList, TEdit>(string seeded, Entity item, string required, Action<TEdit> fill, string created)
            where TList : ListControl, new() where TEdit : ViewControl, new()
        {
            TList list = Open<TList>();
            // The seeded row proves the list loaded from the server before anything is created.
            Assert.Contains(seeded, Rows(list).Select(Name));

            TEdit edit = Edit<TEdit>(item);
            // Exactly one message is expected, and it must be the editor's text for the empty
            // required field.
            Assert.Equal(new[] { required }, Boxes(() => edit.SetCommand("Save")));
            // A refused save leaves the editor in edit mode, so fill can still type into its
            // fields.
            Assert.True(edit.EditMode);
            fill(edit);
            // After fill, a save must show no message at all.
            Assert.Empty(Boxes(() => edit.SetCommand("Save")));

            // A successful save ends editing; the refreshed list must then show the created name.
            Assert.False(edit.EditMode);
            Assert.Contains(created, Rows(list).Select(Name));
            // The id the cache last saved must be the one written into the same entity the editor
            // was given.
            Assert.Equal(cache.LastSaveId, item.Id);
        }

        /// <summary>
        /// Editors with one required text field: the first plain TextEdit is the name, and the
        /// created row is found by that name.
        /// </summary>
        [Fact]
        public void Groups() => Section<GroupList, GroupEdit>("Северный участок", GroupEdit.New(),
            "Наименование группы - обязательное поле и не может быть пустым", e => Field<TextEdit>(e).EditValue = "Восточный участок", "Восточный участок");

        [Fact]
        public void Clients() => Section<ClientList, ClientEdit>("Иванов Иван Иванович", ClientEdit.New(),
            "Наименование клиента - обязательное поле и не может быть пустым", e => Field<TextEdit>(e).EditValue = "Смирнова Анна", "Смирнова Анна");

        [Fact]
        public void PartnersWithTheirDirections() => Section<PartnerList, PartnerEdit>("ООО «Попутчик»", PartnerEdit.New(),
            "Наименование партнера - обязательное поле и не может быть пустым", e => Field<TextEdit>(e).EditValue = "ООО «Трасса»", "ООО «Трасса»");

        /// <summary>
        /// Both the seeded and the created row are expected to read Москва, the value typed into
        /// the first TextEdit; the required message concerns that same field.
        /// </summary>
        [Fact]
        public void CommonDirections() => Section<DirectionList, DirectionEdit>("Москва", DirectionEdit.New(), "Укажите пункт отправления", e =>
        {
            // First and second plain TextEdit in control order, filled as departure and
            // destination.
            Field<TextEdit>(e, 0).EditValue = "Москва";
            Field<TextEdit>(e, 1).EditValue = "Клин";
        }, "Москва");

        [Fact]
        public void ObjectCategories() => Section<ObjectCategoryList, ObjectCategoryEdit>("Склады и базы", ObjectCategoryEdit.New(),
            "Наименование категории - обязательное поле и не может быть пустым", e => Field<TextEdit>(e).EditValue = "Банкоматы", "Банкоматы");

        [Fact]
        public void Drivers() => Section<DriverList, DriverEdit>("Петров Пётр Петрович", DriverEdit.New(),
            "ФИО водителя - обязательное поле и не может быть пустым", e => Field<TextEdit>(e).EditValue = "Кузнецов Олег", "Кузнецов Олег");

        /// <summary>
        /// Code in the first field, name in the second; Name reads the Name property before Code,
        /// so the row is matched by the name.
        /// </summary>
        [Fact]
        public void Devices() => Section<DeviceList, DeviceEdit>("Трекер GT-100", DeviceEdit.New(), "Код устройства - обязательное поле и не может быть пустым", e =>
        {
            Field<TextEdit>(e, 0).EditValue = "GT-200";
            Field<TextEdit>(e, 1).EditValue = "Трекер GT-200";
        }, "Трекер GT-200");

        [Fact]
        public void SensorsWithAUniqueNumber() => Section<SensorList, SensorEdit>("Зажигание", SensorEdit.New(),
            "Наименование датчика - обязательное поле и не может быть пустым", e =>
            {
                Field<TextEdit>(e).EditValue = "Дверь";
                // Number 1 is the fuel sensor's: refused, then a free one.
                Field<SpinEdit>(e).EditValue = 1m;
                // Still inside fill and still editing: this extra save must be refused with
                // exactly the duplicate-number message before the free number 5 replaces it.
                Assert.Equal(new[] { "Сохранение невозможно. Датчик с номером 1 уже существует" }, Boxes(() => e.SetCommand("Save")));
                Field<SpinEdit>(e).EditValue = 5m;
            }, "Дверь");

        /// <summary>
        /// The seeded name is read from the cache's first template rather than written out.
        /// </summary>
        [Fact]
        public void SensorTemplates() => Section<SensorTemplateList, SensorTemplateEdit>(cache.GetSensorTemplates().First().Name, SensorTemplateEdit.New(),
            "Наименование шаблона - обязательное поле и не может быть пустым", e => Field<TextEdit>(e).EditValue = "Грузовик", "Грузовик");

        [Fact]
        public void OnBoardKits() => Section<KitList, KitEdit>("356938035643809", KitEdit.New(), "Устройство - обязательное поле и не может быть не выбрано", e =>
        {
            // The first LookUpEdit takes the first device's id; the number typed into the first
            // TextEdit is the expected row text.
            Field<LookUpEdit>(e, 0).EditValue = cache.GetDevices().First().Id;
            Field<TextEdit>(e, 0).EditValue = "356938035643811";
        }, "356938035643811");

        [Fact]
        public void GpsLabels() => Section<GpsLabelList, GpsLabelEdit>(cache.GetGpsLabels().First().Name, GpsLabelEdit.New(),
            "Наименование GPS метки - обязательное поле и не может быть пустым", e =>
            {
                Field<TextEdit>(e).EditValue = "Метка курьера";
                // A category must also be chosen in the only LookUpEdit for this save to pass.
                Field<LookUpEdit>(e).EditValue = cache.GetCategories().First().Id;
            }, "Метка курьера");

        /// <summary>A route holds at least one active object visited within its period.</summary>
        static void AddPoint(Control edit, DateTime from)
        {
            // Read from the singleton because this helper is static; any active object can serve
            // as the route's point.
            GeoObject target = Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetObjects().First(o => o.Status == EntityStatus.Active);
            ((List<RoutePoint>)(object)All(edit).OfType<ListInnerControl>().Single().DataSource)
                .Add(new RoutePoint { ObjectId = target.Id, EntryFrom = from.AddHours(1), EntryTo = from.AddHours(2) });
        }

        /// <summary>
        /// LookUpEdit 0 takes a transport and LookUpEdit 2 a category; the point is placed on
        /// today, starting from 08:00 local time converted to UTC.
        /// </summary>
        [Fact]
        public void NotStartedRoutes() => Section<RouteList, RouteEdit>(cache.GetRoutesNotStarted().First().Code, RouteEdit.New(),
            "Наименование маршрута - обязательное поле и не может быть пустым", e =>
            {
                Field<TextEdit>(e).EditValue = "М-100";
                Field<LookUpEdit>(e, 0).EditValue = cache.GetTransports(true).First().Id;
                Field<LookUpEdit>(e, 2).EditValue = cache.GetCategories().First().Id;
                AddPoint(e, DateTime.Today.AddHours(8).ToUniversalTime());
            }, "М-100");

        /// <summary>
        /// Base routes place their point on the fixed day 1 January 1900, 08:00 local converted to
        /// UTC, so its window is 09:00–10:00 on that day.
        /// </summary>
        [Fact]
        public void BaseRoutes() => Section<RouteBaseList, RouteBaseEdit>("М-001", RouteBaseEdit.New(),
            "Наименование маршрута - обязательное поле и не может быть пустым", e =>
            {
                Field<TextEdit>(e).EditValue = "М-101";
                Field<LookUpEdit>(e, 1).EditValue = cache.GetCategories().First().Id;
                AddPoint(e, new DateTime(1900, 1, 1, 8, 0, 0, DateTimeKind.Local).ToUniversalTime());
            }, "М-101");

        [Fact]
        public void ListsOnly()
        {
            // Lists with no editor step: a seeded name, or for finished requests just at least one
            // row, shows each one loaded.
            Assert.Contains("Администратор", Rows(Open<UserList>()).Select(Name));
            Assert.Contains("АРМ диспетчера", Rows(Open<WorkstationList>()).Select(Name));
            Assert.NotEmpty(Rows(Open<RequestFinishedList>()));
            // Only the objects under watch (ATMs).
            Assert.Equal(cache.GetObjects().Where(o => o.Monitored).Select(o => o.Name).OrderBy(n => n),
                Rows(Open<MonitoredObjectList>()).Select(Name).OrderBy(n => n));
        }

        [Fact]
        public void DictionaryValuesAreAddedAndAnEmptyOneIsRefused()
        {
            // The dictionary list holds one row per entity type, each carrying its values.
            EnumerationTypeList list = Open<EnumerationTypeList>();
            var transport = Rows(list).Cast<EnumerationType>().Single(t => t.EntityType == EntityType.Transport);
            Assert.Equal(new[] { "Грузовой", "Легковой" }, transport.Enumerations.Select(x => x.Name).OrderBy(n => n));

            // The editor is bound while not editing and switched into edit mode afterwards;
            // Добавить значение then appends a new value with no name.
            var edit = new EnumerationTypeEdit { EditMode = false };
            Show(edit);
            edit.SetCommand(CommandEventArgs.DataBind(transport));
            edit.EditMode = true;
            All(edit).OfType<SimpleButton>().First(b => b.Text == "Добавить значение").PerformClick();
            // Saving with that unnamed value is refused with a single message.
            Assert.Equal(new[] { "Значение справочника не может быть пустым" }, Boxes(() => edit.SetCommand("Save")));
            // The grid's data source is the list the editor saves from, so naming its last, new
            // entry fills the empty value in place.
            var values = (List<Renvolix.Monitoring.Core.b2b.Enumeration>)All(edit).OfType<DevExpress.XtraGrid.GridControl>().Single().DataSource;
            values.Last().Name = "Автобус";
            Assert.Empty(Boxes(() => edit.SetCommand("Save")));

            // The new value must reach both the cache's dictionary and the refreshed list.
            Assert.Contains("Автобус", cache.GetEnumeration(EntityType.Transport).Select(x => x.Name));
            Assert.Contains("Автобус", Rows(list).Cast<EnumerationType>().Single(t => t.EntityType == EntityType.Transport).Enumerations.Select(x => x.Name));
        }

        [Fact]
        public void DeletedGroupGoesToTheBinAndIsRestoredFromIt()
        {
            GroupList groups = Open<GroupList>();
            // Created straight through the cache; the list is open beforehand and must show it on
            // refresh.
            Guid id = cache.SaveGroup(new Group { Name = "Временная", Status = EntityStatus.Approved });
            groups.CurrentItem = cache.GetGroups().GetByKey(id);
            // Delete asks one question, answered Yes, and the row must then leave the list.
            Assert.Single(Boxes(groups.Delete));
            Assert.DoesNotContain("Временная", Rows(groups).Select(Name));

            TrashList bin = Open<TrashList>();
            // The bin's entry carries the deleted group's id.
            var trash = Rows(bin).Cast<Trash>().Single(t => t.Id == id);
            var edit = new TrashEdit { EditMode = false };
            Show(edit);
            edit.SetCommand(CommandEventArgs.DataBind(trash));
            // Restoring asks one question, answered Yes; the entry then leaves the bin and the
            // group returns to its list.
            Assert.Single(Boxes(() => All(edit).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Text == "Отменить удаление").PerformClick()));

            Assert.DoesNotContain(id, Rows(bin).Cast<Trash>().Select(t => t.Id));
            Assert.Contains("Временная", Rows(groups).Select(Name));
        }

        [Fact]
        public void DeletedTransportLeavesTheMapWhileADriverStaysAndADeletedDriverLeavesItToo()
        {
            // One location shared by both, so the transport and the driver each start with a
            // current position on the map.
            var at = new Location { X = 37.65, Y = 55.72, ActionDate = DateTime.UtcNow, GpsDate = DateTime.UtcNow, Valid = true };
            Guid transport = cache.SaveTransport(new Transport { Number = "Н001НН77", CurrentLocation = at });
            Guid driver = cache.SaveDriver(new Driver { Name = "Орлов Игорь", SubscriberId = 7, CurrentLocation = at });
            // The account, the map search address, a main window and the started cache are all set
            // before the map is made.
            Program.Account = cache.GetAccount(Program.CurrentUser.AccountId.Value);
            Gis.Instance.Url = server.BaseUrl + "search.asmx";
            forms.Add(new MainForm());
            cache.Start();
            var map = new MapView { Dock = DockStyle.Fill };
            Show(map);
            // The map's Transports collection holds both the transport and the driver under their
            // ids.
            Assert.NotNull(map.Transports.GetById(transport));
            Assert.NotNull(map.Transports.GetById(driver));

            // Deleting the transport must remove only its marker; the driver's marker stays until
            // the driver is deleted too.
            cache.DeleteTransport(transport);
            Assert.Null(map.Transports.GetById(transport));
            Assert.NotNull(map.Transports.GetById(driver));

            cache.DeleteDriver(driver);
            Assert.Null(map.Transports.GetById(driver));
        }

        [Fact]
        public void DeletedTransportLeavesTheMonitoringListOfAllTransportsAndAnInactiveOneStays()
        {
            // The map's list of active transports is loaded first; an inactive one is added by another client.
            cache.GetTransports(true);
            // The active transport is saved through this cache, while the inactive one is saved
            // through a second client, so this cache learns of it only from the server.
            Guid active = cache.SaveTransport(new Transport { Number = "Н002НН77", Status = EntityStatus.Active });
            Other().SaveTransport(new Transport { Number = "Н003НН77", Status = EntityStatus.Inactive });
            TransportMonitoringList list = Open<TransportMonitoringList>();
            Assert.Contains("Н002НН77", Rows(list).OfType<Transport>().Select(t => t.Number));

            // After deletion the refreshed list loses the deleted active transport but keeps the
            // inactive one.
            cache.DeleteTransport(active);

            var numbers = Rows(list).OfType<Transport>().Select(t => t.Number).ToList();
            Assert.DoesNotContain("Н002НН77", numbers);
            Assert.Contains("Н003НН77", numbers);
        }

        [Fact]
        public void UserCardsReadHeaderClearsAndSetsEveryTransportInCollapsedGroupsAndShowsChecked()
        {
            Program.Account = cache.GetAccount(Program.CurrentUser.AccountId.Value);
            // One more transport is placed in the group Северный участок so that group has rows to
            // collapse.
            cache.SaveTransport(new Transport { Number = "Н004НН77", GroupId = cache.GetGroups().Single(g => g.Name == "Северный участок").Id });
            var edit = new UserEdit();
            var dialog = new DialogForm(edit, cache.GetUsers().Single(u => u.Login == "demo01"), true) { Size = new System.Drawing.Size(1000, 800) };
            forms.Add(dialog);
            dialog.Show();
            Application.DoEvents();
            // Private fields of UserEdit are read by name.
            Func<string, object> field = name => typeof(UserEdit).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(edit);
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)field("gridTCPermissionView");
            // Reads CanRead of every data row by data index, including rows hidden inside
            // collapsed groups.
            Func<IEnumerable<bool>> read = () => Enumerable.Range(0, view.DataRowCount).Select(i => ((TransportWithUserPermission)view.GetRow(i)).CanRead);
            Assert.All(read(), Assert.True);
            view.CollapseAllGroups();   // the grid's menu: Свернуть все
            // Fewer visible rows than data rows proves some rows are hidden, so the header action
            // must also reach rows that are not shown.
            Assert.True(view.RowCount < view.DataRowCount);

            // The read column's header double-clicked, the mouse on it.
            var grid = All((Control)field("gridTCPermission")).OfType<DataGridView>().Single();
            // Row index -1 gives the column header's cell; the click point is its centre.
            System.Drawing.Rectangle header = grid.GetCellDisplayRectangle(grid.Columns["colTCRead"].Index, -1, false);
            var at = new System.Drawing.Point(header.X + header.Width / 2, header.Y + header.Height / 2);
            Action doubleClick = () =>
            {
                // Both the cursor and the event arguments point at the header centre;
                // OnMouseDoubleClick is protected, so it is invoked by reflection.
                Cursor.Position = grid.PointToScreen(at);
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 2, at.X, at.Y, 0) });
            };
            // The first double-click clears every CanRead, the second sets them all again, and the
            // checked state then reads true.
            doubleClick();
            Assert.All(read(), Assert.False);
            doubleClick();
            Assert.All(read(), Assert.True);
            Assert.Equal(true, (bool?)field("viewTCChecked"));
        }
    }
}
