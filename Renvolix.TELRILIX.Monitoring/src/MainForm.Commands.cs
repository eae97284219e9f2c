/*
 * Handles the main form's menu and toolbar commands and runs a background task queue.
 * workerProcess drains processQueue and calls each active ProcessTask's DoWork on the worker
 * thread. It passes each finished task back through ReportProgress, so WorkComplited runs in
 * workerProcess_ProgressChanged. Logout and exit first ask each open DialogForm that hosts a
 * ViewControl, and then the current edit, whether they can leave, and stop at the first refusal.
 * OnClosed restores the user's default account and logs out through Cache unless the form closed
 * with Abort. The Create and Go handlers open a new entity editor or route a menu item to
 * navBarCategory_ActiveGroupChanged, and the panel toggles keep check items in step with the
 * layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Renvolix.Telrilix.Print;
using Renvolix.TELRILIX.Monitoring.Controls;
using Renvolix.TELRILIX.Monitoring.Controls.Object;
using Renvolix.TELRILIX.Monitoring.Controls.Route;
using Renvolix.TELRILIX.Monitoring.Controls.Transport;
using Renvolix.TELRILIX.Monitoring.Controls.Workstation;
using Renvolix.TELRILIX.Monitoring.Properties;
using System.Linq;
using Renvolix.TELRILIX.Monitoring.Utils;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.TELRILIX.Monitoring.Controls.SensorTemplate;
using Renvolix.TELRILIX.Monitoring.Controls.Category;
using Renvolix.TELRILIX.Monitoring.Controls.ObjectImport;
using Renvolix.TELRILIX.Monitoring.Controls.Log;
using Renvolix.TELRILIX.Monitoring.Controls.Request;

namespace Renvolix.TELRILIX.Monitoring
{
	public partial class MainForm : XtraForm, IConnectionStatus
	{
		/// <summary>
		/// The loop never returns. It drains the queue, then blocks on waitOnEmptyTasks until the
		/// handle is signalled, then drains again. ReportProgress throws unless workerProcess has
		/// WorkerReportsProgress enabled, so this loop depends on that setting.
		/// </summary>
		private void workerProcess_DoWork(object sender, DoWorkEventArgs e)
		{
			ProcessTask mTask = null;

			while (true)
			{
				// Only the Dequeue below holds the lock on processQueue. This Count test is made
				// without it.
				while (processQueue.Count > 0)
				{
					lock (processQueue)
					{
						mTask = processQueue.Dequeue();
					}

					// An inactive task is dropped here with no DoWork and no progress report, so
					// WorkComplited is never called for it.
					if (mTask.IsActive)
					{
						try
						{
							// DoWork runs on the worker thread. An exception is logged under
							// "ProcessTask" and the loop moves on to the next task.
							mTask.DoWork();
						}
						catch (Exception er)
						{
							logger.Error("ProcessTask", er);
						}
						finally
						{
							// Because this sits in finally, every task that ran, including one
							// that threw, is handed to workerProcess_ProgressChanged. The
							// percentage is not read there; only UserState is.
							workerProcess.ReportProgress(100, mTask);
						}
					}
				}

				// Once the queue is empty the thread waits here. Tasks added after this point are
				// picked up only when something signals waitOnEmptyTasks.
				waitOnEmptyTasks.WaitOne();
			}
		}

		/// <summary>
		/// Takes the task that ReportProgress sent back. IsActive is tested again, so a task
		/// cleared after its DoWork skips WorkComplited.
		/// </summary>
		private void workerProcess_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			ProcessTask mTask = e.UserState as ProcessTask;
			if (mTask != null && mTask.IsActive)
			{
				try
				{
					mTask.WorkComplited();
				}
				finally
				{

					// Clearing IsActive in finally means WorkComplited runs at most once per task,
					// even when it throws. Its exception still propagates from this handler.
					mTask.IsActive = false;
				}
			}
		}

		/// <summary>
		/// Scans open forms from last to first. Any DialogForm whose control is a ViewControl that
		/// refuses CanLeave cancels the logout. Otherwise the result is set to Retry and the form
		/// closes; Retry is not Abort, so OnClosed still performs the logout.
		/// </summary>
		private void btnLogout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (Application.OpenForms != null)
			{
				for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
				{
					Form form = Application.OpenForms[i] as Form;
					if (form is DialogForm)
						if ((form as DialogForm).control is ViewControl)
							if (!((form as DialogForm).control as ViewControl).CanLeave)
								return;
				}
			}
			// edit is the form's current editor. When it is null there is nothing to ask, and the
			// logout proceeds.
			if (edit == null || edit.CanLeave)
			{
				this.DialogResult = DialogResult.Retry;
				this.Close();
			}
		}

        /// <summary>
        /// Runs after base.OnClosed. Unless DialogResult is Abort, it switches back to the user's
        /// default account if needed and then logs out. Network failures set the connection status
        /// to false, and any other exception is swallowed.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            if (this.DialogResult != DialogResult.Abort)
            {
                try
                {
					// The switch happens only when DefaultAccount has a non-empty value,
					// Program.Account is set, and its Id differs. Example: default A and current B
					// calls UserChangeAccount(A), then UserLogout. If UserChangeAccount throws,
					// UserLogout is skipped.
					if (Program.CurrentUser.DefaultAccount.HasValue && Program.CurrentUser.DefaultAccount != Guid.Empty && Program.Account != null && Program.CurrentUser.DefaultAccount != Program.Account.Id)
                        Singleton<Cache>.Instance.UserChangeAccount((Guid)Program.CurrentUser.DefaultAccount);
                    Singleton<Cache>.Instance.UserLogout();
                }
                catch (WebException er)
                {
                    SetConnectionStatus(false, er);
                }
                catch (System.Net.Sockets.SocketException er)
                {
                    SetConnectionStatus(false, er);
                }
                catch (Exception)
                {
                }
            }
        }

		/// <summary>
		/// Does the same CanLeave scan as logout, but without the null test on
		/// Application.OpenForms. If all can leave, it calls OnClosed directly with the click args,
		/// so the logout path runs before Application.Exit.
		/// </summary>
		private void btnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
			{
				Form form = Application.OpenForms[i] as Form;
				if (form is DialogForm)
					if ((form as DialogForm).control is ViewControl)
						if (!((form as DialogForm).control as ViewControl).CanLeave)
							return;
			}
			if (edit == null || edit.CanLeave)
			{
				OnClosed(e);
				Application.Exit();
			}
		}

		private void timerTime_Tick(object sender, EventArgs e)
		{
			// Refreshes the clock caption in day.month.year form with a 24-hour time.
			lblTime.Caption = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");
		}

		#region CREATE OPEN

		/// <summary>
		/// Each Create handler asks its editor's New for a fresh entity and opens it through
		/// ViewControl.Edit.
		/// </summary>
		private void btnCreateBaseRoute_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ViewControl.Edit(RouteBaseEdit.New());
		}

        private void btnCreateWorkRoute_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewControl.Edit(RouteEdit.New());
        }

        private void btnCreateUser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewControl.Edit(Monitoring.Controls.User.UserEdit.New());
        }

        private void btnCreateGroup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewControl.Edit(Monitoring.Controls.Group.GroupEdit.New());
        }

        private void btnCreateDirection_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewControl.Edit(Monitoring.Controls.Dictionary.DirectionEdit.New());
        }

        private void btnCreatePartner_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewControl.Edit(Monitoring.Controls.Dictionary.PartnerEdit.New());
        }

        private void btnCreateRequest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewControl.Edit(RequestEdit.New());
        }

        private void btnCreateClient_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewControl.Edit(Monitoring.Controls.Client.ClientEdit.New());
        }

        private void btnCreateGpsLabel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewControl.Edit(Monitoring.Controls.GpsLabel.GpsLabelEdit.New());
        }

        private void btnCreateWorkstation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewControl.Edit(WorkstationEdit.New());
        }

        private void btnCreateObject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The same ObjectEdit.New serves both object buttons. This one passes false, and the
            // monitored-object button below passes true.
            ViewControl.Edit(ObjectEdit.New(false));
        }

        private void btnCreateMonitoredObject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewControl.Edit(ObjectEdit.New(true));
        }

        private void btnCreateTransport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewControl.Edit(TransportEdit.New());
        }

		/// <summary>
		/// Shows AddTransportByNumber modally and does nothing unless the user confirms with OK.
		/// The wait dialog is closed in finally on every path, including the rethrow.
		/// </summary>
		private void btnCreateTransportByNumber_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Monitoring.Controls.Transport.AddTransportByNumber c = new Monitoring.Controls.Transport.AddTransportByNumber();
            if (c.ShowDialog(Cache.AppInstance) == DialogResult.OK)
            {
                WaitDialogForm wait = new WaitDialogForm("Выполнение запроса.", Texts.Text_Waiting);
                try
                {
					// Cache creates the transport from the number and IMEI typed in the dialog.
					var tr = Singleton<Cache>.Instance.CreateTransportByNumberIMEI(c.Number, c.IMEI);
					// Both lists are re-bound so their views show the new transport and its
					// device. Edit(tr, true) then opens the transport that was created.
					Singleton<Cache>.Instance.GetTransports(true).ResetBindings();
					Singleton<Cache>.Instance.GetTransportDevices().ResetBindings();
					ViewControl.Edit(tr, true);
                }
				catch (Exception er)
				{
					// Errors are told apart only by substrings of the exception message. One text
					// shows a duplicate-device error and the other shows a device-not-found error.
					// If the text changes, the exception takes the rethrow branch instead.
					if (er.Message.Contains("This TransportDevice is exists in TELRILIX"))
						MessageBox.Show("Нельзя создать такой борткомплект, т.к. он уже присутствует в системе.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
					else if (er.Message.Contains("Not found TransportDevice in CRM."))
						MessageBox.Show("По введенным данным не смогли найти устройство и добавить его.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
					else
						throw er;					
				}
                finally
                {
                    wait.Close();
                }
            }
        }
		private void btnCreateCategory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewControl.Edit(CategoryEdit.New());
        }

        private void btnCreateObjectCategory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewControl.Edit(ObjectCategoryEdit.New());
        }

        private void btnCreateDriver_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewControl.Edit(Monitoring.Controls.Driver.DriverEdit.New());
        }

        private void btnCreateAccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewControl.Edit(Monitoring.Controls.Account.AccountEdit.New());
        }

        private void btnCreateDevice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewControl.Edit(Monitoring.Controls.Device.DeviceEdit.New());
        }

        private void btnCreateTransportDevice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewControl.Edit(Monitoring.Controls.TransportDevice.TransportDeviceEdit.New());
        }

        private void btnCreateSensor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewControl.Edit(Monitoring.Controls.Sensor.SensorEdit.New());
        }

        private void btnCreateSensorTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewControl.Edit(SensorTemplateEdit.New());
        }

        #endregion

        #region COMMMAND

        /// <summary>
        /// Acts only when the current list is a RouteBaseList. In any other list the command does
        /// nothing.
        /// </summary>
        private void btnBaseToWorkRoute_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (list is Controls.Route.RouteBaseList)
            {
                ((Controls.Route.RouteBaseList)list).CreateWorkRoute();
            }
        }

		/// <summary>
		/// Opens the import dialog modally, owned by Cache.AppInstance. Its result is not read.
		/// </summary>
		private void btnCreateObjectsFromFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			StartImport start = new StartImport();
            start.ShowDialog(Cache.AppInstance);
        }
		#endregion

		/// <summary>
		/// The two guards return when Checked already matches the nav pane state. Otherwise the
		/// pane flips and Checked is rewritten from the new state. If that assignment raises this
		/// handler again, the guards end the second call at once.
		/// </summary>
		private void barCheckPanel1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckPanel1.Checked && navBarCategory.OptionsNavPane.NavPaneState == NavPaneState.Expanded)
                return;
            if (!barCheckPanel1.Checked && navBarCategory.OptionsNavPane.NavPaneState == NavPaneState.Collapsed)
                return;
            navBarCategory.OptionsNavPane.NavPaneState = navBarCategory.OptionsNavPane.NavPaneState == NavPaneState.Collapsed ? NavPaneState.Expanded : NavPaneState.Collapsed;
            barCheckPanel1.Checked = navBarCategory.OptionsNavPane.NavPaneState == NavPaneState.Expanded;
        }

        /// <summary>
        /// Does nothing while the report group is active. Otherwise it switches the split between
        /// Both and Panel2, which hides and shows the first panel. Example: Checked false with Both
        /// visible sets Panel2, and Checked stays false.
        /// </summary>
        private void barCheckPanel2_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (navBarCategory.ActiveGroup == navReport)
                return;
            if (barCheckPanel2.Checked && splitContainerControl1.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both)
                return;
            if (!barCheckPanel2.Checked && splitContainerControl1.PanelVisibility != DevExpress.XtraEditors.SplitPanelVisibility.Both)
                return;
            splitContainerControl1.PanelVisibility = splitContainerControl1.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both ? DevExpress.XtraEditors.SplitPanelVisibility.Panel2 : DevExpress.XtraEditors.SplitPanelVisibility.Both;
            barCheckPanel2.Checked = splitContainerControl1.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both;
        }

        /// <summary>
        /// The same toggle as barCheckPanel1_CheckedChanged, for the second check item. The guards
        /// and flip are identical, so changes to one should be copied to the other.
        /// </summary>
        private void barCheckPanel1_1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckPanel1_1.Checked && navBarCategory.OptionsNavPane.NavPaneState == NavPaneState.Expanded)
                return;
            if (!barCheckPanel1_1.Checked && navBarCategory.OptionsNavPane.NavPaneState == NavPaneState.Collapsed)
                return;
            navBarCategory.OptionsNavPane.NavPaneState = navBarCategory.OptionsNavPane.NavPaneState == NavPaneState.Collapsed ? NavPaneState.Expanded : NavPaneState.Collapsed;
            barCheckPanel1_1.Checked = navBarCategory.OptionsNavPane.NavPaneState == NavPaneState.Expanded;
        }

        /// <summary>
        /// The twin of barCheckPanel2_CheckedChanged for barCheckPanel2_1. It has the same
        /// report-group exception and the same Both/Panel2 switch.
        /// </summary>
        private void barCheckPanel2_1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (navBarCategory.ActiveGroup == navReport)
                return;
            if (barCheckPanel2_1.Checked && splitContainerControl1.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both)
                return;
            if (!barCheckPanel2_1.Checked && splitContainerControl1.PanelVisibility != DevExpress.XtraEditors.SplitPanelVisibility.Both)
                return;
            splitContainerControl1.PanelVisibility = splitContainerControl1.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both ? DevExpress.XtraEditors.SplitPanelVisibility.Panel2 : DevExpress.XtraEditors.SplitPanelVisibility.Both;
            barCheckPanel2_1.Checked = splitContainerControl1.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both;
        }

        /// <summary>
        /// Serves every Go item, not only transport. It maps the clicked item to its nav group and
        /// calls navBarCategory_ActiveGroupChanged directly with new args. Some names differ:
        /// RouteWork maps to navRouteNotStarted, Trash to navBin, and MonitoringTransport to
        /// navTransportMonitoring. An unmatched item does nothing.
        /// </summary>
        private void btnGoTransport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (e.Item == btnGoAccount)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navAccount));
            else if (e.Item == btnGoCategory)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navCategory));
            else if (e.Item == btnGoObjectCategory)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navObjectCategory));
            else if (e.Item == btnGoDevice)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navDevice));
            else if (e.Item == btnGoDriver)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navDriver));
            else if (e.Item == btnGoEnumeration)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navEnumeration));
            else if (e.Item == btnGoGroup)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navGroup));
            else if (e.Item == btnGoObject)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navObject));
            else if (e.Item == btnGoMonitoredObject)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navMonitoredObject));
            else if (e.Item == btnGoReport)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navReport));
            else if (e.Item == btnGoRouteBase)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navRouteBase));
            else if (e.Item == btnGoRouteFinished)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navRouteFinished));
            else if (e.Item == btnGoRouteMonitoring)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navRouteInMonitoring));
            else if (e.Item == btnGoRouteWork)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navRouteNotStarted));
            else if (e.Item == btnGoSensor)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navSensor));
            else if (e.Item == btnGoSensorTemplate)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navSensorTemplate));
            else if (e.Item == btnGoTransport)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navTransport));
            else if (e.Item == btnGoTransportDevice)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navTransportDevice));
            else if (e.Item == btnGoUser)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navUser));
            else if (e.Item == btnGoWorkstation)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navWorkstation));
            else if (e.Item == btnGoTrash)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navBin));
            else if (e.Item == btnGoMonitoringTransport)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navTransportMonitoring));
            else if (e.Item == btnGoRequest)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navRequest));
            else if (e.Item == btnGoRequestFinished)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navRequestFinished));
            else if (e.Item == btnGoDirection)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navDirection));
            else if (e.Item == btnGoPartner)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navPartner));
            else if (e.Item == btnGoClient)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navClient));
            else if (e.Item == btnGoGpsLabel)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navGpsLabel));
        }

        /// <summary>
        /// The same mapping for the second set of Go items with the suffix 1. A new nav group needs
        /// a branch in both handlers.
        /// </summary>
        private void btnGoTransport1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (e.Item == btnGoAccount1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navAccount));
            else if (e.Item == btnGoCategory1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navCategory));
            else if (e.Item == btnGoObjectCategory1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navObjectCategory));
            else if (e.Item == btnGoDevice1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navDevice));
            else if (e.Item == btnGoDriver1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navDriver));
            else if (e.Item == btnGoEnumeration1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navEnumeration));
            else if (e.Item == btnGoGroup1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navGroup));
            else if (e.Item == btnGoObject1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navObject));
            else if (e.Item == btnGoMonitoredObject1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navMonitoredObject));
            else if (e.Item == btnGoReport1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navReport));
            else if (e.Item == btnGoRouteBase1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navRouteBase));
            else if (e.Item == btnGoRouteFinished1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navRouteFinished));
            else if (e.Item == btnGoRouteMonitoring1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navRouteInMonitoring));
            else if (e.Item == btnGoRouteWork1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navRouteNotStarted));
            else if (e.Item == btnGoSensor1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navSensor));
            else if (e.Item == btnGoSensorTemplate1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navSensorTemplate));
            else if (e.Item == btnGoTransport1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navTransport));
            else if (e.Item == btnGoTransportDevice1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navTransportDevice));
            else if (e.Item == btnGoUser1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navUser));
            else if (e.Item == btnGoWorkstation1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navWorkstation));
            else if (e.Item == btnGoTrash1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navBin));
            else if (e.Item == btnGoMonitoringTransport1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navTransportMonitoring));
            else if (e.Item == btnGoRequest1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navRequest));
            else if (e.Item == btnGoRequestFinished1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navRequestFinished));
            else if (e.Item == btnGoDirection1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navDirection));
            else if (e.Item == btnGoPartner1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navPartner));
            else if (e.Item == btnGoClient1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navClient));
            else if (e.Item == btnGoGpsLabel1)
                navBarCategory_ActiveGroupChanged(sender, new NavBarGroupEventArgs(navGpsLabel));
        }

        /// <summary>
        /// Copy, Edit and Delete forward to the current list only when it is a ListControl. OnCopy
        /// and OnEdit receive null sender and args.
        /// </summary>
        private void btnMenuCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (list is Controls.ListControl)
                (list as Controls.ListControl).OnCopy(null, null);
        }

        private void btnMenuEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (list is Controls.ListControl)
                (list as Controls.ListControl).OnEdit(null, null);
        }

        private void btnMenuDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (list is Controls.ListControl)
                (list as Controls.ListControl).Delete();
        }

        /// <summary>
        /// Shows the About form modally, owned by Cache.AppInstance.
        /// </summary>
        private void btnMenuAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Controls.General.About f = new Controls.General.About();
            f.ShowDialog(Cache.AppInstance);
        }

        /// <summary>
        /// Each click opens a new non-modal window hosting a fresh LogList with a blank Entity. The
        /// title text means event log.
        /// </summary>
        private void btnGoLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LogList list = new Controls.Log.LogList();
            list.Title = "Журнал событий";
            DialogForm f = new Controls.DialogForm(list, new Entity(), false);
            f.Show(Cache.AppInstance);
        }
	}
}
