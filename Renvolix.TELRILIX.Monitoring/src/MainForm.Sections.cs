/*
 * Switches the form's working area between navigation sections and routes commands between the
 * list and edit controls of the section that is open. When a nav bar group becomes active,
 * ChangeCategory unhooks the current list/edit pair and saves its settings, clears both panels of
 * the split container, resets the toolbar, and then fills the panels with the controls for the new
 * section and sets each button's state. list_Command and edit_Command pass commands between the
 * two shared fields list and edit, so the two controls never refer to each other.
 * navBarCategory_ActiveGroupChanged refuses a section change while the edit control reports it
 * cannot be left, by putting the previous group back. btnCreate_ItemClick looks up the create
 * permission for the active section before calling that section's own create handler, and
 * EnqueueProcess adds a task to the shared process queue.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Renvolix.TELRILIX.Monitoring.Controls.Account;
using Renvolix.TELRILIX.Monitoring.Controls.Category;
using Renvolix.TELRILIX.Monitoring.Controls.Client;
using Renvolix.TELRILIX.Monitoring.Controls.Device;
using Renvolix.TELRILIX.Monitoring.Controls.Dictionary;
using Renvolix.TELRILIX.Monitoring.Controls.Driver;
using Renvolix.TELRILIX.Monitoring.Controls.Enumeration;
using Renvolix.TELRILIX.Monitoring.Controls.GpsLabel;
using Renvolix.TELRILIX.Monitoring.Controls.Group;
using Renvolix.TELRILIX.Monitoring.Controls.Object;
using Renvolix.TELRILIX.Monitoring.Controls.Request;
using Renvolix.TELRILIX.Monitoring.Controls.Route;
using Renvolix.TELRILIX.Monitoring.Controls.Sensor;
using Renvolix.TELRILIX.Monitoring.Controls.SensorTemplate;
using Renvolix.TELRILIX.Monitoring.Controls.Transport;
using Renvolix.TELRILIX.Monitoring.Controls.TransportDevice;
using Renvolix.TELRILIX.Monitoring.Controls.Trash;
using Renvolix.TELRILIX.Monitoring.Controls.User;
using Renvolix.TELRILIX.Monitoring.Controls.Workstation;
using Renvolix.Monitoring.Core;
using Renvolix.TELRILIX.Monitoring.Controls.MonitoredObject;
using Renvolix.Monitoring.Core.b2b;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using ControlUtils = Renvolix.TELRILIX.Monitoring.Controls.Utils;

namespace Renvolix.TELRILIX.Monitoring
{
	public partial class MainForm : XtraForm, IConnectionStatus
	{
		private void ChangeCategory(NavBarGroup category)
		{
			logger.Info(string.Format("bar1: {0}, category.GetImageSize: {1}, category.GroupClientHeight: {2}", bar1.FloatSize.Height, category.GetImageSize().Height, category.GroupClientHeight));
			Size imageSize = category.GetImageSize();
			navBarCategory.ActiveGroup = category;
			GroupCaption = category.Caption;
			// oldGroup records the section now shown. navBarCategory_ActiveGroupChanged compares
			// against it to spot a real change and restores it when a change is refused.
			oldGroup = category;
			// The outgoing list is deactivated and its Command handler removed before the fields
			// are replaced. The route-monitoring branch reuses the same list instance and
			// subscribes list_Command on every visit, so without this removal that control would
			// raise list_Command once more for each earlier visit.
			if (list != null)
			{
				list.IsActive = false;
				list.Command -= list_Command;
				list.SaveUserSettings();
			}
			// The outgoing edit control is only unhooked and has its settings saved. Unlike the
			// list, it gets no IsActive change.
			if (edit != null)
			{
				edit.Command -= edit_Command;
				edit.SaveUserSettings();
			}
			// The dialog is closed in the finally block, so it disappears even when building a
			// section's controls throws.
			DevExpress.Utils.WaitDialogForm waitDialogForm = new DevExpress.Utils.WaitDialogForm("Идет загрузка данных...", Texts.Text_Waiting);
			try
			{
				// Both panels are shown when barCheckPanel2 is checked, otherwise only Panel2. The
				// report branch overrides this to Panel1 only.
				splitContainerControl1.PanelVisibility = (barCheckPanel2.Checked ? SplitPanelVisibility.Both : SplitPanelVisibility.Panel2);
				// Controls.Clear removes the controls from the panels without disposing them. That
				// is why activeRouteList and activeRouteEdit can be added again on a later visit.
				splitContainerControl1.Panel1.Controls.Clear();
				splitContainerControl1.Panel2.Controls.Clear();
				// These are the defaults for every section: create and print enabled, base-to-work
				// disabled, copy and delete menus shown, show-all hidden. The branches below only
				// change what differs from these.
				btnCreate.Enabled = true;
				btnPrintList.Enabled = true;
				btnBaseToWorkRoute.Enabled = false;
				btnMenuCopy.Visibility = BarItemVisibility.Always;
				btnMenuDelete.Visibility = BarItemVisibility.Always;
				btnShowAllRoute.Visibility = BarItemVisibility.Never;
				// Each branch sets list and edit and puts the list in Panel1 and the edit control
				// in Panel2. If no branch matches, both fields keep the controls of the previous
				// section and both panels stay empty.
				if (category == navRequest)
				{
					list = this.GetListControl<RequestList>();
					edit = this.GetEditControl<RequestEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				else if (category == navRequestFinished)
				{
					btnCreate.Enabled = false;
					list = this.GetListControl<RequestFinishedList>();
					edit = this.GetEditControl<RequestFinishedEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				else if (category == navDirection)
				{
					list = this.GetListControl<DirectionList>();
					edit = this.GetEditControl<DirectionEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				else if (category == navPartner)
				{
					list = this.GetListControl<PartnerList>();
					edit = this.GetEditControl<PartnerEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				else if (category == navClient)
				{
					list = this.GetListControl<ClientList>();
					edit = this.GetEditControl<ClientEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				else if (category == navReport)
				{
					// The report section shows a single control in Panel1 and activates it before
					// adding it. Creating and printing are switched off, and the elapsed load time
					// is written to the console.
					Stopwatch stopwatch = new Stopwatch();
					stopwatch.Start();
					btnPrintList.Enabled = false;
					btnCreate.Enabled = false;
					splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
					list = this.GetBaseControl<Controls.Report.ReportControl>();
					list.SetCommand(CommandEventArgs.Activate);
					splitContainerControl1.Panel1.Controls.Add(list);
					stopwatch.Stop();
					Console.WriteLine("Report control: {0}", stopwatch.Elapsed.TotalMilliseconds);
				}
				else if (category == navTransport)
				{
					// Only the transport section's load time is measured. The timing goes to the
					// console, not to the logger.
					Stopwatch stopwatch2 = new Stopwatch();
					stopwatch2.Start();
					list = this.GetListControl<TransportList>();
					edit = this.GetEditControl<TransportEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
					stopwatch2.Stop();
					Console.WriteLine("TransportControl: {0}", stopwatch2.Elapsed.TotalMilliseconds);
				}
				else if (category == navTransportMonitoring)
				{
					// Creating is switched off here. Further down, this section's edit control is
					// the one left visible even when no row is selected.
					btnCreate.Enabled = false;
					list = this.GetListControl<TransportMonitoringList>();
					edit = this.GetEditControl<TransportMonitoringEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				else if (category == navMonitoredObject)
				{
					// Monitored objects share the ObjectEdit editor with the plain object section
					// and differ only in their list.
					list = this.GetListControl<MonitoredObjectList>();
					edit = this.GetEditControl<ObjectEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				else if (category == navObject)
				{
					list = this.GetListControl<ObjectList>();
					edit = this.GetEditControl<ObjectEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				else if (category == navGroup)
				{
					list = this.GetListControl<GroupList>();
					edit = this.GetEditControl<GroupEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				else if (category == navObjectCategory)
				{
					list = this.GetListControl<ObjectCategoryList>();
					edit = this.GetEditControl<ObjectCategoryEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				else if (category == navCategory)
				{
					list = this.GetListControl<CategoryList>();
					edit = this.GetEditControl<CategoryEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				else if (category == navRouteBase)
				{
					list = this.GetListControl<RouteBaseList>();
					edit = this.GetEditControl<RouteBaseEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				else if (category == navRouteNotStarted)
				{
					list = this.GetListControl<RouteList>();
					edit = this.GetEditControl<RouteEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				else if (category == navRouteInMonitoring)
				{
					// Create and print are off, and the show-all toggle appears only in this
					// section. Both controls are created once and kept across visits. OnCenterMap
					// is subscribed only when the list is created, so it never doubles. Docking
					// and list_Command are set up on every visit, and list_Command is removed
					// again when the section is left.
					btnCreate.Enabled = false;
					btnPrintList.Enabled = false;
					btnShowAllRoute.Visibility = BarItemVisibility.Always;
					if (activeRouteList == null)
					{
						activeRouteList = new RouteEventList();
						activeRouteList.OnCenterMap += activeRouteList_OnCenterMap;
					}
					if (activeRouteEdit == null)
					{
						activeRouteEdit = new Controls.Transport.TransportActivity();
					}
					list = activeRouteList;
					edit = activeRouteEdit;
					list.Dock = (edit.Dock = DockStyle.Fill);
					list.Command += list_Command;
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
					// The order is: activate, bind with no data item, then apply the filter. The
					// filter is applied only while the show-all button is not pressed: if Down is
					// true, UseFilter(false) is called.
					list.SetCommand(CommandEventArgs.Activate);
					list.DataBind(null);
					activeRouteList.UseFilter(!btnShowAllRoute.Down);
				}
				else if (category == navRouteFinished)
				{
					btnCreate.Enabled = false;
					list = this.GetListControl<RouteFinishedList>();
					edit = this.GetEditControl<RouteFinishedEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				else if (category == navDriver)
				{
					list = this.GetListControl<DriverList>();
					edit = this.GetEditControl<DriverEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				else if (category == navUser)
				{
					list = this.GetListControl<UserList>();
					edit = this.GetEditControl<UserEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				else if (category == navAccount)
				{
					list = this.GetListControl<AccountList>();
					edit = this.GetEditControl<AccountEdit>();
					// The account editor is refreshed before it is added to the panel. No other
					// section does this.
					edit.DataRefresh();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				else if (category == navWorkstation)
				{
					list = this.GetListControl<WorkstationList>();
					edit = this.GetEditControl<WorkstationEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				else if (category == navDevice)
				{
					list = this.GetListControl<DeviceList>();
					edit = this.GetEditControl<DeviceEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				else if (category == navEnumeration)
				{
					// Enumerations cannot be created or printed from here, and their copy and
					// delete menu items are hidden, not just disabled.
					btnPrintList.Enabled = false;
					btnCreate.Enabled = false;
					list = this.GetListControl<EnumerationTypeList>();
					edit = this.GetEditControl<EnumerationTypeEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
					btnMenuCopy.Visibility = BarItemVisibility.Never;
					btnMenuDelete.Visibility = BarItemVisibility.Never;
				}
				else if (category == navTransportDevice)
				{
					list = this.GetListControl<Controls.TransportDevice.TransportDeviceList>();
					edit = this.GetEditControl<Controls.TransportDevice.TransportDeviceEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				else if (category == navSensor)
				{
					list = this.GetListControl<SensorList>();
					edit = this.GetEditControl<SensorEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				else if (category == navSensorTemplate)
				{
					list = this.GetListControl<SensorTemplateList>();
					edit = this.GetEditControl<SensorTemplateEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				else if (category == navBin)
				{
					// In the bin section, creating is off and the list is activated at once.
					// edit_Command is removed and then added, so the bin editor holds exactly one
					// subscription however often the section is opened.
					btnCreate.Enabled = false;
					list = this.GetListControl<TrashList>();
					edit = this.GetEditControl<TrashEdit>();
					list.SetCommand(CommandEventArgs.Activate);
					edit.Command -= edit_Command;
					edit.Command += edit_Command;
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				else if (category == navGpsLabel)
				{
					list = this.GetListControl<GpsLabelList>();
					edit = this.GetEditControl<GpsLabelEdit>();
					splitContainerControl1.Panel1.Controls.Add(list);
					splitContainerControl1.Panel2.Controls.Add(edit);
				}
				// In the base-route section, base-to-work is enabled only for a selected Active
				// entity. The cast means every current item there must be a BLEntity, otherwise an
				// InvalidCastException is thrown.
				if (navBarCategory.ActiveGroup == navRouteBase)
				{
					btnBaseToWorkRoute.Enabled = (list.CurrentItem != null && ((BLEntity)list.CurrentItem).Status == EntityStatus.Active);
				}
				// These enable states hold until the list's next SelectedChanged command, when
				// list_Command recomputes them from the new data item.
				btnMenuCopy.Enabled = (list.CurrentItem != null);
				btnMenuEdit.Enabled = (list.CurrentItem != null);
				btnMenuDelete.Enabled = (list.CurrentItem != null);
				if (list.CurrentItem != null)
				{
					// The editor is bound only when the list already has a current item. With no
					// selection it keeps whatever it held before.
					edit.DataBind(list.CurrentItem, true);
				}
				if (edit != null)
				{
					// With no selection the editor is hidden. The transport-monitoring editor is
					// the exception and stays visible.
					edit.Visible = (list.CurrentItem != null || list is TransportMonitoringList);
				}
				// The section's control name is saved at once, so the choice persists even if the
				// application ends without a normal shutdown.
				Properties.Settings.Default.SelectedNavBar = category.Name;
				Properties.Settings.Default.Save();
			}
			finally
			{
				waitDialogForm.Close();
			}
		}

		/// <summary>
		/// Map-centering requests from the active-route list reach the editor only while it is a
		/// TransportActivity. In any other section they are dropped. The nullable coordinates are
		/// passed on unchanged.
		/// </summary>
		private void activeRouteList_OnCenterMap(double? x, double? y, Entity entity)
		{
			if (edit is Controls.Transport.TransportActivity)
			{
				((Controls.Transport.TransportActivity)edit).OnCenterMap(x, y, entity);
			}
		}

		/// <summary>
		/// Edit-to-list direction: every command from the editor is handed to the current list, if
		/// there is one.
		/// </summary>
		private void edit_Command(object sender, CommandEventArgs e)
		{
			if (list != null)
			{
				list.SetCommand(e);
			}
		}

		/// <summary>
		/// List-to-editor direction. Only three command names are handled, and nothing happens
		/// while edit is null. SelectedChanged refreshes the menu and base-to-work states and
		/// forwards the command. BeforeLeaveRow lets the editor veto moving to another row through
		/// CanLeave. Custom is forwarded without any change.
		/// </summary>
		private void list_Command(object sender, CommandEventArgs e)
		{
			if (edit != null)
			{
				if (e.Name == "SelectedChanged")
				{
					if (navBarCategory.ActiveGroup == navRouteBase)
					{
						// This uses the same rule as in ChangeCategory, but applied to the newly
						// selected item. The item must be a BLEntity or null.
						btnBaseToWorkRoute.Enabled = (e.DataItem != null && ((BLEntity)e.DataItem).Status == EntityStatus.Active);
					}
					btnMenuCopy.Enabled = (e.DataItem != null);
					btnMenuEdit.Enabled = (e.DataItem != null);
					btnMenuDelete.Enabled = (e.DataItem != null);
					edit.SetCommand(e);
				}
				else if (e.Name == "BeforeLeaveRow")
				{
					e.Cancel = !edit.CanLeave;
				}
				else if (e.Name == "Custom")
				{
					edit.SetCommand(e);
				}
			}
		}

		/// <summary>
		/// monitoringActive follows the group's name string, so it is set only when a group is
		/// given. Renaming the transport-monitoring group would leave this flag false.
		/// </summary>
		private void navBarCategory_ActiveGroupChanged(object sender, NavBarGroupEventArgs e)
		{
			if (e.Group != null)
			{
				monitoringActive = (e.Group.Name == "navTransportMonitoring");
			}
			// When the editor refuses to be left, the previous group is put back. If that
			// assignment raises this handler again, e.Group equals oldGroup, both conditions fail,
			// and nothing is reloaded.
			if (edit != null && oldGroup != null && e.Group != oldGroup)
			{
				if (edit.CanLeave)
				{
					ChangeCategory(e.Group);
				}
				else
				{
					navBarCategory.ActiveGroup = oldGroup;
				}
			}
			else if (oldGroup != null && oldGroup != e.Group)
			{
				ChangeCategory(e.Group);
			}
		}

		/// <summary>
		/// CanEdit starts false, so sections without a permission lookup show the no-rights
		/// message. These are finished requests, reports, transport monitoring, active and finished
		/// routes, enumerations and the bin, and ChangeCategory already disables the create button
		/// for all of them. Both base and not-started routes are checked against EntityType.Route.
		/// </summary>
		private void btnCreate_ItemClick(object sender, ItemClickEventArgs e)
		{
			NavBarGroup activeGroup = navBarCategory.ActiveGroup;
			UserPermission userPermission = new UserPermission
			{
				CanEdit = false
			};
			if (activeGroup == navTransport)
			{
				userPermission = ControlUtils.GetUserPermission(Program.CurrentUser, EntityType.Transport);
			}
			else if (activeGroup == navObject)
			{
				userPermission = ControlUtils.GetUserPermission(Program.CurrentUser, EntityType.Object);
			}
			else if (activeGroup == navMonitoredObject)
			{
				userPermission = ControlUtils.GetUserPermission(Program.CurrentUser, EntityType.MonitoredObject);
			}
			else if (activeGroup == navGroup)
			{
				userPermission = ControlUtils.GetUserPermission(Program.CurrentUser, EntityType.Group);
			}
			else if (activeGroup == navCategory)
			{
				userPermission = ControlUtils.GetUserPermission(Program.CurrentUser, EntityType.Category);
			}
			else if (activeGroup == navObjectCategory)
			{
				userPermission = ControlUtils.GetUserPermission(Program.CurrentUser, EntityType.ObjectCategory);
			}
			else if (activeGroup == navRouteBase)
			{
				userPermission = ControlUtils.GetUserPermission(Program.CurrentUser, EntityType.Route);
			}
			else if (activeGroup == navRouteNotStarted)
			{
				userPermission = ControlUtils.GetUserPermission(Program.CurrentUser, EntityType.Route);
			}
			else if (activeGroup == navDriver)
			{
				userPermission = ControlUtils.GetUserPermission(Program.CurrentUser, EntityType.Driver);
			}
			else if (activeGroup == navUser)
			{
				userPermission = ControlUtils.GetUserPermission(Program.CurrentUser, EntityType.User);
			}
			else if (activeGroup == navAccount)
			{
				userPermission = ControlUtils.GetUserPermission(Program.CurrentUser, EntityType.Account);
			}
			else if (activeGroup == navWorkstation)
			{
				userPermission = ControlUtils.GetUserPermission(Program.CurrentUser, EntityType.Workstation);
			}
			else if (activeGroup == navDevice)
			{
				userPermission = ControlUtils.GetUserPermission(Program.CurrentUser, EntityType.Device);
			}
			else if (activeGroup == navTransportDevice)
			{
				userPermission = ControlUtils.GetUserPermission(Program.CurrentUser, EntityType.TransportDevice);
			}
			else if (activeGroup == navSensor)
			{
				userPermission = ControlUtils.GetUserPermission(Program.CurrentUser, EntityType.Sensor);
			}
			else if (activeGroup == navSensorTemplate)
			{
				userPermission = ControlUtils.GetUserPermission(Program.CurrentUser, EntityType.SensorTemplate);
			}
			else if (activeGroup == navDirection)
			{
				userPermission = ControlUtils.GetUserPermission(Program.CurrentUser, EntityType.Direction);
			}
			else if (activeGroup == navPartner)
			{
				userPermission = ControlUtils.GetUserPermission(Program.CurrentUser, EntityType.Partner);
			}
			else if (activeGroup == navRequest)
			{
				userPermission = ControlUtils.GetUserPermission(Program.CurrentUser, EntityType.Request);
			}
			else if (activeGroup == navClient)
			{
				userPermission = ControlUtils.GetUserPermission(Program.CurrentUser, EntityType.Client);
			}
			else if (activeGroup == navGpsLabel)
			{
				userPermission = ControlUtils.GetUserPermission(Program.CurrentUser, EntityType.GpsLabel);
			}
			// Dispatch uses the same group order as the permission lookup. Some create handlers
			// receive the click arguments and others receive null, so those must not read their
			// event arguments.
			if (!userPermission.CanEdit)
			{
				MessageBox.Show(this, "У Вас не прав на создание.", "Ошибка прав.");
			}
			else if (activeGroup == navTransport)
			{
				btnCreateTransport_ItemClick(sender, e);
			}
			else if (activeGroup == navObject)
			{
				btnCreateObject_ItemClick(sender, e);
			}
			else if (activeGroup == navMonitoredObject)
			{
				btnCreateMonitoredObject_ItemClick(sender, e);
			}
			else if (activeGroup == navGroup)
			{
				btnCreateGroup_ItemClick(sender, e);
			}
			else if (activeGroup == navCategory)
			{
				btnCreateCategory_ItemClick(sender, e);
			}
			else if (activeGroup == navObjectCategory)
			{
				btnCreateObjectCategory_ItemClick(sender, e);
			}
			else if (activeGroup == navRouteBase)
			{
				btnCreateBaseRoute_ItemClick(sender, e);
			}
			else if (activeGroup == navRouteNotStarted)
			{
				btnCreateWorkRoute_ItemClick(sender, e);
			}
			else if (activeGroup == navDriver)
			{
				btnCreateDriver_ItemClick(sender, null);
			}
			else if (activeGroup == navUser)
			{
				btnCreateUser_ItemClick(sender, e);
			}
			else if (activeGroup == navAccount)
			{
				btnCreateAccount_ItemClick(sender, null);
			}
			else if (activeGroup == navWorkstation)
			{
				btnCreateWorkstation_ItemClick(sender, e);
			}
			else if (activeGroup == navDevice)
			{
				btnCreateDevice_ItemClick(sender, null);
			}
			else if (activeGroup == navTransportDevice)
			{
				btnCreateTransportDevice_ItemClick(sender, null);
			}
			else if (activeGroup == navSensor)
			{
				btnCreateSensor_ItemClick(sender, null);
			}
			else if (activeGroup == navSensorTemplate)
			{
				btnCreateSensorTemplate_ItemClick(sender, null);
			}
			else if (activeGroup == navDirection)
			{
				btnCreateDirection_ItemClick(sender, null);
			}
			else if (activeGroup == navPartner)
			{
				btnCreatePartner_ItemClick(sender, null);
			}
			else if (activeGroup == navRequest)
			{
				btnCreateRequest_ItemClick(sender, null);
			}
			else if (activeGroup == navClient)
			{
				btnCreateClient_ItemClick(sender, null);
			}
			else if (activeGroup == navGpsLabel)
			{
				btnCreateGpsLabel_ItemClick(sender, null);
			}
		}

		/// <summary>
		/// The queue is guarded by its own lock, so tasks can be queued from any thread. The signal
		/// is set after the lock is released, so the worker wakes to a queue that already holds the
		/// task.
		/// </summary>
		/// <summary>The caption of the open section (ListControl and ObjectList read it).</summary>
		public static string GroupCaption;

		/// <summary>
		/// The queue itself is the lock object, so any code that dequeues must lock processQueue as
		/// well.
		/// </summary>
		public void EnqueueProcess(Utils.ProcessTask task)
		{
			lock (processQueue)
			{
				processQueue.Enqueue(task);
			}
			waitOnEmptyTasks.Set();
		}
	}
}
