/*
 * Runs the login form and the main window against the test server by pointing the application
 * settings at it. Each test then restores the saved addresses, clears the current user and
 * account, and disposes every open form. Private controls are reached by field name through Field,
 * and Pump gives the forms about 100 ms of message processing before any input. The tests cover a
 * good login and the sections it shows, a wrong password, an unreachable server, and a server
 * address saved from the settings form.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Monitoring.Tests.Server;
using Renvolix.TELRILIX.Monitoring;
using Renvolix.TELRILIX.Monitoring.Controls.General;
using Renvolix.TELRILIX.Monitoring.Properties;
using Xunit;

namespace Monitoring.Tests.App
{
    /// <summary>The start: the login form against the server stand-in, then the main window's sections.</summary>
    [Collection("Cache")]
    public class StartTests : IClassFixture<TestServer>, IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so these are the addresses in effect
        /// before the test server's are set.
        /// </summary>
        readonly string[] saved = { Settings.Default.UrlService1, Settings.Default.UrlService2, Settings.Default.MapService };

        public StartTests(TestServer server)
        {
            // Both service addresses are set alike, so whichever one the login uses reaches the
            // test server.
            Settings.Default.UrlService1 = Settings.Default.UrlService2 = server.BaseUrl + "api.asmx";
            Settings.Default.MapService = server.BaseUrl + "search.asmx";
            Program.Proxy = new ProxySettings();   // as Main makes it before the login
        }

        public void Dispose()
        {
            Settings.Default.UrlService1 = saved[0];
            Settings.Default.UrlService2 = saved[1];
            Settings.Default.MapService = saved[2];
            Program.CurrentUser = null;
            Program.Account = null;
            // Copied to an array first, because disposing a form removes it from OpenForms while
            // the loop runs.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                f.Dispose();
        }

        /// <summary>
        /// Finds only fields declared on the object's runtime type; a missing name makes GetField
        /// return null and the call then throws.
        /// </summary>
        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static void Pump()
        {
            // Five rounds of DoEvents with 20 ms sleeps, about 100 ms in all.
            for (int i = 0; i < 5; i++) { Application.DoEvents(); Thread.Sleep(20); }
        }

        [Fact]
        public void DemoLoginClosesWithOkAndTheMainWindowListsTheUsersSections()
        {
            using (var login = new LoginFormNew())
            {
                login.Show();
                Pump();
                // What the demo button does, as a user types it.
                Field<TextEdit>(login, "txtLogin").Text = "demo01";
                Field<TextEdit>(login, "txtPassword").Text = "demo01";
                Field<SimpleButton>(login, "btnLogin").PerformClick();

                // A good login closes with OK and leaves both the current user and that user's
                // account set.
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal("demo01", Program.CurrentUser.Login);
                Assert.Equal(Program.CurrentUser.AccountId, Program.Account.Id);
            }

            using (var main = new MainForm())
            {
                // Only the visible navigation groups count as sections.
                var sections = Field<NavBarControl>(main, "navBarCategory").Groups.Cast<NavBarGroup>()
                    .Where(g => g.Visible).Select(g => g.Caption).ToList();
                Assert.Contains("Мониторинг", sections);
                Assert.Contains("Транспортные средства", sections);
                Assert.DoesNotContain("Группы", sections);      // the demo user may not read groups
            }
        }

        [Fact]
        public void WrongPasswordKeepsTheFormOpenWithTheServersMessage()
        {
            // Stays null when no message box appears; the final assertion then checks against an
            // empty string.
            string shown = null;
            using (var login = new LoginFormNew())
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                login.Show();
                Pump();
                // The message box is modal: read its text and close it as a user would.
                timer.Tick += (s, e) =>
                {
                    // Every form whose type name contains MessageBox is read and closed, since the
                    // login's box is modal.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToArray())
                    {
                        // Every private string field is joined with "|", so the check finds the
                        // message whichever field holds it.
                        shown = string.Join("|", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                            .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)));
                        box.Close();
                    }
                };
                timer.Start();
                Field<TextEdit>(login, "txtLogin").Text = "demo01";
                Field<TextEdit>(login, "txtPassword").Text = "wrong";
                Field<SimpleButton>(login, "btnLogin").PerformClick();
                timer.Stop();

                // A refused login keeps the form open, sets no user, and shows a message
                // mentioning the password.
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
                Assert.True(login.Visible);
                Assert.Null(Program.CurrentUser);
                Assert.Contains("парол", shown ?? "", StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// A server address set in the login form's "Настройки" is read again at the next start, and a
        /// setting never set keeps its default: the e-mail check still refuses "bad-email".
        /// </summary>
        [Fact]
        public void ServerAddressSetInTheSettingsIsThereAtTheNextStart()
        {
            var settings = new SettingForm();
            // The settings form is opened in a DialogForm on an empty entity and saved with a new
            // first address.
            using (new Renvolix.TELRILIX.Monitoring.Controls.DialogForm(settings, new Renvolix.Monitoring.Core.b2b.Entity()))
            {
                Field<TextEdit>(settings, "txtUrl1").Text = "http://127.0.0.1:8799/service/api.asmx";
                settings.SetCommand("Save");
            }

            // A new Settings instance reads the saved values again, as a fresh start would.
            var next = new Settings();
            Assert.Equal("http://127.0.0.1:8799/service/api.asmx", next.UrlService1);
            // RegexEmail was never set, so its default still rejects "bad-email".
            Assert.DoesNotMatch(next.RegexEmail, "bad-email");
        }

        [Fact]
        public void UnreachableServerKeepsTheFormOpenAndSaysSo()
        {
            Settings.Default.UrlService1 = Settings.Default.UrlService2 = "http://127.0.0.1:9/service/api.asmx";   // nothing listens there
            using (var login = new LoginFormNew())
            {
                login.Show();
                Pump();
                Field<TextEdit>(login, "txtLogin").Text = "demo01";
                Field<TextEdit>(login, "txtPassword").Text = "demo01";
                Field<SimpleButton>(login, "btnLogin").PerformClick();

                Assert.True(login.Visible);
                Assert.Null(Program.CurrentUser);
                // Without a reachable server the form stays open and reports the error in lblInfo
                // rather than in a message box.
                Assert.Contains("Сервер не доступен", Field<Control>(login, "lblInfo").Text);
            }
        }
    }
}
