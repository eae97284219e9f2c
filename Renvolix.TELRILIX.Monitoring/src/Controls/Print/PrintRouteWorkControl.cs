/*
 * Lets the user pick which sections of a route report to print and assembles them into a
 * print-side route object. DataBind stores the route, and Print later reads the checkboxes, looks
 * up names for stored ids in the shared Cache singleton, and copies each chosen section into
 * Renvolix.Telrilix.Print.Data types. The result goes to PrintControl. The "current work" checkbox
 * and its four child boxes are kept in step by two handlers that detach and reattach one another's
 * effect. Print uses whatever MapView and TransportImage hold when it runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Renvolix.Telrilix.Print;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using System.Drawing;
using DataRoute = Renvolix.Telrilix.Print.Data.Route;
using DataRoutePoint = Renvolix.Telrilix.Print.Data.RoutePoint;
using DataHistory = Renvolix.Telrilix.Print.Data.History;
using DataLog = Renvolix.Telrilix.Print.Data.Log;
using DataRouteEvent = Renvolix.Telrilix.Print.Data.RouteEvent;

namespace Renvolix.TELRILIX.Monitoring.Controls.Print
{
	using Route = Renvolix.Monitoring.Core.b2b.Route;
	using Log = Renvolix.Monitoring.Core.b2b.Log;
	using History = Renvolix.Monitoring.Core.b2b.History;
	using Group = Renvolix.Monitoring.Core.b2b.Group;
	using Driver = Renvolix.Monitoring.Core.b2b.Driver;
	using Workstation = Renvolix.Monitoring.Core.b2b.Workstation;
	using Category = Renvolix.Monitoring.Core.b2b.Category;
	using Enumeration = Renvolix.Monitoring.Core.b2b.Enumeration;
	using Transport = Renvolix.Monitoring.Core.b2b.Transport;
	using TransportDevice = Renvolix.Monitoring.Core.b2b.TransportDevice;
	using User = Renvolix.Monitoring.Core.b2b.User;
	/// <summary>
	/// Overrides DataBind and Print of BasePrintControl and uses the base's panelControl,
	/// panelControl3, imageStatus and SetCommand.
	/// </summary>
	public class PrintRouteWorkControl : BasePrintControl
	{
		///<summary>
		///Объект для печати
		///</summary>
		private Route currentItem;
		///<summary>
		///Карта
		///</summary>
		private Image _mapImage;
		///<summary>
		///Контрол карты
		///</summary>
		private GMapView _mapView;
		///<summary>
		///Иконка статуса ТС
		///</summary>
		private Image _transportImage;
		private List<Log> _logList;
		private List<RoutePoint> _routePointList;
		private List<History> _historyList;
		private List<RouteEvent> _routeEventList;
		private LayoutControl layoutControl1;
		private LayoutControlGroup layoutControlGroup1;
		private LayoutControlItem layoutControlItem1;
		private LayoutControlItem layoutControlItem3;
		/// <summary>
		/// chTransportImage, chHistoryEventsRow, chHistoryEvents and chMap are the children of
		/// chCurrentJob; their CheckedChanged events all go to chCurrentJobChildren_CheckedChanged.
		/// </summary>
		private CheckEdit chTransportImage;
		private CheckEdit chHistoryEventsRow;
		private CheckEdit chHistoryEvents;
		private CheckEdit chMain;
		private CheckEdit chHistory;
		private LayoutControlItem layoutControlItem4;
		private CheckEdit chMap;
		private CheckEdit chCurrentJob;
		private LayoutControlItem layoutControlItem5;
		private CheckEdit chRoutes;
		private LayoutControlItem layoutControlItem2;
		private EmptySpaceItem emptySpaceItem2;
		private LayoutControlItem layoutControlItem8;
		private LayoutControlItem layoutControlItem7;
		private LayoutControlItem layoutControlItem6;
		public Image MapImage { get => _mapImage; set => _mapImage = value; }
		public GMapView MapView { get => _mapView; set => _mapView = value; }
		public Image TransportImage { get => _transportImage; set => _transportImage = value; }
		public List<Log> LogList { get => _logList; set => _logList = value; }
		public List<RoutePoint> RoutePointList { get => _routePointList; set => _routePointList = value; }
		public List<History> HistoryList { get => _historyList; set => _historyList = value; }
		public List<RouteEvent> RouteEventList { get => _routeEventList; set => _routeEventList = value; }

		public PrintRouteWorkControl()
		{
			InitializeComponent();

		}
		public override void DataBind(Entity item)
		{
			// An entity that is not a b2b Route leaves currentItem null, so Print shows the error
			// box instead of building a report.
			currentItem = item as Route;
		}
		/// <summary>
		/// Pushes the parent's state to all four children. Each child change calls back into the
		/// children handler, which may flip chCurrentJob midway, but the local copy keeps the
		/// remaining children getting the original value.
		/// </summary>
		private void chCurrentJob_CheckedChanged(object sender, EventArgs e)
		{
			bool chekc = ((CheckEdit)sender).Checked;
			chHistoryEvents.Checked = chekc;
			chMap.Checked = chekc;
			chTransportImage.Checked = chekc;
			chHistoryEventsRow.Checked = chekc;
		}
		/// <summary>
		/// Recomputes the parent from the children. The parent handler is detached first; otherwise
		/// unchecking one child would set the parent false and cascade that false to every child.
		/// Example: unchecking chMap sets chCurrentJob false and leaves the other three checked.
		/// </summary>
		private void chCurrentJobChildren_CheckedChanged(object sender, EventArgs e)
		{
			chCurrentJob.CheckedChanged -= chCurrentJob_CheckedChanged;
			bool chekc = false;
			if(chMap.Checked && chHistoryEvents.Checked && chHistoryEventsRow.Checked && chTransportImage.Checked)
				chekc = true;
			chCurrentJob.Checked = chekc;
			chCurrentJob.CheckedChanged += chCurrentJob_CheckedChanged;
		}

		public override void Print()
		{
			if(currentItem == null)
				MessageBox.Show("Обьект не передан", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			else
			{

				// Code is always copied; every other field stays unset unless its section's
				// checkbox is on.
				DataRoute Route = new DataRoute();
				Route.Code = currentItem.Code;

				if(chMain.Checked)
				{
					Route.StartTime = currentItem.StartDate.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss");
					Route.FinishTime = currentItem.FinishDate.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss");
					// All dates in the report are converted to local time and formatted as
					// dd.MM.yyyy HH:mm:ss.
					Route.Status = Utils.GetStatus(currentItem.Status);

					// Each lookup below scans the whole cached list. When no id matches, the field
					// is left unset. When several match, the last one wins.
					foreach(Route item in Singleton<Cache>.Instance.GetRoutesBase())
					{
						if(item.Id == currentItem.ParentRouteId)
							Route.BaseRouteCode = item.Code;
					}

					foreach(Group item in Singleton<Cache>.Instance.GetGroups())
					{
						if(item.Id == currentItem.GroupId)
							Route.Group = item.Name;
					}

					foreach(Driver item in Singleton<Cache>.Instance.GetDrivers())
					{
						if(item.Id == currentItem.DriverId)
							Route.Driver = item.Name;
					}

					foreach(Workstation item in Singleton<Cache>.Instance.GetWorkstations())
					{
						if(item.Id == currentItem.WorkstationId)
							Route.Workstation = item.Name;
					}
					foreach(Category item in Singleton<Cache>.Instance.GetCategories())
					{
						if(item.Id == currentItem.CategoryId)
							Route.Category = item.Name;
					}

					foreach(Enumeration item in Singleton<Cache>.Instance.GetEnumeration(EntityType.extYear))
					{
						if(item.Id == currentItem.EnumerationId)
							Route.Type = item.Name;
					}

				}

				// When the transport scheme is also printed, the map is captured 900 px wide
				// instead of 1080, with the height fixed at 600.
				if(chMap.Checked)
				{
					if(chTransportImage.Checked)
						Route.Map = GetMap(_mapView, new Size(900, 600));
					else
						Route.Map = GetMap(_mapView, new Size(1080, 600));
				}

				if(chRoutes.Checked)
				{

					List<DataRoutePoint> RoutePointList = new List<DataRoutePoint>();

					// A null result from the cache becomes an empty array, so the route gets an
					// empty Points list instead of failing.
					foreach(RoutePoint item in Singleton<Cache>.Instance.GetRoutePointsByRouteId(currentItem.Id) ?? new RoutePoint[0])
					{
						DataRoutePoint dItem = new DataRoutePoint();
						GeoObject geoObject = Singleton<Cache>.Instance.GetObjects().GetByKey(item.ObjectId);
						// A point whose object is not in the cache keeps its order, flags and
						// entry window but has no name, code or state.
						if(geoObject != null)
						{
							dItem.ObjectName = geoObject.Name;
							dItem.ObjectCode = geoObject.Code;
						}
						dItem.Order = item.Order;
						dItem.On = item.On;
						dItem.EntryFrom = item.EntryFrom.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss");
						dItem.EntryTo = item.EntryTo.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss");
						dItem.ControlPoint = item.ControlPoint;
						dItem.Service = item.Service;
						if(geoObject != null)
							dItem.State = Utils.GetStatus(geoObject.Status);
						RoutePointList.Add(dItem);
					}
					Route.Points = RoutePointList;
				}

				if(chHistory.Checked)
				{
					List<DataHistory> HistoryList = new List<DataHistory>();
					Route.CreatedBy = string.Format("Создан: {0}, пользователем: {1}", currentItem.CreatedDate.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss"), currentItem.CreatedUser);
					// The modification line appears only when the route has a ModifiedDate; the
					// creation line is always written in this section.
					if(currentItem.ModifiedDate.HasValue)
						Route.ModifiedBy = string.Format("Последнее изменение: {0}, пользователем: {1}", currentItem.ModifiedDate.Value.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss"), currentItem.ModifiedUser);
					foreach(History item in Singleton<Cache>.Instance.GetHistory(currentItem.Id))
					{
						DataHistory dItem = new DataHistory();
						dItem.CreatedDate = item.CreatedDate.ToLocalTime();
						dItem.User = item.User;
						dItem.Action = Utils.GetActionType(item.Action);
						dItem.Workstation = item.Workstation;
						dItem.Ip = item.Ip;
						HistoryList.Add(dItem);
					}
					Route.RouteHistory = HistoryList;
				}

				if(chHistoryEvents.Checked)
				{

					List<DataLog> LogList = new List<DataLog>();
					// Only logs within the route's start and finish dates are requested.
					foreach(Log item in Singleton<Cache>.Instance.GetLogsByRoute(currentItem.Id, currentItem.StartDate, currentItem.FinishDate))
					{
						DataLog dItem = new DataLog();
						dItem.CreatedDate = item.CreatedDate.ToLocalTime();
						dItem.Info = item.Info;
						dItem.RouteCode = item.RouteCode;
						dItem.Icon = Utils.GetIconLog(item.Type, item.Importance);
						dItem.Type = Utils.GetEventTypeName(item.Type);
						// Location fields are filled only when the log carries a location;
						// otherwise they stay empty.
						if(item.Location != null)
						{
							dItem.ActionDate = item.Location.ActionDate.ToLocalTime();
							dItem.GpsDate = item.Location.GpsDate.ToLocalTime();
							dItem.LocationAddress = item.Location.Address;
							dItem.LocationChanel = item.Channel;
							dItem.LocationObject = item.Location.Object;
							dItem.LocationSpeed = item.Location.Speed.ToString();
						}
						// For command logs, Info doubles as the command text, and the state name
						// is added only when a state value exists.
						if(item.Type == LogType.Command)
						{
							if(item.State.HasValue)
								dItem.State = Utils.GetCommandStateName(item.State.Value);

							dItem.LocationChanel = item.Channel;
							dItem.Command = item.Info;
						}

						// Each optional id is resolved through GetByKey; a missing id or an
						// unknown key leaves the matching name empty.
						if(item.DriverId.HasValue)
						{
							Driver temp = Singleton<Cache>.Instance.GetDrivers().GetByKey(item.DriverId.Value);
							if(temp != null)
								dItem.Driver = temp.Name;
						}
						if(item.TransportId.HasValue)
						{
							Transport temp = Singleton<Cache>.Instance.GetTransports(true).GetByKey(item.TransportId.Value);
							if(temp != null)
								dItem.Transport = temp.Number;
						}
						if(item.TransportDeviceId.HasValue)
						{
							TransportDevice temp = Singleton<Cache>.Instance.GetTransportDevices().GetByKey(item.TransportDeviceId.Value);
							if(temp != null)
								dItem.TransportDevice = temp.Identity;
						}
						if(item.UserId.HasValue)
						{
							User temp = Singleton<Cache>.Instance.GetUsers().GetByKey(item.UserId.Value);
							if(temp != null)
								dItem.User = temp.Name;
						}

						LogList.Add(dItem);
					}
					Route.Logs = LogList;
				}

				if(chTransportImage.Checked)
				{
					Route.TransportImage = TransportImage;
				}

				if(chHistoryEventsRow.Checked)
				{
					List<DataRouteEvent> RouteEventList = new List<DataRouteEvent>();
					// Route events keep only their icon and action date.
					foreach(RouteEvent item in Singleton<Cache>.Instance.GetRouteEventsByRoute(currentItem.Id))
					{
						DataRouteEvent dItem = new DataRouteEvent();
						Image icon = Utils.GetIconLog(item.EventType, item.Impotance);
						dItem.Icon = icon;
						dItem.ActionDate = item.ActionDate;
						RouteEventList.Add(dItem);
					}
					// The transport number is filled only as part of this section, so a report
					// without the route row has no transport.
					if(currentItem.TransportId.HasValue)
					{
						Transport temp = Singleton<Cache>.Instance.GetTransports(true).GetByKey(currentItem.TransportId.Value);
						if(temp != null)
							Route.Transport = temp.Number;
					}
					Route.Events = RouteEventList;
				}

				// chMain.Checked is passed along with the assembled route.
				PrintControl print = new PrintControl(Route, chMain.Checked);
				SetCommand("Cancel");
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components is created null and only releases what was added to it; base.Dispose runs
			// in both cases.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Stays null unless designer code creates it, which Dispose checks for.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Every checkbox starts checked. The child boxes sit at x=22 beside a 22 px empty space
		/// item, which indents them under "current work". The children's CheckedChanged events go
		/// to the shared children handler, and chCurrentJob's to its own.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintRouteWorkControl));
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.chTransportImage = new DevExpress.XtraEditors.CheckEdit();
			this.chHistoryEventsRow = new DevExpress.XtraEditors.CheckEdit();
			this.chHistoryEvents = new DevExpress.XtraEditors.CheckEdit();
			this.chMain = new DevExpress.XtraEditors.CheckEdit();
			this.chHistory = new DevExpress.XtraEditors.CheckEdit();
			this.chMap = new DevExpress.XtraEditors.CheckEdit();
			this.chCurrentJob = new DevExpress.XtraEditors.CheckEdit();
			this.chRoutes = new DevExpress.XtraEditors.CheckEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
			this.panelControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
			this.panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chTransportImage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chHistoryEventsRow.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chHistoryEvents.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chMain.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chHistory.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chMap.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chCurrentJob.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chRoutes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl3
			// 
			this.panelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.panelControl3.Appearance.Options.UseBackColor = true;
			this.panelControl3.Controls.Add(this.layoutControl1);
			// 
			// imageStatus
			// 
			this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.chTransportImage);
			this.layoutControl1.Controls.Add(this.chHistoryEventsRow);
			this.layoutControl1.Controls.Add(this.chHistoryEvents);
			this.layoutControl1.Controls.Add(this.chMain);
			this.layoutControl1.Controls.Add(this.chHistory);
			this.layoutControl1.Controls.Add(this.chMap);
			this.layoutControl1.Controls.Add(this.chCurrentJob);
			this.layoutControl1.Controls.Add(this.chRoutes);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(20, 20);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(541, 248);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.chMain;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(521, 23);
			this.layoutControlItem1.Text = "layoutControlItem1";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextToControlDistance = 0;
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.chMap;
			this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
			this.layoutControlItem2.Location = new System.Drawing.Point(22, 69);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(499, 23);
			this.layoutControlItem2.Text = "layoutControlItem2";
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextToControlDistance = 0;
			this.layoutControlItem2.TextVisible = false;
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 69);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(22, 92);
			this.emptySpaceItem2.Text = "emptySpaceItem2";
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.chTransportImage;
			this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
			this.layoutControlItem8.Location = new System.Drawing.Point(22, 92);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(499, 23);
			this.layoutControlItem8.Text = "layoutControlItem8";
			this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem8.TextToControlDistance = 0;
			this.layoutControlItem8.TextVisible = false;
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.chHistoryEventsRow;
			this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
			this.layoutControlItem7.Location = new System.Drawing.Point(22, 138);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(499, 23);
			this.layoutControlItem7.Text = "layoutControlItem7";
			this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem7.TextToControlDistance = 0;
			this.layoutControlItem7.TextVisible = false;
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.chHistoryEvents;
			this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
			this.layoutControlItem6.Location = new System.Drawing.Point(22, 115);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(499, 23);
			this.layoutControlItem6.Text = "layoutControlItem6";
			this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem6.TextToControlDistance = 0;
			this.layoutControlItem6.TextVisible = false;
			// 
			// chTransportImage
			// 
			this.chTransportImage.EditValue = true;
			this.chTransportImage.Location = new System.Drawing.Point(34, 104);
			this.chTransportImage.Name = "chTransportImage";
			this.chTransportImage.Properties.Caption = "Схема ТС";
			this.chTransportImage.Size = new System.Drawing.Size(495, 19);
			this.chTransportImage.StyleController = this.layoutControl1;
			this.chTransportImage.TabIndex = 23;
			this.chTransportImage.CheckedChanged += new System.EventHandler(this.chCurrentJobChildren_CheckedChanged);
			// 
			// chHistoryEventsRow
			// 
			this.chHistoryEventsRow.EditValue = true;
			this.chHistoryEventsRow.Location = new System.Drawing.Point(34, 150);
			this.chHistoryEventsRow.Name = "chHistoryEventsRow";
			this.chHistoryEventsRow.Properties.Caption = "Строка маршрута";
			this.chHistoryEventsRow.Size = new System.Drawing.Size(495, 19);
			this.chHistoryEventsRow.StyleController = this.layoutControl1;
			this.chHistoryEventsRow.TabIndex = 22;
			this.chHistoryEventsRow.CheckedChanged += new System.EventHandler(this.chCurrentJobChildren_CheckedChanged);
			// 
			// chHistoryEvents
			// 
			this.chHistoryEvents.EditValue = true;
			this.chHistoryEvents.Location = new System.Drawing.Point(34, 127);
			this.chHistoryEvents.Name = "chHistoryEvents";
			this.chHistoryEvents.Properties.Caption = "Журнал событий  ( Отдельный отчет)";
			this.chHistoryEvents.Size = new System.Drawing.Size(495, 19);
			this.chHistoryEvents.StyleController = this.layoutControl1;
			this.chHistoryEvents.TabIndex = 21;
			this.chHistoryEvents.CheckedChanged += new System.EventHandler(this.chCurrentJobChildren_CheckedChanged);
			// 
			// chMain
			// 
			this.chMain.EditValue = true;
			this.chMain.Location = new System.Drawing.Point(12, 12);
			this.chMain.Name = "chMain";
			this.chMain.Properties.Caption = "Главное";
			this.chMain.Size = new System.Drawing.Size(517, 19);
			this.chMain.StyleController = this.layoutControl1;
			this.chMain.TabIndex = 17;
			// 
			// chHistory
			// 
			this.chHistory.EditValue = true;
			this.chHistory.Location = new System.Drawing.Point(12, 173);
			this.chHistory.Name = "chHistory";
			this.chHistory.Properties.Caption = "Журнал";
			this.chHistory.Size = new System.Drawing.Size(517, 19);
			this.chHistory.StyleController = this.layoutControl1;
			this.chHistory.TabIndex = 20;
			// 
			// chMap
			// 
			this.chMap.EditValue = true;
			this.chMap.Location = new System.Drawing.Point(34, 81);
			this.chMap.Name = "chMap";
			this.chMap.Properties.Caption = "Карта";
			this.chMap.Size = new System.Drawing.Size(495, 19);
			this.chMap.StyleController = this.layoutControl1;
			this.chMap.TabIndex = 16;
			this.chMap.CheckedChanged += new System.EventHandler(this.chCurrentJobChildren_CheckedChanged);
			// 
			// chCurrentJob
			// 
			this.chCurrentJob.EditValue = true;
			this.chCurrentJob.Location = new System.Drawing.Point(12, 58);
			this.chCurrentJob.Name = "chCurrentJob";
			this.chCurrentJob.Properties.Caption = "Текущая работа";
			this.chCurrentJob.Size = new System.Drawing.Size(517, 19);
			this.chCurrentJob.StyleController = this.layoutControl1;
			this.chCurrentJob.TabIndex = 19;
			this.chCurrentJob.CheckedChanged += new System.EventHandler(this.chCurrentJob_CheckedChanged);
			// 
			// chRoutes
			// 
			this.chRoutes.EditValue = true;
			this.chRoutes.Location = new System.Drawing.Point(12, 35);
			this.chRoutes.Name = "chRoutes";
			this.chRoutes.Properties.Caption = "Состав маршрута";
			this.chRoutes.Size = new System.Drawing.Size(517, 19);
			this.chRoutes.StyleController = this.layoutControl1;
			this.chRoutes.TabIndex = 18;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem2,
            this.emptySpaceItem2,
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem6});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(541, 248);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.chRoutes;
			this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 23);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(521, 23);
			this.layoutControlItem3.Text = "layoutControlItem3";
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextToControlDistance = 0;
			this.layoutControlItem3.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.chCurrentJob;
			this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 46);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(521, 23);
			this.layoutControlItem4.Text = "layoutControlItem4";
			this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextToControlDistance = 0;
			this.layoutControlItem4.TextVisible = false;
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.chHistory;
			this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 161);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(521, 67);
			this.layoutControlItem5.Text = "layoutControlItem5";
			this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem5.TextToControlDistance = 0;
			this.layoutControlItem5.TextVisible = false;
			// 
			// PrintRouteWorkControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "PrintRouteWorkControl";
			((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
			this.panelControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chTransportImage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chHistoryEventsRow.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chHistoryEvents.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chMain.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chHistory.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chMap.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chCurrentJob.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chRoutes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
