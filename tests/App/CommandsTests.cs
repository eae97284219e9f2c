/*
 * Drives the program's own windows, dialogs and cache calls against the TestServer fixture, then
 * checks the results in the shared Cache and through a second Api client that reads the server
 * directly. The constructor points the singleton Cache and Gis at the fixture's address. Most
 * tests then call Login to set the program's current user and account before they open a form.
 * Pump runs the message loop so forms can load, and ViewOf and Descendants reach into a form's
 * control tree to find its grid. Dispose stops the cache, clears program-wide statics and disposes
 * every open form, so the next test in the "Cache" collection starts with none left over.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.TELRILIX.Monitoring;
using Renvolix.TELRILIX.Monitoring.Controls.General;
using Monitoring.Tests.Server;
using Xunit;
using Ui = Renvolix.TELRILIX.Monitoring.Controls;

namespace Monitoring.Tests.App
{
    /// <summary>
    /// The main window's commands and their jobs, through the program's own forms against the server
    /// stand-in (Cache is a singleton: collection "Cache").
    /// </summary>
    [Collection("Cache")]
    public class CommandsTests : IClassFixture<TestServer>, IDisposable
    {
        /// <summary>
        /// The class fixture is shared by every test in the class, and its BaseUrl is the prefix
        /// for both service paths.
        /// </summary>
        readonly TestServer server;
        /// <summary>
        /// This is the process-wide Cache object, the same instance the other classes of the
        /// "Cache" collection use, so none of them may run alongside these tests.
        /// </summary>
        readonly Renvolix.Monitoring.Core.Cache cache = Singleton<Renvolix.Monitoring.Core.Cache>.Instance;

        public CommandsTests(TestServer server)
        {
            this.server = server;
            // The service names are appended to BaseUrl as they stand, so BaseUrl has to end with
            // a slash for the addresses to be well formed.
            cache.Url = server.BaseUrl + "api.asmx";
            Gis.Instance.Url = server.BaseUrl + "search.asmx";
        }

        public void Dispose()
        {
            // Stopping the cache and nulling AppInstance and PhoneApi ensures that no state set by
            // this test reaches the next one.
            cache.Stop();
            Renvolix.Monitoring.Core.Cache.AppInstance = null;
            Program.PhoneApi = null;
            // ToArray copies OpenForms first, because disposing a form removes it from that
            // collection, and changing a collection while enumerating it throws.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                f.Dispose();
        }

        /// <summary>Logs in as the login window does and hands the session to the program.</summary>
        User Login(string login = "admin1", string password = "admin123")
        {
            // The credentials are set on the cache before the login call. Only Item1 of the
            // returned tuple, the user, is kept.
            cache.SetCredentials(login, password);
            User user = cache.UserLoginDomain(login, password, Guid.Empty, "", "").Item1;
            Program.CurrentUser = user;
            // The logged-in user must have an AccountId: calling .Value on an empty nullable
            // throws InvalidOperationException.
            Program.Account = cache.GetAccount(user.AccountId.Value);
            return user;
        }

        /// <summary>
        /// This second client calls the server as admin1 without going through the Cache, so
        /// assertions see what the server stored rather than what the cache holds in memory.
        /// </summary>
        Api Other() => new Api { Url = server.BaseUrl + "api.asmx", SecurityHeaderValue = new SecurityHeader { Login = "admin1", Password = "admin123" } };

        /// <summary>
        /// Takes the first GridControl found in the form's tree and casts its MainView. If that
        /// grid's main view is not a GridView, the cast throws InvalidCastException.
        /// </summary>
        static GridView ViewOf(Control form) => (GridView)Descendants(form).OfType<GridControl>().First().MainView;

        /// <summary>
        /// A recursive pre-order walk: each control comes before its own children, so First returns
        /// the outermost match among the earliest siblings.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Descendants(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));

        static void Pump()
        {
            // Five rounds of DoEvents with a 20 ms sleep each, about 100 ms in all, let queued
            // window messages run. Work that takes longer than that is not waited for.
            for (int i = 0; i < 5; i++) { Application.DoEvents(); Thread.Sleep(20); }
        }

        [Fact]
        public void ErrorWindowShowsTheExceptionsText()
        {
            // The Error window is built but never shown; its Details text must already carry both
            // the exception's message and its type name.
            var error = new Error("Ошибка соединения", new InvalidOperationException("нет ответа от сервера"));

            Assert.Contains("нет ответа от сервера", error.Details.Text);
            Assert.Contains("InvalidOperationException", error.Details.Text);
        }

        [Fact]
        public void MessageShownInTheMessagesWindowIsMarkedRead()
        {
            // demo01 logs in, and the first unread message addressed to that user is taken. The
            // seed must hold one, or First throws.
            User demo = Login("demo01", "demo01");
            UserMessage unread = cache.GetUserMessages().First(m => !m.IsRead && m.UserToId == demo.Id);

            using (var form = new Ui.UserMessage.UserMessageForm())
            {
                form.Show();
                Pump();
                GridView view = ViewOf(form);
                // The row is located by Id rather than by position, so the check does not depend
                // on the grid's row order.
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(h => ((UserMessage)view.GetRow(h)).Id == unread.Id);
                // This second pump lets the focus change handlers run before the form is disposed
                // at the end of the using block.
                Pump();
            }

            // A client logged in as demo01 reads the message back from the server, so the read
            // flag is checked as stored rather than as the cache holds it.
            var asDemo = new Api { Url = server.BaseUrl + "api.asmx", SecurityHeaderValue = new SecurityHeader { Login = "demo01", Password = "demo01" } };
            Assert.True(asDemo.GetAllUserMessages().Single(m => m.Id == unread.Id).IsRead);
        }

        [Fact]
        public void AlarmResolvedFromThePanelLeavesTheOpenEvents()
        {
            Login();
            using (var form = new Form())
            {
                // The panel is hosted in a plain Form. It is shown and pumped so that it loads and
                // sets CurrentLog, which must not be null for the test to go on.
                var panel = new EventStateControl { Dock = DockStyle.Fill };
                form.Controls.Add(panel);
                form.Show();
                Pump();
                Log log = panel.CurrentLog;
                Assert.NotNull(log);

                panel.Resolve(log);

                // After Resolve, the log must be gone both from the cache's event list and from a
                // fresh read of the server.
                Assert.Null(cache.GetEvents().GetByKey(log.Id));
                Assert.DoesNotContain(Other().GetEvents(), l => l.Id == log.Id);
            }
        }

        [Fact]
        public void TransportCreatedByNumberAndIMEI()
        {
            Login();
            // Number and IMEI are set as properties, the way the fields would hold them after
            // typing.
            using (var dialog = new Ui.Transport.AddTransportByNumber { Number = "Т321ТТ77", IMEI = "356938035643809" })
            {
                dialog.Show();
                // The button is found by its caption. Its click handler must set DialogResult to
                // OK, which the next line checks.
                Descendants(dialog).OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "Создать").PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);

                // What the main window does with the dialog's answer.
                Transport created = cache.CreateTransportByNumberIMEI(dialog.Number, dialog.IMEI);

                Assert.Equal("Т321ТТ77", created.Number);
                // The new transport's device is found on the server by its TransportId and by an
                // Identity equal to the IMEI.
                Assert.Contains(Other().GetAllTransportDevices(), d => d.TransportId == created.Id && d.Identity == "356938035643809");
            }
        }

        [Fact]
        public void SubscribersOfTheMobileServiceSyncedAsTransports()
        {
            Login();
            // The first subscriber the cache returns is the one whose sync is checked, so at least
            // one must exist.
            Subscriber subscriber = cache.GetSubscribers(true).First();
            using (var sync = new Ui.Transport.TransportSyncForm())
            {
                sync.Show();
                Descendants(sync).OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "Добавить").PerformClick();
                Assert.Equal(DialogResult.OK, sync.DialogResult);
            }
            // The synced device's Identity is the subscriber's ID as text. Single demands exactly
            // one such device, so syncing the same subscriber twice against one server would make
            // it throw.
            TransportDevice kit = Other().GetAllTransportDevices().Single(d => d.Identity == subscriber.ID.ToString());
            // The transport that owns the device takes the subscriber's Name as its Number.
            Assert.Contains(Other().GetTransports(false), t => t.Id == kit.TransportId && t.Number == subscriber.Name);
        }

        [Fact]
        public void ObjectsImportedFromAFile()
        {
            Login();
            string file = Path.GetTempFileName();
            // The file holds a header (code, name, address, latitude, longitude), a row with
            // decimal commas, a row with decimal points, and a line without any semicolons.
            File.WriteAllText(file, "Код;Наименование;Адрес;Широта;Долгота\nИМП-1;Склад;Москва, ул. Складская, 1;55,75;37,61\nИМП-2;Офис;Москва, ул. Офисная, 2;55.76;37.62\nплохая строка\n");
            try
            {
                using (var import = new Ui.ObjectImport.StartImport())
                {
                    import.ReadFile(file);
                    // Only two objects are read: neither the header nor the line without
                    // separators counts, and both decimal separators parse, so "55,75" becomes
                    // 55.75.
                    Assert.Equal(2, import.Objects.Count);

                    import.Import();

                    // Import empties Objects once the rows have been sent.
                    Assert.Empty(import.Objects);
                }
                GeoObject stored = Other().GetObjects().Single(o => o.Code == "ИМП-1");
                Assert.Equal("Склад", stored.Name);
                // Latitude is stored in Y and longitude in X, and both are compared to six decimal
                // places.
                Assert.Equal(55.75, stored.Y, 6);
                Assert.Equal(37.61, stored.X, 6);
                Assert.Contains(Other().GetObjects(), o => o.Code == "ИМП-2");
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void ImportedRouteFileIsListedAndSentToImportAgain()
        {
            Login();
            // The import service records a file it has imported.
            int fileId = Other().SaveRI_File(new RI_File { FileName = "маршруты.csv", ExternalCreatedDate = DateTime.UtcNow });
            Other().SaveRI_FileLog(new RI_FileLog { FileId = fileId, Type = EFileLogType.Import, Status = EFileLogStatus.Ok, Date = DateTime.UtcNow });
            // MainForm is built but not shown. The menu handler is invoked through reflection with
            // a null sender and null args, just as its click would run it.
            using (var main = new MainForm())
            {
                // Перейти / Импорт маршрутов.
                typeof(MainForm).GetMethod("btnGoImportRoute_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, null });
                // The import window keeps its open instance in the static activeForm, which is how
                // the test reaches it.
                var window = Ui.ImportRoute.MainForm.activeForm;
                Pump();
                GridView view = ViewOf(window);
                int rows = view.RowCount;
                // This focuses the row of this file's log entry, found by FileId. The retry below
                // acts on the focused row.
                view.FocusedRowHandle = Enumerable.Range(0, rows).First(h => ((RI_FileLog)view.GetRow(h)).FileId == fileId);

                // The retry handler, invoked like a click, must write an ImportRetry log for that
                // file on the server and add exactly one row to the window's grid.
                typeof(Ui.ImportRoute.MainForm).GetMethod("btnRetryImport_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { null, null });

                Assert.Contains(Other().GetRI_FileLogs(), l => l.FileId == fileId && l.Type == EFileLogType.ImportRetry);
                Assert.Equal(rows + 1, view.RowCount);

                // Opened a second time while it is open: no error, and the open window stays the one.
                Assert.Null(Record.Exception(() => new Ui.ImportRoute.MainForm().Dispose()));
                // Building and disposing a second window must leave activeForm pointing at the
                // first one.
                Assert.Same(window, Ui.ImportRoute.MainForm.activeForm);
                window.Close();
            }
        }

        [Fact]
        public void AddressFoundByTheMapsSearch()
        {
            Login();
            // This takes the address of the first object that has one. Its text up to the first
            // comma is the search term.
            string address = Other().GetObjects().First(o => !string.IsNullOrEmpty(o.Address)).Address;

            // The search view is built with null and is never shown. Find fills Results directly.
            using (var search = new Ui.Map.Search.SearchView_old(null))
            {
                search.Find(address.Split(',')[0]);

                // Results holds SearchResult items, and one of them must carry the object's full
                // address.
                Assert.Contains(search.Results.Items.Cast<Renvolix.Monitoring.Core.b2b_search.SearchResult>(), r => r.Address == address);
            }
        }

        [Fact]
        public void CallPlacedAndHungUpThroughThePhoneWindow()
        {
            Login();
            // The line is built from an empty string and set as the program's phone before
            // PhoneForm exists. Its events are collected in the order they fire.
            var phone = new Tapi2Lib.TAPI("");
            Program.PhoneApi = phone;
            var events = new System.Collections.Generic.List<Renvolix.Monitoring.Core.TAPI.TapiEvent>();
            phone.TapiEvent += e => events.Add(e.Event);
            // The speak prefix is prepended to the dialled number: "9" + "+7 (916) 123-45-67"
            // gives "9+7 (916) 123-45-67".
            phone.PrefixSpeak = "9";
            phone.Connect();
            using (var form = new PhoneForm())
            {
                // Placing the call must bring up the phone window, whose title starts with
                // "Голосовая связь".
                phone.Call("+7 (916) 123-45-67", false);

                Assert.True(form.Visible);
                Assert.StartsWith("Голосовая связь", form.Text);
                // The line dials the speak prefix; the window is told the number without it.
                Assert.Equal("9+7 (916) 123-45-67", phone.m_CCall.Number);

                // Single requires exactly one enabled button during the call. Clicking it must
                // hide the window.
                Descendants(form).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Enabled).PerformClick();

                Assert.False(form.Visible);
                // Exactly these three events must fire, in this order, and no others.
                Assert.Equal(new[] { Renvolix.Monitoring.Core.TAPI.TapiEvent.Ring, Renvolix.Monitoring.Core.TAPI.TapiEvent.Esstablish,
                    Renvolix.Monitoring.Core.TAPI.TapiEvent.Free }, events.ToArray());
            }
        }

        /// <summary>Перейти → Все ТС и маршруты: the lists made for every company hold the second company's transport and route too.</summary>
        [Fact]
        public void AllTransportsAndRoutesAreThoseOfEveryCompany()
        {
            Login();
            // Both numbers must appear in the list; the check is about membership only, not about
            // how many transports there are.
            Assert.Contains(cache.GetAllTransports().Select(t => t.Number), n => n == "Е789КХ50");
            Assert.Contains(cache.GetAllTransports().Select(t => t.Number), n => n == "А123ВС77");
            Assert.Contains(cache.GetRoutesInMonitoringAllAccounts(false), r => r.Code == "В-001");
            Assert.Contains(cache.GetRoutesInMonitoringAllAccounts(false), r => r.Code == "М-002");
        }

        /// <summary>
        /// Водители: Сидоров clicked, Партнеры, back to Водители: the list and the card still hold Сидоров, and a
        /// comment saved from the card is his.
        /// </summary>
        [Fact]
        public void SectionLeftAndComeBackToKeepsItsSelectedItemAsTheCardsRecord()
        {
            Login();
            using (var main = new MainForm())
            {
                // The main form is shown and pumped so that its navigation bar and sections are
                // built.
                main.Show();
                Pump();
                var nav = Descendants(main).OfType<DevExpress.XtraNavBar.NavBarControl>().Single();
                Func<string, DevExpress.XtraNavBar.NavBarGroup> section = caption => nav.Groups.Cast<DevExpress.XtraNavBar.NavBarGroup>().Single(g => g.Caption == caption);
                // shown reads MainForm's private fields by name. Each call returns whatever
                // control the last section switch put in that field.
                Func<string, Ui.BaseControl> shown = name => (Ui.BaseControl)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                nav.ActiveGroup = section("Водители");
                Pump();
                GridView view = ViewOf(shown("list"));
                // This is the first row whose driver name starts with "Сидоров".
                int row = Enumerable.Range(0, view.RowCount).First(h => ((Driver)view.GetRow(h)).Name.StartsWith("Сидоров"));
                // The selection is made in the DataGridView at the row index found in the
                // GridView, so both grids must list the drivers in the same order.
                var grid = Descendants(shown("list")).OfType<DataGridView>().First();
                // The first visible cell is used because setting CurrentCell to a hidden cell
                // throws.
                grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Pump();

                // Switching to Партнеры and back is the round trip whose effect on the selection
                // is checked below.
                nav.ActiveGroup = section("Партнеры");
                Pump();
                nav.ActiveGroup = section("Водители");
                Pump();

                // After the return, the list's current item must still be Сидоров, and the card
                // must hold that very same object.
                Assert.StartsWith("Сидоров", ((Driver)shown("list").CurrentItem).Name);
                Assert.Same(shown("list").CurrentItem, shown("edit").CurrentItem);
                shown("edit").EditMode = true;     // the card's Редактировать
                // The first MemoEdit inside the card receives the comment.
                Descendants(shown("edit")).OfType<DevExpress.XtraEditors.MemoEdit>().First().EditValue = "после смены раздела";
                shown("edit").SetCommand(new CommandEventArgs("Save"));
            }
            Driver[] drivers = Other().GetDrivers();
            // The comment must land on Сидоров, and Петров must still exist exactly once, so the
            // save neither changed nor duplicated another record.
            Assert.Equal("после смены раздела", drivers.Single(d => d.Name.StartsWith("Сидоров")).Comment);
            Assert.Single(drivers, d => d.Name.StartsWith("Петров"));
        }
    }
}
