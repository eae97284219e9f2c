/*
 * Checks that the status "Активный", chosen in the user editor or present in the seed, is the one
 * the login form and the group route wizard accept, against the TestServer fixture. The
 * constructor points both program service URLs and the singleton Cache at the server and logs in
 * admin1, setting Program.CurrentUser and Account. Dispose restores the saved URLs and clears
 * those statics. Every form a test opens goes into forms and is disposed at the end. Field reads
 * private controls by name, and Wait pumps messages until a condition holds or time runs out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.Monitoring.Reports.Selectors;
using Renvolix.TELRILIX.Monitoring;
using Renvolix.TELRILIX.Monitoring.Controls;
using Renvolix.TELRILIX.Monitoring.Controls.General;
using Renvolix.TELRILIX.Monitoring.Controls.Route;
using Renvolix.TELRILIX.Monitoring.Controls.User;
using Renvolix.TELRILIX.Monitoring.Properties;
using Monitoring.Tests.Server;
using Xunit;

namespace Monitoring.Tests.App
{
    using Cache = Renvolix.Monitoring.Core.Cache;

    /// <summary>
    /// The active state written and read under several names: the editors' "Активный" is the
    /// status the login and the group route wizard ask for, against the server stand-in.
    /// </summary>
    [Collection("Cache")]
    public class StatusesTests : IClassFixture<TestServer>, IDisposable
    {
        /// <summary>
        /// This is the shared singleton Cache, used by every class in the "Cache" collection.
        /// </summary>
        readonly Cache cache = Singleton<Cache>.Instance;
        readonly List<Form> forms = new List<Form>();
        /// <summary>
        /// Field initialisers run before the constructor body, so this captures the URLs as they
        /// were before this test overwrote them; Dispose puts them back.
        /// </summary>
        readonly string[] saved = { Settings.Default.UrlService1, Settings.Default.UrlService2 };

        public StatusesTests(TestServer server)
        {
            Settings.Default.UrlService1 = Settings.Default.UrlService2 = server.BaseUrl + "api.asmx";
            // An existing Proxy is kept; one is created only when none is set.
            Program.Proxy = Program.Proxy ?? new ProxySettings();
            cache.Url = server.BaseUrl + "api.asmx";
            cache.SetCredentials("admin1", "admin123");
            Program.CurrentUser = cache.UserLoginDomain("admin1", "admin123", Guid.Empty, "", "").Item1;
            Program.Account = cache.GetAccount(Program.CurrentUser.AccountId.Value);
        }

        public void Dispose()
        {
            forms.ForEach(f => f.Dispose());
            cache.Stop();
            Cache.AppInstance = null;
            Settings.Default.UrlService1 = saved[0];
            Settings.Default.UrlService2 = saved[1];
            Program.CurrentUser = null;
            Program.Account = null;
        }

        static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>
        /// Looks up a private instance field on the object's runtime type. A private field declared
        /// on a base class is not found with these flags, so GetValue would then throw
        /// NullReferenceException.
        /// </summary>
        static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        static void Wait(Func<bool> done)
        {
            // Waits at most 200 rounds of 50 ms, about 10 seconds, and then returns without error.
            // The caller's next step then fails if the condition never held.
            for (int i = 0; i < 200 && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Opens the user's card in a DialogForm. Single requires exactly one user with that login
        /// in the cache.
        /// </summary>
        UserEdit UserCard(string login)
        {
            var edit = new UserEdit();
            var dialog = new DialogForm(edit, cache.GetUsers().Single(u => u.Login == login), true);
            forms.Add(dialog);
            dialog.Show();
            Application.DoEvents();
            return edit;
        }

        [Fact]
        public void UserSavedActiveInItsEditorLogsInAndItsCardShowsActive()
        {
            // The editor offers Активный (Approved); the login asks for ENABLED.
            UserEdit edit = UserCard("demo01");
            var status = Field<ImageComboBoxEdit>(edit, "cmbStatus");
            // The item is chosen by its description, so the test does not depend on where it sits
            // in the list.
            status.SelectedItem = status.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().Single(i => i.Description == "Активный");
            edit.SetCommand("Save");
            // The card leaving edit mode is taken as the sign that Save went through.
            Assert.False(edit.EditMode);

            // A freshly opened card reads the user again, so this checks the stored status rather
            // than the edited control.
            Assert.Equal("Активный", Field<ImageComboBoxEdit>(UserCard("demo01"), "cmbStatus").Text);
            using (var login = new LoginFormNew())
            using (var timer = new Timer { Interval = 200 })
            {
                // A refused login says why in a message box: closed as a user would.
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList().ForEach(f => f.Close());
                // The timer is started before the login window is shown, so a refusal message box
                // opened during the click can be closed.
                timer.Start();
                login.Show();
                Application.DoEvents();
                Field<TextEdit>(login, "txtLogin").Text = "demo01";
                Field<TextEdit>(login, "txtPassword").Text = "demo01";
                Field<SimpleButton>(login, "btnLogin").PerformClick();

                // The dialog must close with OK and switch the program's current user to demo01.
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal("demo01", Program.CurrentUser.Login);
            }
        }

        [Fact]
        public void GroupCreatedRouteOfTomorrowIsActiveAndNotStarted()
        {
            // The wizard asks the base route's category, workstation, transport and objects to be
            // Ready; the editors and the seed make them Approved/Active.
            cache.Start();
            // The wizard is tracked in forms so that Dispose releases it even if an assertion
            // fails.
            var wizard = new RouteBaseToWorkWizard();
            forms.Add(wizard);
            wizard.Show();
            Application.DoEvents();
            // The wizard's navigation buttons are taken in control order: the test uses the first
            // as Back and the second as Next.
            var buttons = All(wizard).OfType<WizardControl>().Single().Controls.OfType<Button>();
            var next = buttons.ElementAt(1);
            next.PerformClick();
            // "OLD" is entered first and replaced by "GRP" after the route is ticked, which checks
            // that the later value is the one used.
            Field<TextEdit>(wizard, "textEditCodePostfix").Text = "OLD";
            next.PerformClick();

            // The base route М-001 ticked, the transport А123ВС77 chosen for it (the start is tomorrow).
            Wait(() => Field<GridCheckMarks>(wizard, "selection") != null);
            var routes = Field<RouteBaseList>(wizard, "routeBaseList1").GridView;
            // DataRowCount counts data rows only, and Single requires exactly one route with code
            // М-001.
            int row = Enumerable.Range(0, routes.DataRowCount).Single(i => ((Route)routes.GetRow(i)).Code == "М-001");
            Field<GridCheckMarks>(wizard, "selection").SelectRow(row, true);
            // Back to the date page after the tick: the suffix set there anew names the route.
            buttons.ElementAt(0).PerformClick();
            // This second suffix is the one that must appear in the new route's code, "М-001 /
            // GRP".
            Field<TextEdit>(wizard, "textEditCodePostfix").Text = "GRP";
            next.PerformClick();
            next.PerformClick();
            Transport transport = cache.GetTransports(true).Single(t => t.Number == "А123ВС77");
            ((Route)Field<DevExpress.XtraGrid.Views.Grid.GridView>(wizard, "gridView1").GetRow(0)).TransportId = transport.Id;
            // This press leads to the summary page, whose memo is checked next.
            next.PerformClick();

            // The summary must name the new route code, its transport and that transport's status
            // "Активный".
            Assert.Contains("М-001 / GRP, ТС А123ВС77 (Активный)", Field<MemoEdit>(wizard, "txtMemo").Text);
            // This press finishes the wizard and saves the route.
            next.PerformClick();
            Assert.Contains(cache.GetRoutesNotStarted(), r => r.Code == "М-001 / GRP" && r.TransportId == transport.Id);
            // The new route must be listed among the routes not yet started, and not among the
            // base routes.
            Assert.DoesNotContain(cache.GetRoutesBase(), r => r.Code == "М-001 / GRP");
        }

        [Fact]
        public void GroupCreatedRouteThatTheServerFailsToSaveShowsTheError()
        {
            cache.Start();
            var wizard = new RouteBaseToWorkWizard();
            forms.Add(wizard);
            wizard.Show();
            Application.DoEvents();
            // The second wizard button is Next.
            var next = All(wizard).OfType<WizardControl>().Single().Controls.OfType<Button>().ElementAt(1);
            next.PerformClick();
            Field<TextEdit>(wizard, "textEditCodePostfix").Text = "ERR";
            next.PerformClick();
            Wait(() => Field<GridCheckMarks>(wizard, "selection") != null);
            var routes = Field<RouteBaseList>(wizard, "routeBaseList1").GridView;
            Field<GridCheckMarks>(wizard, "selection").SelectRow(Enumerable.Range(0, routes.DataRowCount).Single(i => ((Route)routes.GetRow(i)).Code == "М-001"), true);
            next.PerformClick();
            next.PerformClick();

            // The connection is lost before Готово: the save fails, and the error window must say so.
            cache.Url = "http://127.0.0.1:1/api.asmx";
            // Nothing listens on port 1 of the loopback address, so the save made by the last Next
            // press cannot connect.
            bool shown = false;
            using (var timer = new Timer { Interval = 100 })
            {
                // The timer is disposed as soon as the click returns, so the error window has to
                // appear during the click, while a message loop is still running, for a tick to
                // record and close it.
                timer.Tick += (s, e) => Application.OpenForms.OfType<Error>().Where(f => f.Visible).ToList().ForEach(f => { shown = true; f.Close(); });
                timer.Start();
                next.PerformClick();
            }
            Assert.True(shown);
        }
    }
}
