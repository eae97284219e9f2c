/*
 * Startup and shell behaviour for the main form, which is a DevExpress form that also implements
 * IConnectionStatus. On load it starts the shared Cache and picks a navigation group, may reload
 * users on a background task, and may hook the notify-request list or show a lock-date warning.
 * Separate helpers rebuild the company-change menus from the cache, apply read and edit
 * permissions to navigation and toolbar items, and check a server XML file for a newer application
 * version. Window messages and command keys reset Program.IdleCounter, and a few key chords toggle
 * panels. Static helpers set process DPI awareness and measure the display scale.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using Renvolix.TELRILIX.Monitoring.Common;
using Renvolix.TELRILIX.Monitoring.Controls;
using Models = Renvolix.Monitoring.Core.b2b;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Message = System.Windows.Forms.Message;
using System.Xml.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Deployment.Application;
using System.Reflection;
using Renvolix.TELRILIX.Monitoring.Controls.General;
using log4net;

namespace Renvolix.TELRILIX.Monitoring
{
    public partial class MainForm : XtraForm, IConnectionStatus
    {
        /// <summary>
        /// Runs as async void, so the try block is what stops failures from escaping: network
        /// errors, malformed XML and a bad version string from Version.Parse are all logged
        /// instead.
        /// </summary>
        private async void CheckApplicationUpdate()
        {
            try
            {
                bool deployed = false;
                // The flag stays false unless the Guard call runs the lambda. A network-deployed
                // install returns here, so this check only runs for other installs.
                Utils.Deployment.Guard(() => deployed = ApplicationDeployment.IsNetworkDeployed);
                if (deployed) return;

                logger.Info($"Application update. Current version: {Assembly.GetExecutingAssembly().GetName().Version}");

                if (string.IsNullOrEmpty(Properties.Settings.Default.UrlService1)) return;
                if (!Uri.TryCreate(Properties.Settings.Default.UrlService1, UriKind.Absolute, out var _)) return;

                using (var client = new HttpClient())
                {
                    var address = Properties.Settings.Default.UrlService1.ToLower().Replace("telrilix.b2b/api.asmx", "telrilix.app/application_update.xml");
                    var response = await client.GetStringAsync(address);
                    if (string.IsNullOrEmpty(response)) return;

                    // The document is expected to have a parameters root with version and url
                    // children. If either is missing or empty, the method returns quietly.
                    var xdoc = XDocument.Parse(response);
                    var version = xdoc.Element("parameters")?.Element("version")?.Value;
                    var downloadUrl = xdoc.Element("parameters")?.Element("url")?.Value;

                    if (string.IsNullOrEmpty(version) || string.IsNullOrEmpty(downloadUrl)) return;

                    var localVersion = Assembly.GetExecutingAssembly().GetName().Version;
                    var serverVersion = Version.Parse(version);

                    if (serverVersion > localVersion)
                    {
                        // The continuation after the await may run off the UI thread, so the
                        // dialog is marshalled through Invoke when needed. Either way it is shown
                        // modally, owned by SingleInstance.
                        if (InvokeRequired)
                        {
                            Invoke(new MethodInvoker(delegate ()
                            {
                                ApplicationUpdateForm frm = new ApplicationUpdateForm(version, downloadUrl);
                                frm.ShowDialog(SingleInstance);
                            }));
                        }
                        else
                        {
                            ApplicationUpdateForm frm = new ApplicationUpdateForm(version, downloadUrl);
                            frm.ShowDialog(SingleInstance);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                logger.Error(exc);
            }
        }

        public static void DpiFix()
        {
            // SetProcessDPIAware is called only on Windows versions whose major number is 6 or
            // higher.
            if (Environment.OSVersion.Version.Major >= 6)
            {
                SetProcessDPIAware();
            }
        }

        internal static void TryEnableDPIAware()
        {
            try
            {
                // Per-monitor awareness is tried first. If that call throws, the older
                // process-wide call is tried instead, and a failure there is swallowed, so the
                // method never throws.
                SetProcessDpiAwarenessContext(DPI_AWARENESS_CONTEXT.DPI_AWARENESS_CONTEXT_PER_MONITOR_AWARE);
            }
            catch
            {
                try
                {
                    SetProcessDPIAware();

                }
                catch { }
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int GetDeviceDpi() => DeviceDpi;

        public static float DpiFixFonts(Control c)
        {
            // The scale is the larger of the horizontal and vertical DPI divided by WinDefaultDPI,
            // so a display at the default DPI gives 1.
            var g = c.CreateGraphics();

            var dpiX = g.DpiX;
            var dpiY = g.DpiY;
            var dpiScale = Math.Max(dpiX, dpiY) / WinDefaultDPI;

            g.Dispose();
            return dpiScale;
        }

        /// <summary>
        /// Any change to the list this handler is attached to rebuilds both company menus from
        /// scratch.
        /// </summary>
        private void MainForm_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            ChangeCompanyMenu();
        }

        /// <summary>
        /// Fills the company-change menus (the toolbar button's drop-down and the main menu's
        /// submenu) with the other companies of the cache. They are shown only to a user who may
        /// change company and has one to change to; a click goes to bar_ItemClick with the
        /// company's id as the item's Tag.
        /// </summary>
        private void ChangeCompanyMenu()
        {
            // The popup menu is created once and reused. Its links and the submenu's links are
            // cleared on every call, so repeated rebuilds don't duplicate entries.
            if (barButtonItem10.DropDownControl == null)
                barButtonItem10.DropDownControl = new PopupMenu(components) { Manager = barManager };
            barButtonItem10.ButtonStyle = BarButtonStyle.DropDown;
            barButtonItem10.DropDownControl.ClearLinks();
            barSubItem7.ItemLinks.Clear();
            foreach (Account account in Cache.Instance.GetAccounts())
            {
                // The current account and any account with a Deleted value are left out.
                if (account.Id == Program.Account.Id || account.Deleted != null)
                    continue;
                // The same item is linked into both menus, so one click handler serves the toolbar
                // drop-down and the main menu.
                var item = new BarButtonItem(barManager, account.Name) { Tag = account.Id };
                item.ItemClick += bar_ItemClick;
                barButtonItem10.DropDownControl.AddItem(item);
                barSubItem7.ItemLinks.Add(item);
            }
            // Example: a user with CanChangeCompany whose cache holds only the current account
            // ends up with zero links, so both menus are hidden.
            var visibility = Program.CurrentUser.CanChangeCompany && barSubItem7.ItemLinks.Count > 0
                ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonItem10.Visibility = visibility;
            barSubItem7.Visibility = visibility;
        }

        private void bar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Tag holds the account Guid set in ChangeCompanyMenu. Only the two network
                // exception types are handled here: they show a message and mark the connection
                // lost, and anything else propagates.
                ChangeAccount((Guid)e.Item.Tag);
            }
            catch (System.Net.WebException exc)
            {
                MessageBox.Show(this, "Невозможно сменить компанию, соединение с сервером разорвано.", "Ошибка соединения");
                SetConnectionStatus(false, exc);
            }
            catch (System.Net.Sockets.SocketException exc)
            {
                MessageBox.Show(this, "Невозможно сменить компанию, соединение с сервером разорвано.", "Ошибка соединения");
                SetConnectionStatus(false, exc);
            }
        }

        private void SetUserPermissionRead(NavBarGroup nav, BarButtonItem btn, BarButtonItem menu, EntityType entityType)
        {
            // A navigation group needs only read permission to be visible, but the toolbar button
            // and menu item need both read and edit. Any argument passed as null is skipped.
            var r = Monitoring.Controls.Utils.GetUserPermission(Program.CurrentUser, entityType);
            if (nav != null) nav.Visible = r.CanRead;
            if (btn != null) btn.Visibility = (r.CanRead && r.CanEdit) ? BarItemVisibility.Always : BarItemVisibility.Never;
            if (menu != null) menu.Visibility = (r.CanRead && r.CanEdit) ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        protected override void WndProc(ref Message msg)
        {
            // Every message resets the idle counter except code 0x84 and codes of 49000 or above.
            if (msg.Msg != 0x84 && msg.Msg < 49000) Program.IdleCounter = 0.0;
            base.WndProc(ref msg);
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Any command key counts as activity and resets the idle counter.
            Program.IdleCounter = 0.0;
            if (keyData == (Keys.Control | Keys.Space | Keys.ShiftKey | Keys.LButton))
            {
                // Toggles the navigation pane between collapsed and expanded, keeps barCheckPanel1
                // in sync, and returns true so the key isn't processed further.
                navBarCategory.OptionsNavPane.NavPaneState = navBarCategory.OptionsNavPane.NavPaneState == NavPaneState.Collapsed ? NavPaneState.Expanded : NavPaneState.Collapsed;
                barCheckPanel1.Checked = navBarCategory.OptionsNavPane.NavPaneState == NavPaneState.Expanded;
                return true;
            }
            else if (keyData == (Keys.Control | Keys.Space | Keys.ShiftKey | Keys.RButton))
            {
                // Switches the split container between both panels and panel 2 only, with
                // barCheckPanel2 checked when both are shown.
                splitContainerControl1.PanelVisibility = splitContainerControl1.PanelVisibility == SplitPanelVisibility.Both ? SplitPanelVisibility.Panel2 : SplitPanelVisibility.Both;
                barCheckPanel2.Checked = splitContainerControl1.PanelVisibility == SplitPanelVisibility.Both;
                return true;
            }
            else if (keyData == (Keys.F1))
            {
                // F1 is consumed here and never reaches the base handler.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            isLoaded = true;

            var t = DateTime.Now;
            // The cache is started before a navigation group is chosen, so the chosen category can
            // read from it.
            Singleton<Cache>.Instance.Start();
            // When no saved group is restored, the first visible group is opened. If no group is
            // visible, none is opened.
            if (!GetSelectedNavBarGroup())
            {
                foreach (NavBarGroup nav in navBarCategory.Groups)
                {
                    if (nav.Visible)
                    {
                        ChangeCategory(nav);
                        break;
                    }
                }
            }
            string selectedNavBar = Properties.Settings.Default.SelectedNavBar;
            if (!string.IsNullOrEmpty(selectedNavBar) && selectedNavBar != "navUser")
            {
                // Users are fetched from the API on a thread-pool task that nothing waits for, so
                // the form finishes loading without blocking on it. It is skipped when the saved
                // navigation item is empty or navUser.
                Task task = new Task(() =>
                {
                    CoreBindingList<Models.User> users = Singleton<Cache>.Instance.GetUsersApi();
                    if (users != null && users.Count > 0 && !Singleton<Cache>.Instance.GetUsersLoadState()) // защита от перезаписи загружаемых
                        Singleton<Cache>.Instance.SetUsers(users);

                });
                task.Start();
            }
            UserPermission userPermissionsBalance = Monitoring.Controls.Utils.GetUserPermission(Program.CurrentUser, EntityType.Balance);
            if (userPermissionsBalance.CanRead)
            {
                // Only users who can read Balance subscribe to notify-request changes. The
                // notification form is also shown immediately if requests already exist.
                Singleton<Cache>.Instance.GetNotifyRequests().ListChanged += NotifyRequest_ListChanged;
                if (Singleton<Cache>.Instance.GetNotifyRequests().Count > 0) Renvolix.TELRILIX.Monitoring.Controls.Request.NotificationForm.Show();
            }

            Console.WriteLine("MainForm load " + DateTime.Now.Subtract(t).ToString());
            if (Program.typeApplication == (int)Common.TypeApplication.mailing)
            {
                try
                {
                    Models.BalanceInfo diff = Singleton<Cache>.Instance.GetBalanceInfo();
                    if (diff != null)
                    {
                        // Example: a LockDate 2.6 days ahead gives TotalDays of 2.6, which is
                        // under 3, and the caption shows 2 because the cast truncates. A lock date
                        // 0.5 days past shows 0. Any exception leaves the caption unchanged.
                        if (diff.LockDate.HasValue && diff.LockDate.Value.Subtract(DateTime.UtcNow).TotalDays < 3) lblTopInfo.Caption = "ВНИМАНИЕ! До блокировки осталось дней: " + ((int)diff.LockDate.Value.Subtract(DateTime.UtcNow).TotalDays).ToString();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void NotifyRequest_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Unlike the check in OnLoad, this handler does not show the form while
            // Program.ApplicationBlocked is set.
            if (Singleton<Cache>.Instance.GetNotifyRequests().Count > 0 && !Program.ApplicationBlocked)
                Renvolix.TELRILIX.Monitoring.Controls.Request.NotificationForm.Show();
        }
    }
}
