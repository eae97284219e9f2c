/*
 * Drives the main window's connection status, server failover, user-message notifications and menu
 * commands. SetConnectionStatus takes success or failure reports from any thread and moves them
 * onto the UI thread. It ignores short bursts of failures, updates the status bar, and on network
 * errors alternates the service URL through timerChangeServer_Tick while disconnected. The shared
 * fields tryConnection, errorConnectionCount, countConnection, canChangeSever and IsConnected
 * carry state between reports. The message handlers keep the messages button's caption and red
 * highlight in step with the cached message list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using Renvolix.TELRILIX.Monitoring.Controls;
using Renvolix.TELRILIX.Monitoring.Controls.General;
using Renvolix.TELRILIX.Monitoring.Controls.Route;
using Renvolix.TELRILIX.Monitoring.Controls.Transport;
using Renvolix.TELRILIX.Monitoring.Controls.Sensor;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using System.Net;
using System.Net.Sockets;
using Renvolix.TELRILIX.Monitoring.Controls.Feedback;
using System.Linq;
using log4net;

namespace Renvolix.TELRILIX.Monitoring
{
    /// <summary>
    /// Главная форма приложения
    /// </summary>
    public partial class MainForm : XtraForm, Renvolix.Monitoring.Core.IConnectionStatus
    {
        /// <summary>
        /// Устанавливает связь с сервером
        /// </summary>
        /// <param name="connected"></param>
        /// <param name="ex"></param>
        public void SetConnectionStatus(bool connected, Exception ex)
        {
            // Reports can come from a background thread. In that case the call is re-run on the UI
            // thread through Invoke, and any exception thrown by Invoke is discarded.
            if (InvokeRequired)
            {
                var statusDelegate =
                    new MethodInvoker(delegate { SetConnectionStatus(connected, ex); });

                try
                {
                    Invoke(statusDelegate);
                }

                catch (Exception)
                {
                }

            }
            else
            {
                // The first two failures after a success are dropped without touching the label,
                // IsConnected or the server. Example: tryConnection goes 0→1, then 1→2; the third
                // failure gets past this check. The counter is cleared only by a successful
                // report, so every later failure is handled in full.
                if (!connected && tryConnection < 2)
                {
                    tryConnection += 1;
                    return;
                }

                if (connected)
                {
                    tryConnection = 0;
                    errorConnectionCount = 0;
                }
                // The server number comes from comparing the cache's current URL with UrlService1:
                // a match shows "1", any other URL shows "2".
                lblStatus.Caption = connected ? "Соединение установлено (Сервер " + ((Renvolix.Monitoring.Core.Singleton<Renvolix.Monitoring.Core.Cache>.Instance.Url == Monitoring.Properties.Settings.Default.UrlService1) ? "1" : "2") + ")" : "Соединение не установлено";
                // The image index is picked only from the connected flag.
                lblStatus.ImageIndex = connected ? 72 : 76;
                lblStatus.Appearance.ForeColor = connected ? Color.Black : Color.Red;

                // The timer tick swaps servers only while this is true. Every failure report that
                // gets through re-arms it, and the tick clears it, so there is at most one swap
                // per handled failure.
                canChangeSever = !connected;
                // This block runs only on the transition from connected to disconnected. Later
                // failures, with IsConnected already false, skip it and only refresh the label and
                // re-arm the server switch.
                if (!connected && IsConnected)
                {
                    IsConnected = false;
                    logger.Error("Ошибка обновления", ex);
                    // Transport-level errors trigger failover. The first swap happens right away
                    // through a direct tick call, and the timer keeps alternating afterwards. No
                    // second URL means no failover.
                    if (ex is WebException || ex is SocketException)
                    {
                        countConnection += 1;
                        if(!String.IsNullOrEmpty(Monitoring.Properties.Settings.Default.UrlService2))
                        {
                            timerChangeServer_Tick(null, null);
                            timerChangeServer.Start();
                        }
                    }
                    else
                    {
                        // Other errors only bump a counter. The error dialog appears once it
                        // exceeds 3, that is, from the fourth counted error on. A message
                        // containing "Error=500" gets the wording for a server-side fault.
                        errorConnectionCount += 1;
                        if (errorConnectionCount > 3)
                        {
                            if (ex != null && ex.Message.Contains("Error=500"))
                                new Renvolix.TELRILIX.Monitoring.Controls.General.Error("Приносим свои извинения, ошибка отправлена разработчикам."
                                                        + " Попробуйте воспользоватся приложением позже.", ex).ShowDialog(Cache.AppInstance);
                            else
                                 new Renvolix.TELRILIX.Monitoring.Controls.General.Error("Ошибка соединения", ex).ShowDialog(Cache.AppInstance);
                        }
                    }
                }
                else if(!IsConnected &  connected)
                {
                    timerChangeServer.Stop();
                    countConnection = 0;
                }

                // The match accepts the text anywhere in the message, including at its start. The Retry
                // result then closes the form, and the caller can reopen the login.
                if (ex != null && ex.Message.IndexOf("Application error: session expired") >= 0)
                {
                    MessageBox.Show(this, "Соединение с сервером разорвано, пожалуйста, авторизуйтесь.", "Ошибка доступа");
                    DialogResult = System.Windows.Forms.DialogResult.Retry;
                    Close();
                }
                else
                {
                    // IsConnected is updated here, after the transition checks above have read the
                    // old value. A session-expired report skips this because the form is closing.
                    IsConnected = connected;
                    if (ex != null)
                    {
                        // Every exception that reaches this point is also sent through the cache,
                        // tagged with the current user's name.
                        Cache.Instance.SendError(Program.CurrentUser.Name, ex.Message, ex.ToString());
                    }
                }
            }
        }

        private void btnWizardCreateRoute_ItemClick(object sender, ItemClickEventArgs e)
        {
            new RouteBaseToWorkWizard().Show(Renvolix.Monitoring.Core.Cache.AppInstance);
        }

        private void navBarCategory_NavPaneStateChanged(object sender, EventArgs e)
        {
            barCheckPanel1.Checked = (navBarCategory.OptionsNavPane.NavPaneState == NavPaneState.Expanded);
        }

        private void btnShowAllRoute_DownChanged(object sender, ItemClickEventArgs e)
        {
            // The button state is stored as the setting "ShowAllRoute", with 1 for pressed and 0
            // for released.
            Cache.Instance.SaveSetting(new Renvolix.Monitoring.Core.b2b.Setting { Key = "ShowAllRoute", Value = btnShowAllRoute.Down ? 1 : 0 });

            // Only a route event list supports filtering. While the button is down, the filter is
            // turned off so all routes show.
            if (list is RouteEventList)
                (list as RouteEventList).UseFilter(!btnShowAllRoute.Down);
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A help URL supplied by the server takes precedence. The configured manual URL is
            // used when the server gave none or a blank one.
            string url = (Program.ServerInfo != null && !String.IsNullOrWhiteSpace(Program.ServerInfo.HelpUrl))
                            ? Program.ServerInfo.HelpUrl
                            : Monitoring.Properties.Settings.Default.ManualURL;
            try
            {
                // Process.Start hands the URL to the shell, which opens it with the default
                // handler. Failures are logged and shown instead of propagating.
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("Ошибка при открытии url {0}, exception: {1}.", url, ex);
                new Renvolix.TELRILIX.Monitoring.Controls.General.Error("Мы почему-то не смогли открыть руководство."
                                                                  + " Сообщите администратору об этой ошибке и мы постараемся в ближайшее время ее исправить."
                                                                  , ex).ShowDialog(Cache.AppInstance);
            }
        }

        private void btnMonitorSystem_ItemClick(object sender, ItemClickEventArgs e)
        {
            new Renvolix.TELRILIX.Monitoring.Controls.Monitor.MonitorForm().Show(Cache.AppInstance);
        }

        private void btnPrintList_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (list != null)
                list.Print();
        }

        private void btnSyncMS_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The form is disabled while the subscriber check and the modal sync dialog run, and
            // it is re-enabled at the end of the method.
            Enabled = false;

            // A null subscriber list from the cache means the subscribers could not be obtained,
            // so the sync dialog is not opened.
            if (Cache.Instance.GetSubscribers(true) != null)
            {
                TransportSyncForm transportSyncForm = new TransportSyncForm();
                if (transportSyncForm.ShowDialog(Cache.AppInstance) == DialogResult.OK)
                    MessageBox.Show(@"Синхронизация с МС закончена.", @"Синхронизация с МС", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                MessageBox.Show(@"Операция не выполнена, т.к. невозможно получить список абонентов из МС", @"Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Warning);


            Enabled = true;
        }

        private void btnChangeWorkstation_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogForm form = new DialogForm(new WorkstationForm(), new Entity());
            // Confirming a new workstation runs the logout handler, so the session restarts under
            // the new setting.
            if (form.ShowDialog(Cache.AppInstance) == DialogResult.OK)
            {
                btnLogout_ItemClick(null, null);
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user is checked and saved. Closes caused by the system
            // or by Application.Exit skip all of this.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                foreach (var frm in Application.OpenForms)
                {
                    // Any open dialog that hosts a view with unsaved changes it refuses to leave
                    // cancels the close. The method returns before anything is saved.
                    if (frm is DialogForm && (frm as DialogForm).control is ViewControl)
                    {
                        if (!((frm as DialogForm).control as ViewControl).CanLeave)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                // The main edit control can also veto the close. The nav bar layout and list
                // settings below are still saved even when Cancel was set here.
                e.Cancel = !(edit == null || edit.CanLeave);

                MemoryStream ms = new MemoryStream();
                navBarCategory.SaveToStream(ms);
                // The stream is rewound after SaveToStream wrote to it. Without this, the reader
                // would start at the end and store an empty layout.
                ms.Position = 0;
                StreamReader sr = new StreamReader(ms);
                Monitoring.Properties.Settings.Default.MainFormNavBar = sr.ReadToEnd();
                Monitoring.Properties.Settings.Default.Save();

                // A failure while saving list settings is only logged, so it cannot block the
                // application from closing.
                try
                {
                    if (list != null)
                        list.SaveUserSettings();
                }
                catch (Exception ex){ logger.Error(ex); }
            }
        }

        private void btnViewConnection_ItemClick(object sender, ItemClickEventArgs e)
        {
            new DialogForm(new ViewSettingForm(), new Entity(), false).ShowDialog(Cache.AppInstance);
        }

        private void navBarCategory_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This toggles between the two configured URLs. Any URL other than UrlService1, including
        /// UrlService2, switches back to UrlService1. SetConnectionStatus also calls it directly
        /// with null arguments for an immediate swap.
        /// </summary>
        private void timerChangeServer_Tick(object sender, EventArgs e)
        {
            if (canChangeSever)
            {
                if (Cache.Instance.Url == Monitoring.Properties.Settings.Default.UrlService1)
                {
                    Renvolix.Monitoring.Core.Singleton<Renvolix.Monitoring.Core.Cache>.Instance.Url = Monitoring.Properties.Settings.Default.UrlService2;
                }
                else
                {
                    Renvolix.Monitoring.Core.Singleton<Renvolix.Monitoring.Core.Cache>.Instance.Url = Monitoring.Properties.Settings.Default.UrlService1;
                }
                // The switch is disarmed until the next failure report sets canChangeSever again,
                // so ticks with no new failure do nothing.
                canChangeSever = false;
            }
        }

        private void btnImportRoute_ItemClick(object sender, ItemClickEventArgs e)
        {
            MessageBox.Show("Извините. В настоящее время данный функционал только разрабатывается, попробуйте снова после следующего обновления.", "Ахтунг!");
        }

        /// <summary>
        /// проверка обновлений
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Update checks work only for a ClickOnce network deployment. Other installs just get
            // an informational message.
            if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
            {

                if (System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CheckForUpdate())
                {
                    if (MessageBox.Show("Доступно новое обновление.\nОбновить?", "Обновление", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        // The update is downloaded and applied synchronously, and then
                        // Application.Restart starts the updated version.
                        System.Deployment.Application.ApplicationDeployment.CurrentDeployment.Update();
                        MessageBox.Show("Приложение обновлено и будет перезапущено", "Обновление", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Application.Restart();
                    }
                }
                else
                {
                    MessageBox.Show("Вы используете самую новую версию Системы мониторинга", "Обновление", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            else
            {
                MessageBox.Show("Данная установка не подразумевает автоматическое обновление.", "Обновление", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Изменение местоположения формы
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_LocationChanged(object sender, EventArgs e)
        {
            // The screen is recorded only after loading is complete, so moves made while the form
            // is being set up are ignored.
            if (isLoaded)
                Program.StartScreen = Screen.FromControl(this);
        }

        private void btnFeedback_ItemClick(object sender, ItemClickEventArgs e)
        {
            FeedbackForm feedBackForm = new FeedbackForm();
            // Setting the owner keeps the feedback window above the main form. The dialog itself
            // is shown modally over SingleInstance.
            feedBackForm.Owner = this;
            feedBackForm.ShowDialog(SingleInstance);
        }

        private void brn_user_message_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opening the messages window clears the red highlight by setting a fully transparent
            // back color.
            brn_user_message.ItemAppearance.Normal.BackColor = Color.FromArgb(0, 0, 0, 0);
            brn_user_message.ItemAppearance.Hovered.BackColor = Color.FromArgb(0, 0, 0, 0);

            // The form is kept in a field so that userMessages_ListChanged can tell whether it is
            // visible. Its close event recounts the messages and may bring the highlight back.
            usermessage_form = new Controls.UserMessage.UserMessageForm();
            usermessage_form.FormClosed += (object s, FormClosedEventArgs ev) =>
            {
                userMessages_ListChanged(null, null);
            };
            usermessage_form.ShowDialog(SingleInstance);
        }

        private void userMessages_ListChanged(object sender, ListChangedEventArgs e)
        {
            // The caption counts unread messages that were not written by the current user.
            // Example: with three unread messages, one of them the user's own, the caption reads
            // "Сообщения (2)". With a count of zero it shows the plain word.
            var count = Renvolix.Monitoring.Core.Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetUserMessages().Count(item => !item.IsRead && item.UserFromId != Program.CurrentUser.Id);

            brn_user_message.Caption = count == 0 ? "Сообщения" : String.Format("Сообщения ({0})", count);

            // An important unread message to the current user opens a blocking dialog on every list
            // change, unless the application is blocked.
            if (Renvolix.Monitoring.Core.Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetUserMessages().Any(item => !item.IsRead && item.IsImportant && item.UserToId == Program.CurrentUser.Id)
                && !Program.ApplicationBlocked)
            {
                Controls.UserMessage.UserMessageImportantForm imporantForm = new Controls.UserMessage.UserMessageImportantForm();
                imporantForm.ShowDialog(SingleInstance);
            }

            // The highlight check looks at any unread message, including the user's own, so the
            // button can turn red while the caption shows no count. It stays uncoloured while the
            // messages window is open.
            if ((usermessage_form == null || !usermessage_form.Visible)
                && Renvolix.Monitoring.Core.Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetUserMessages().Any(item => !item.IsRead))
            {
                brn_user_message.ItemAppearance.Normal.BackColor = Color.Red;
                brn_user_message.ItemAppearance.Hovered.BackColor = Color.Red;
            }
        }
        /// <summary>
        /// Проверим есть ли не непрочитанные сообщения
        /// </summary>
        private void CheckHaveUserUnreadMessages()
        {
            Renvolix.Monitoring.Core.CoreBindingList<UserMessage> UserMessages = Renvolix.Monitoring.Core.Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetUserMessages();

            // The handler runs whenever any message is unread. That condition already includes
            // unread important messages.
            if (Renvolix.Monitoring.Core.Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetUserMessages().Any(item => !item.IsRead)                
                || Renvolix.Monitoring.Core.Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetUserMessages().Any(item => !item.IsRead && item.IsImportant))
                userMessages_ListChanged(null, null);
        }
        /// <summary>
        /// Установим разрешение смены организации для пользователя
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Users_ListChange(object sender, ListChangedEventArgs e)
        {
            try
            {
                // The changed row is found through NewIndex. A reset notification carries -1 and
                // is skipped, and any other exception while reading the row is discarded.
                CoreBindingList<User> items = sender as CoreBindingList<User>;

                if (items != null && e != null && e.NewIndex >= 0)
                {
                    User user = items[e.NewIndex];
                    // Only a change to the logged-in user's own record is copied, and only the
                    // CanChangeCompany flag, so the permission takes effect without a new login.
                    if (user != null && Program.CurrentUser != null && user.Id == Program.CurrentUser.Id)
                    {
                        Program.CurrentUser.CanChangeCompany = user.CanChangeCompany;
                    }
                }

            }
            catch { }
        }
        /// <summary>
        /// загрузка формы
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Messages already in the cache when the form loads are signalled without waiting for
            // a list change.
            CheckHaveUserUnreadMessages();
       }
        /// <summary>
        /// Показ сохраненного окна
        /// </summary>
        private bool GetSelectedNavBarGroup()
        {
            string name = Monitoring.Properties.Settings.Default.SelectedNavBar;
            NavBarGroup item = GetNavBarControlByName(name);
            // A saved group that no longer exists or is hidden for this user is not restored. The
            // method returns false so the caller can fall back to another group.
            if (item != null && item.Visible)
            {
                ChangeCategory(item);
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Получим нужный groupnavbar по имени
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private NavBarGroup GetNavBarControlByName(string name)
        {
            // The saved name is compared with each group's Name in turn, and the first match wins.
            // An unknown or null name returns null.
            NavBarGroup result = null;

            if (name == navRequest.Name)
                result = navRequest;
            else if (name == navRequestFinished.Name)
                result = navRequestFinished;
            else if (name == navDirection.Name)
                result = navDirection;
            else if (name == navPartner.Name)
                result = navPartner;
            else if (name == navClient.Name)
                result = navClient;
            else if (name == navReport.Name)
                result = navReport;
            else if (name == navTransport.Name)
                result = navTransport;
            else if (name == navTransportMonitoring.Name)
                result = navTransportMonitoring;
            else if (name == navMonitoredObject.Name)
                result = navMonitoredObject;
            else if (name == navObject.Name)
                result = navObject;
            else if (name == navGroup.Name)
                result = navGroup;
            else if (name == navObjectCategory.Name)
                result = navObjectCategory;
            else if (name == navCategory.Name)
                result = navCategory;
            else if (name == navRouteBase.Name)
                result = navRouteBase;
            else if (name == navRouteNotStarted.Name)
                result = navRouteNotStarted;
            else if (name == navRouteInMonitoring.Name)
                result = navRouteInMonitoring;
            else if (name == navRouteFinished.Name)
                result = navRouteFinished;
            else if (name == navDriver.Name)
                result = navDriver;
            else if (name == navUser.Name)
                result = navUser;
            else if (name == navAccount.Name)
                result = navAccount;
            else if (name == navWorkstation.Name)
                result = navWorkstation;
            else if (name == navDevice.Name)
                result = navDevice;
            else if (name == navEnumeration.Name)
                result = navEnumeration;
            else if (name == navTransportDevice.Name)
                result = navTransportDevice;
            else if (name == navSensor.Name)
                result = navSensor;
            else if (name == navSensorTemplate.Name)
                result = navSensorTemplate;
            else if (name == navBin.Name)
                result = navBin;
            else if (name == navGpsLabel.Name)
                result = navGpsLabel;

            return result;
        }

        private void btnAllTSAndRoutes_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only one window of this kind is kept. If one is already open, it is restored and
            // brought to the front instead of opening a second one.
            var form = Renvolix.TELRILIX.Monitoring.Controls.AllTransportRoutes.MainForm.activeForm;
            if (form != null)
            {
                form.Restore();
                form.Activate();
            }
            else
                new Renvolix.TELRILIX.Monitoring.Controls.AllTransportRoutes.MainForm().Show(Cache.AppInstance);
        }

        private void navBarCategory_NavPaneMinimizedGroupFormShowing(object sender, NavPaneMinimizedGroupFormShowingEventArgs e)
        {
            // The popup that would list a group's items while the pane is minimized is closed as
            // soon as it appears, so it never shows.
            e.NavPaneForm.Close();
        }

        private void btnGoImportRoute_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The import window follows the same single-window rule as the all-routes window
            // above.
            var form = Renvolix.TELRILIX.Monitoring.Controls.ImportRoute.MainForm.activeForm;
            if (form != null)
            {
                form.Restore();
                form.Activate();
            } 
            else
                new Renvolix.TELRILIX.Monitoring.Controls.ImportRoute.MainForm().Show(Cache.AppInstance);
        }

        /// <summary>
        /// Очистка используемых ресурсов.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit dispose, not
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
