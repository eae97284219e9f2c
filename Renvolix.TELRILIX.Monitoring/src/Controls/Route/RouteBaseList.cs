/*
 * Shows routes from the shared cache in a read-only grid and builds a new work route from the
 * selected one for a date picked in a dialog. The constructor fills the workstation and category
 * lookups, OnSetCommand chooses which routes are listed, and CheckPopupMenu enables the create
 * action only for a Normal-status row. btnCreateRouteWork_ItemClick copies the selected route,
 * moves its times onto the chosen date, keeps only the points scheduled for that weekday, and
 * opens the result in a RouteEdit dialog.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Renvolix.Monitoring.Core;
using System.Linq;
using Renvolix.Monitoring.Core.b2b;
using b2b = Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Route
{
	public class RouteBaseList : ListControl
	{
		private GridColumn colCode;
		private GridColumn colStartDate;
		private GridColumn colFinishDate;
		private GridColumn colWorkstationId;
		private System.Windows.Forms.BindingSource bsWorkstation;
		private GridColumn colGroupId;
		private GridColumn colStatus;
		private BarButtonItem btnCreateRouteWork;
		private System.Windows.Forms.BindingSource bsCategory;
		private GridColumn colCategoryId;
		private RepositoryItemLookUpEdit repositoryWorkstation1;
		private RepositoryItemLookUpEdit repositoryCategory1;

		#region Конструкторы
		public RouteBaseList()
		{
			InitializeComponent();
			// The lookups are filled only when the cache has started; otherwise the binding
			// sources keep their designer types and the lookup cells show their null text.
			if (Singleton<Cache>.Instance.IsStarted)
			{
				bsWorkstation.DataSource = Singleton<Cache>.Instance.GetWorkstations();
				bsCategory.DataSource = Singleton<Cache>.Instance.GetCategories();
			}
		}
		#endregion

		#region Вспомогательные методы
		protected override void OnSetCommand(CommandEventArgs args)
		{
			// The "Select" command lists only Normal-status routes. Any other command binds the
			// full cache list, deleted routes included.
			if (args.Name == "Select")
			{
				List<b2b.Route> routes = new List<b2b.Route>();
				foreach (b2b.Route route in Singleton<Cache>.Instance.GetRoutesBase())
				{
					if (route.Status == b2b.EntityStatus.Normal)
						routes.Add(route);
				}
				listBindingSource.DataSource = routes;
			}
			else
			{
				listBindingSource.DataSource = Singleton<Cache>.Instance.GetRoutesBase();
			}
		}
		protected override void OnSelected(object sender, EventArgs e)
		{
			OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
		}
		protected override void OnNew(object sender, EventArgs e)
		{
			ViewControl.Edit(RouteBaseEdit.New());
		}
		private void gridViewList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			b2b.Route route = gridViewList.GetRow(gridViewList.GetRowHandle(e.ListSourceRowIndex)) as b2b.Route;
			if (route != null)
			{
				// Start shows only the local hour and minute. Finish goes through
				// Utils.TimeAndDayShiftString because it may fall on a later day than the start.
				if (e.Column == colStartDate)
					e.DisplayText = route.StartDate.ToLocalTime().ToString("HH:mm");
				else if (e.Column == colFinishDate)
					e.DisplayText = Utils.TimeAndDayShiftString(route.FinishDate.ToLocalTime());
			}
		}
		protected override void CheckPopupMenu()
		{
			// The cast assumes every row is a BLEntity; the action stays disabled for deleted or
			// non-Normal routes.
			btnCreateRouteWork.Enabled = (CurrentItem != null) && (((b2b.BLEntity)CurrentItem).Status == b2b.EntityStatus.Normal);
			base.CheckPopupMenu();
		}
		#endregion

		#region Публичные методы
		public void CreateWorkRoute()
		{
			if (CurrentItem != null)
			{
				// The handler never reads its sender or event arguments, so nulls are passed.
				btnCreateRouteWork_ItemClick(null, null);
			}
		}
		#endregion

		#region Обработчики событий
		private void btnCreateRouteWork_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The dialog fills this object; CodePostfix, DateStart and TransportId are read from
			// it after OK.
			RouteBaseToWorkData data = new RouteBaseToWorkData(string.Empty, DateTime.Today, null);
			if (new RouteBaseToWorkForm(data).ShowDialog(Cache.AppInstance) == DialogResult.OK)
			{
				b2b.Route routeBase = (b2b.Route)CurrentItem;
				b2b.Route route = new b2b.Route();
				route.AccountId = routeBase.AccountId;
				route.Code = routeBase.Code + " / " + data.CodePostfix;
				route.DriverId = routeBase.DriverId;
				route.EnumerationId = routeBase.EnumerationId;
				route.ParentRouteId = routeBase.Id;
				route.Status = b2b.EntityStatus.Normal;
				route.TransportId = data.TransportId;
				route.WorkstationId = routeBase.WorkstationId;
				route.GroupId = routeBase.GroupId;
				route.CategoryId = routeBase.CategoryId;
				route.Type = b2b.RouteType.Work;
				// Takes the date from the dialog and the hour and minute from the source route's
				// local start, with seconds zeroed, then converts to UTC. A source start of 08:30
				// local on chosen day D gives D 08:30 local.
				route.StartDate = new DateTime(data.DateStart.Year, data.DateStart.Month, data.DateStart.Day, routeBase.StartDate.ToLocalTime().Hour, routeBase.StartDate.ToLocalTime().Minute, 0, DateTimeKind.Local).ToUniversalTime();
				int days;
				DateTime shiftTime;
				// The finish is split into a time of day and a day offset, so a route that ends
				// after midnight keeps its overnight span. With days = 1 and 02:00, the finish
				// becomes D+1 at 02:00 local.
				Utils.ConvertDateTimeToTimeAndDayShift(routeBase.FinishDate.ToLocalTime(), out days, out shiftTime);
				route.FinishDate = (new DateTime(data.DateStart.Year, data.DateStart.Month, data.DateStart.Day, shiftTime.Hour, shiftTime.Minute, 0, DateTimeKind.Local)).AddDays(days).ToUniversalTime();
				// Копируем маршрутные зоны
				List<GeoZone> geoZones = new List<GeoZone>();
				// Zones are copied as new objects carrying only X, Y and Order, then sorted with
				// ZoneComparer.
				foreach (GeoZone bz in routeBase.GeoZone)
				{
					GeoZone z = new GeoZone();
					z.X = bz.X;
					z.Y = bz.Y;
					z.Order = bz.Order;
					geoZones.Add(z);
				}
				geoZones.Sort(new ZoneComparer());
				route.GeoZone = geoZones.ToArray();
				// Копируем точки маршрута в соответствии с календарем
				List<RoutePoint> points = new List<RoutePoint>();
				List<GeoObject> notActiveObjects = new List<GeoObject>();
				foreach (RoutePoint bp in routeBase.Points)
				{
					bool activePoint = false;
					bool addPoint = true;
					// Each point is kept only when its flag for the chosen date's weekday is set.
					switch (data.DateStart.DayOfWeek)
					{
						case System.DayOfWeek.Monday:
							activePoint = bp.Monday;
							break;
						case System.DayOfWeek.Tuesday:
							activePoint = bp.Tuesday;
							break;
						case System.DayOfWeek.Wednesday:
							activePoint = bp.Wednesday;
							break;
						case System.DayOfWeek.Thursday:
							activePoint = bp.Thursday;
							break;
						case System.DayOfWeek.Friday:
							activePoint = bp.Friday;
							break;
						case System.DayOfWeek.Saturday:
							activePoint = bp.Saturday;
							break;
						case System.DayOfWeek.Sunday:
							activePoint = bp.Sunday;
							break;
						default:
							activePoint = false;
							break;
					}
					if (activePoint)
					{
						GeoObject obj = Singleton<Cache>.Instance.GetObjects().GetByKey(bp.ObjectId);
						// Points whose object is in the cache with Deleted status are dropped and
						// collected for the warning. Objects not found in the cache are still
						// added.
						if (obj != null && obj.Status == b2b.EntityStatus.Deleted)
						{
							addPoint = false;
							notActiveObjects.Add(obj);
						}
						if (addPoint)
						{
							// The entry window uses the same time-and-day-offset rebuild as the
							// finish, reusing days and shiftTime.
							Utils.ConvertDateTimeToTimeAndDayShift(bp.EntryFrom.ToLocalTime(), out days, out shiftTime);
							RoutePoint point = new RoutePoint();
							point.EntryFrom = (new DateTime(data.DateStart.Year, data.DateStart.Month, data.DateStart.Day, shiftTime.Hour, shiftTime.Minute, 0, DateTimeKind.Local)).AddDays(days).ToUniversalTime();
							Utils.ConvertDateTimeToTimeAndDayShift(bp.EntryTo.ToLocalTime(), out days, out shiftTime);
							point.EntryTo = (new DateTime(data.DateStart.Year, data.DateStart.Month, data.DateStart.Day, shiftTime.Hour, shiftTime.Minute, 0, DateTimeKind.Local)).AddDays(days).ToUniversalTime();
							point.Order = bp.Order;
							point.ObjectId = bp.ObjectId;
							point.On = bp.On;
							point.Service = bp.Service;
							point.ControlPoint = bp.ControlPoint;
							points.Add(point);
						}
					}
				}
				if (notActiveObjects.Count > 0)
				{
					string objNames = string.Empty;
					foreach (b2b.GeoObject item in notActiveObjects)
						objNames = objNames + "< " + item.Code + " >, ";
					// Removes the trailing ", " left by the loop. Each code is wrapped as "< code
					// >", so the leading "<" stops trimming at the front.
					objNames = objNames.Trim(new char[] { ' ', ',' });
					BaseControl.ShowInfo(string.Format("Объекты {0} будут исключены из Рабочего маршрута, так как они имеют статус Блокирован", objNames));
				}
				// After sorting, Order is renumbered 0..n-1, so the gaps left by skipped points
				// disappear.
				points.Sort(new RoutePointComparer());
				for (int j = 0; j < points.Count; j++)
					points[j].Order = j;
				route.Points = points.ToArray();
				// The built route is handed to the edit dialog; nothing is saved to the cache
				// here.
				new DialogForm(new RouteEdit(), route).ShowDialog(Cache.AppInstance);
			}
		}
		public override void Delete()
		{
			// Does nothing when the current item is not a Route; otherwise it deletes by Id after
			// the user confirms.
			b2b.Route route = CurrentItem as b2b.Route;
			if (route != null)
			{
				if (DeleteQuestion(Texts.DeleteQuestionRoute,route.Code))
				{
					Singleton<Cache>.Instance.DeleteRoute(route.Id);
				}
			}
		}
		#endregion

		private IContainer components = null;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The grid is read-only and multi-select, sorted by code ascending. The new, delete and
		/// create-as toolbar buttons are disabled and hidden, and the create-work-route item is
		/// added to the popup menu.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RouteBaseList));
			this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFinishDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWorkstationId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryWorkstation1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.bsWorkstation = new System.Windows.Forms.BindingSource(this.components);
			this.colGroupId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnCreateRouteWork = new DevExpress.XtraBars.BarButtonItem();
			this.bsCategory = new System.Windows.Forms.BindingSource(this.components);
			this.colCategoryId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryCategory1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryWorkstation1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsWorkstation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryCategory1)).BeginInit();
			this.SuspendLayout();
			// 
			// gridList
			// 
			gridLevelNode1.RelationName = "Level1";
			this.gridList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
			this.gridList.Location = new System.Drawing.Point(0, 24);
			this.gridList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryStatus,
            this.repositoryGroup,
            this.repositoryWorkstation1,
            this.repositoryCategory1});
			this.gridList.Size = new System.Drawing.Size(593, 431);
			// 
			// listBindingSource
			// 
			this.listBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Route);
			// 
			// gridViewList
			// 
			this.gridViewList.Appearance.FocusedRow.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.gridViewList.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridViewList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.gridViewList.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridViewList.Appearance.SelectedRow.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.gridViewList.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridViewList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colStartDate,
            this.colFinishDate,
            this.colGroupId,
            this.colWorkstationId,
            this.colStatus,
            this.colCategoryId});
			this.gridViewList.OptionsBehavior.AutoPopulateColumns = false;
			this.gridViewList.OptionsBehavior.Editable = false;
			this.gridViewList.OptionsBehavior.FocusLeaveOnTab = true;
			this.gridViewList.OptionsDetail.EnableMasterViewMode = false;
			this.gridViewList.OptionsMenu.EnableFooterMenu = false;
			this.gridViewList.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewList.OptionsSelection.MultiSelect = true;
			this.gridViewList.OptionsView.EnableAppearanceEvenRow = true;
			this.gridViewList.OptionsView.EnableAppearanceOddRow = true;
			this.gridViewList.OptionsView.ShowAutoFilterRow = true;
			this.gridViewList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gridViewList.OptionsView.ShowGroupPanel = false;
			this.gridViewList.OptionsView.ShowIndicator = false;
			this.gridViewList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCode, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gridViewList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewList_CustomColumnDisplayText);
			// 
			// toolBar
			// 
			this.toolBar.OptionsBar.AllowQuickCustomization = false;
			this.toolBar.OptionsBar.DrawDragBorder = false;
			this.toolBar.OptionsBar.UseWholeRow = true;
			// 
			// barManager
			// 
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnCreateRouteWork});
			// 
			// popupList
			// 
			this.popupList.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateRouteWork)});
			// 
			// btnNew
			// 
			this.btnNew.Enabled = false;
			this.btnNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// btnDelete
			// 
			this.btnDelete.Enabled = false;
			this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// btnEdit
			// 
			this.btnEdit.Enabled = false;
			// 
			// btnCreateAs
			// 
			this.btnCreateAs.Enabled = false;
			this.btnCreateAs.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// btnStatuses
			// 
			this.btnStatuses.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// imageStatus
			// 
			this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
			// 
			// colCode
			// 
			this.colCode.Caption = "Наименование";
			this.colCode.FieldName = "Code";
			this.colCode.Name = "colCode";
			this.colCode.Visible = true;
			this.colCode.VisibleIndex = 1;
			this.colCode.Width = 78;
			// 
			// colStartDate
			// 
			this.colStartDate.Caption = "Старт";
			this.colStartDate.FieldName = "StartDate";
			this.colStartDate.Name = "colStartDate";
			this.colStartDate.Visible = true;
			this.colStartDate.VisibleIndex = 2;
			this.colStartDate.Width = 78;
			// 
			// colFinishDate
			// 
			this.colFinishDate.Caption = "Финиш";
			this.colFinishDate.FieldName = "FinishDate";
			this.colFinishDate.Name = "colFinishDate";
			this.colFinishDate.Visible = true;
			this.colFinishDate.VisibleIndex = 3;
			this.colFinishDate.Width = 78;
			// 
			// colWorkstationId
			// 
			this.colWorkstationId.Caption = "Рабочее место";
			this.colWorkstationId.ColumnEdit = this.repositoryWorkstation1;
			this.colWorkstationId.FieldName = "WorkstationId";
			this.colWorkstationId.Name = "colWorkstationId";
			this.colWorkstationId.Visible = true;
			this.colWorkstationId.VisibleIndex = 5;
			this.colWorkstationId.Width = 134;
			// 
			// repositoryWorkstation1
			// 
			this.repositoryWorkstation1.AutoHeight = false;
			this.repositoryWorkstation1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryWorkstation1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Название", 46, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.repositoryWorkstation1.DataSource = this.bsWorkstation;
			this.repositoryWorkstation1.DisplayMember = "Name";
			this.repositoryWorkstation1.Name = "repositoryWorkstation1";
			this.repositoryWorkstation1.NullText = "< не выбрано >";
			this.repositoryWorkstation1.ValueMember = "Id";
			// 
			// bsWorkstation
			// 
			this.bsWorkstation.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Workstation);
			// 
			// colGroupId
			// 
			this.colGroupId.Caption = "Группа";
			this.colGroupId.ColumnEdit = this.repositoryGroup;
			this.colGroupId.FieldName = "GroupId";
			this.colGroupId.Name = "colGroupId";
			this.colGroupId.Visible = true;
			this.colGroupId.VisibleIndex = 4;
			this.colGroupId.Width = 124;
			// 
			// colStatus
			// 
			this.colStatus.Caption = " ";
			this.colStatus.ColumnEdit = this.repositoryStatus;
			this.colStatus.FieldName = "Status";
			this.colStatus.MinWidth = 16;
			this.colStatus.Name = "colStatus";
			this.colStatus.OptionsColumn.AllowSize = false;
			this.colStatus.OptionsColumn.FixedWidth = true;
			this.colStatus.Visible = true;
			this.colStatus.VisibleIndex = 0;
			this.colStatus.Width = 16;
			// 
			// btnCreateRouteWork
			// 
			this.btnCreateRouteWork.Caption = "Создать рабочий маршрут";
			this.btnCreateRouteWork.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.RouteWorkin_SmallImage;
			this.btnCreateRouteWork.Id = 2;
			this.btnCreateRouteWork.Name = "btnCreateRouteWork";
			this.btnCreateRouteWork.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateRouteWork_ItemClick);
			// 
			// bsCategory
			// 
			this.bsCategory.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Category);
			// 
			// colCategoryId
			// 
			this.colCategoryId.Caption = "Категория";
			this.colCategoryId.ColumnEdit = this.repositoryCategory1;
			this.colCategoryId.FieldName = "CategoryId";
			this.colCategoryId.Name = "colCategoryId";
			this.colCategoryId.Visible = true;
			this.colCategoryId.VisibleIndex = 6;
			this.colCategoryId.Width = 85;
			// 
			// repositoryCategory1
			// 
			this.repositoryCategory1.AutoHeight = false;
			this.repositoryCategory1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryCategory1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Название", 46, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.repositoryCategory1.DataSource = this.bsCategory;
			this.repositoryCategory1.DisplayMember = "Name";
			this.repositoryCategory1.Name = "repositoryCategory1";
			this.repositoryCategory1.NullText = "< не выбрано >";
			this.repositoryCategory1.ValueMember = "Id";
			// 
			// RouteBaseList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "RouteBaseList";
			((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryWorkstation1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsWorkstation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryCategory1)).EndInit();
			this.ResumeLayout(false);

		}
    }
}
