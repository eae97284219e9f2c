/*
 * A WinForms list control that shows one geo object's route points in a banded DevExpress grid and
 * records the user's edits as pending inserted, changed and deleted points for callers to read
 * afterwards. DataBind loads the object's points into a List<RoutePoint> data source and resets
 * the tracking lists. The New, Edit, Delete and Shift actions change that list in place and decide
 * which tracking list each touched point belongs in. Route code, route status and the
 * on/service/control-point flags are unbound columns filled from the route cache on request.
 * ValidateObjects checks the points against each active route's status and time window before the
 * caller saves.
 */
using System;
using System.Windows.Forms;
using Renvolix.Monitoring.Core;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;
using Renvolix.Monitoring.Core.b2b;
using DevExpress.Data;
using Renvolix.TELRILIX.Monitoring.Properties;
using Renvolix.TELRILIX.Monitoring.Controls.Route;


namespace Renvolix.TELRILIX.Monitoring.Controls.Object
{
    using Route = Renvolix.Monitoring.Core.b2b.Route;

	public class ObjectRoutePointList : ListInnerControl
	{
		/// <summary>
		/// Pending-change sets since the last DataBind: a point whose Id is Guid.Empty has not been
		/// saved and is tracked only in insertedPoints, while saved points go to changedPoints or
		/// deletedPoints.
		/// </summary>
		private List<RoutePoint> deletedPoints = new List<RoutePoint>();
		private List<RoutePoint> insertedPoints = new List<RoutePoint>();
		private List<RoutePoint> changedPoints = new List<RoutePoint>();

		private GeoObject currentObject = null;
		
		/// <summary>
		/// Copied from the object in DataBind and read by ValidateObjects; being public, a caller
		/// can set it to validate against a status other than the stored one.
		/// </summary>
		public EntityStatus currentObjectStatus;

        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryObjectIcon;
		private DevExpress.XtraBars.BarButtonItem btnShift;
        private BandedGridColumn colOrder;
        private GridBand gridBand1;
        private BandedGridColumn colRouteCode;
        private BandedGridColumn colOn;
        private BandedGridColumn colService;
        private BandedGridColumn colEntryFrom;
        private BandedGridColumn colEntryTo;
        private GridBand gridBand2;
        private GridBand gridBand3;
        private BandedGridColumn colRouteStatus;
		private DevExpress.XtraBars.BarButtonItem btnView;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryEntranceService;
		private DevExpress.Utils.ImageCollection imageCollectionOn;
        private BandedGridColumn colControlPoint;
        private System.ComponentModel.IContainer components = null;

		public ObjectRoutePointList()
		{
			InitializeComponent();
			this.repositoryStatus.Items.AddRange(Utils.GetEntityStatus(true));
			// Picks the glyph size for the configured DPI; any value other than 120, 144 or 192
			// uses the base glyphs.
			switch (Settings.Default.SelectDPI)
			{
				case 120:
					btnShift.Glyph = ImageAllDPI.Shift_120DPI;
					btnView.Glyph = ImageAllDPI.eye_120DPI;
					break;
				case 144:
					btnShift.Glyph = ImageAllDPI.Shift_144DPI;
					btnView.Glyph = ImageAllDPI.eye_144DPI;
					break;
				case 192:
					btnShift.Glyph = ImageAllDPI.Shift_192DPI;
					btnView.Glyph = ImageAllDPI.eye_192DPI;
					break;
				default:
					btnShift.Glyph = ImageAllDPI.Shift;
					btnView.Glyph = ImageAllDPI.eye;
					break;
			}
		}

		public override void DataBind(Entity item)
		{
			// item must be a GeoObject; its points are turned into a List<RoutePoint>, which
			// OnNew, OnDelete and Points cast DataSource back to.
			currentObject = item as GeoObject;
			this.DataSource = Utils.ConvertToList(currentObject.Points);
			currentObjectStatus = currentObject.Status;
			// The tracking lists are replaced, not cleared, so lists a caller got earlier from the
			// properties keep their old contents.
			deletedPoints = new List<RoutePoint>();
			insertedPoints = new List<RoutePoint>();
			changedPoints = new List<RoutePoint>();
		}

		protected override void OnNew(object sender, System.EventArgs e)
		{
			List<RoutePoint> points = (List<RoutePoint>)this.DataSource;
			RoutePoint item = new RoutePoint();

			// Entry times start as 1 Jan 1900 local time converted to UTC; the grid converts them
			// back to local time for display.
			item.EntryFrom = new DateTime(1900, 1, 1).ToUniversalTime();
			item.EntryTo = new DateTime(1900, 1, 1).ToUniversalTime();
			item.ObjectId = currentObject.Id;
			item.Monday = true;
			item.Tuesday = true;
			item.Wednesday = true;
			item.Thursday = true;
			item.Friday = true;
			item.Saturday = true;
			item.Sunday = true;

			DialogForm form = new DialogForm(new ObjectRoutePointEdit(), item);
			// The dialog edits item directly; on Cancel the point is dropped and nothing is
			// recorded.
			if (DialogResult.OK == form.ShowDialog(MainForm.SingleInstance))
			{
				// The new point gets one more than the highest Order: orders 0, 1, 4 give 5, and
				// an empty list gives 0.
				int maxOrder = -1;
				foreach (RoutePoint p in points)
				{
					if (p.Order > maxOrder)
						maxOrder = p.Order;
				}

				item.Order = maxOrder + 1;
				points.Add(item);
				this.RefreshData();
				this.bandedGridViewList.ClearSelection();
				// The grid sorts by Order then route code, so the new row is found by reference
				// rather than assumed to be last.
				for (int rowHandle = 0; rowHandle < this.bandedGridViewList.RowCount; rowHandle++)
				{
					RoutePoint point = (RoutePoint)this.bandedGridViewList.GetRow(rowHandle);
					if (point == item)
						this.SelectRow(rowHandle);
				}

				insertedPoints.Add(item);
			}
		}
		
		protected override void OnEdit(object sender, EventArgs e)
		{
			RoutePoint point = CurrentItem as RoutePoint;
			
			// Snapshot of the fields the dialog can change, because the dialog edits point in
			// place and the old values would otherwise be lost.
			RoutePoint oldPoint = new RoutePoint();
			oldPoint.EntryFrom = point.EntryFrom;
			oldPoint.EntryTo = point.EntryTo;
			oldPoint.On = point.On;
			oldPoint.Service = point.Service;
			oldPoint.RouteId = point.RouteId;
			oldPoint.ControlPoint = point.ControlPoint;
			
			oldPoint.Monday = point.Monday;
			oldPoint.Tuesday = point.Tuesday;
			oldPoint.Wednesday = point.Wednesday;
			oldPoint.Thursday = point.Thursday;
			oldPoint.Friday = point.Friday;
			oldPoint.Saturday = point.Saturday;
			oldPoint.Sunday = point.Sunday;
			

			if (DialogResult.OK == new DialogForm(new ObjectRoutePointEdit(), point, EditMode).ShowDialog(MainForm.SingleInstance))
			{
				this.bandedGridViewList.RefreshRow(this.bandedGridViewList.FocusedRowHandle);
				// Unsaved points are already in insertedPoints, so only saved points with a real
				// field change are marked changed; Contains keeps repeated edits from adding
				// duplicates.
				if (point.Id != Guid.Empty)
				{
					if (oldPoint.EntryFrom != point.EntryFrom
                            || oldPoint.EntryTo != point.EntryTo
                                || oldPoint.On != point.On
                                    || oldPoint.Service != point.Service
                                        || oldPoint.RouteId != point.RouteId
                                        || oldPoint.ControlPoint != point.ControlPoint
                                            || oldPoint.Monday != point.Monday
                                                || oldPoint.Tuesday != point.Tuesday
                                                    || oldPoint.Wednesday != point.Wednesday
                                                        || oldPoint.Thursday != point.Thursday
                                                            || oldPoint.Friday != point.Friday
                                                                || oldPoint.Saturday != point.Saturday
                                                                    || oldPoint.Sunday != point.Sunday)
					{
						if (!changedPoints.Contains(point))
							changedPoints.Add(point);
					}
				}
			}
		}

		protected override void OnDelete(object sender, EventArgs e)
		{
			// Captured before removal so a neighbouring row can be selected afterwards.
			int removedIndex = GetSelectedIndex();
			
			RoutePoint point = CurrentItem as RoutePoint;
			if (point == null) return;
			Route route = Singleton<Cache>.Instance.GetRoutesBase().GetByKey(point.RouteId);
			// The route code in angle brackets for the delete question, or empty text when the
			// route is not in the cache.
			string objectName = route == null ? string.Empty : "< " + route.Code + " >";
			int pointOrder = point.Order;
			if (point != null && DeleteQuestion(Texts.DeleteQuestionObjectRoutePoint, objectName))
			{
				List<RoutePoint> points = (List<RoutePoint>)this.DataSource;
				points.Remove(point);
				// Later points move up one place: deleting Order 2 from 0, 1, 2, 3, 4 leaves 0, 1,
				// 2, 3.
				foreach (RoutePoint p in points)
				{
					if (p.Order > pointOrder)
						p.Order--;
				}
				
				this.RefreshData();
				this.bandedGridViewList.ClearSelection();
				// The same index now holds the following row; if the last row was removed, the
				// previous one is selected.
				if (removedIndex < this.bandedGridViewList.RowCount) SelectRow(removedIndex);
				else if (removedIndex - 1 < this.bandedGridViewList.RowCount) SelectRow(removedIndex - 1);
				
				// An unsaved point just leaves insertedPoints; a saved point leaves changedPoints
				// and is added to deletedPoints once.
				if (point.Id == Guid.Empty)
				{
					if (insertedPoints.Contains(point))
						insertedPoints.Remove(point);
				}
				else
				{
					if (changedPoints.Contains(point))
					{
						changedPoints.Remove(point);
						if (!deletedPoints.Contains(point))
							deletedPoints.Add(point);
					}
					else
					{	
						if (!deletedPoints.Contains(point))
							deletedPoints.Add(point);
					}
				}

				// With several rows selected or none focused there is no current item; otherwise
				// it follows the binding source.
				CurrentItem = bandedGridViewList.SelectedRowsCount > 1 || bandedGridViewList.FocusedRowHandle < 0 ? null : listBindingSource.Current as Entity;
				point = CurrentItem as RoutePoint;
			}
		}

		public override bool EditMode
		{
			get
			{
				return base.EditMode;
			}
			set
			{
				base.EditMode = value;
				// Shifting times is allowed only in edit mode and with a current item.
				btnShift.Enabled = EditMode && CurrentItem != null;
			}
		}
		
		protected override void CheckPopupMenu()
        {
            base.CheckPopupMenu();
            
			btnView.Enabled = CurrentItem != null;
        }

		#region event handler
		private void bandedGridViewList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column == colEntryFrom || e.Column == colEntryTo)
			{
				// Times are stored in UTC and shown in local time.
				e.DisplayText = Utils.TimeAndDayShiftString(((DateTime)e.Value).ToLocalTime());
			}
		}

		protected override void bandedGridViewList_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			if (e.Row != null)
			{
				if (e.IsGetData)
				{
					RoutePoint rp = (RoutePoint)e.Row;
					Route route = Singleton<Cache>.Instance.GetRoutesBase().GetByKey(rp.RouteId);
					// Values are set only when the route is in the cache, so rows with an unknown
					// route show empty unbound cells. Flags map true to 0 and false to 1, the
					// image values of repositoryEntranceService.
					if (route != null && rp != null)
					{
						if (e.Column == colRouteCode)
							e.Value = route.Code;
						else if (e.Column == colRouteStatus)
							e.Value = route.Status;
						else if (e.Column == colOn)
							e.Value = rp.On ? 0 : 1;
						else if (e.Column == colService)
							e.Value = rp.Service ? 0 : 1;
                        else if (e.Column == colControlPoint)
                            e.Value = rp.ControlPoint ? 0 : 1;
				    }
				}
			}
		}
		#endregion

		private void btnShift_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// ShiftMode 0 shifts the first selected row, 1 the rows after it to the end, and 2
			// every row; any other value shifts nothing. Row handles follow the grid's sort order.
			ObjectShiftData data = new ObjectShiftData();
			DialogResult dialogResult = new RouteShift(data).ShowDialog(MainForm.SingleInstance);
			if (dialogResult == DialogResult.OK)
			{
				int firstIndex = GetSelectedIndex();

				int fromRow;
				int toRow;
				switch (data.ShiftMode)
				{
					case 0:
						fromRow = firstIndex;
						toRow = firstIndex + 1;
						break;
					case 1:
						fromRow = firstIndex + 1;
						toRow = this.bandedGridViewList.RowCount;
						break;
					case 2:
						fromRow = 0;
						toRow = this.bandedGridViewList.RowCount;
						break;
					default:
						fromRow = 0;
						toRow = 0;
						break;
				}

				// Only the hour and minute of TimeShift are used, scaled by ShiftDirection: 01:30
				// with direction -1 moves both times back 1 h 30 min.
				int totalHours = data.TimeShift.Hour * data.ShiftDirection;
				int totalMinutes = data.TimeShift.Minute * data.ShiftDirection;
				for (int rowHandle = fromRow; rowHandle < toRow; rowHandle++)
				{
					RoutePoint route = (RoutePoint)bandedGridViewList.GetRow(rowHandle);
					if (route != null)
					{
						route.EntryFrom = route.EntryFrom.AddHours(totalHours).AddMinutes(totalMinutes);
						route.EntryTo = route.EntryTo.AddHours(totalHours).AddMinutes(totalMinutes);
						// Only saved points are marked changed; unsaved ones are already written
						// through insertedPoints.
						if (route.Id != Guid.Empty && !changedPoints.Contains(route))
							changedPoints.Add(route);
					}
				}
				RefreshData();
			}
		}

		/// <summary>
		/// Each property returns the tracking list itself, so a caller's changes to it alter what
		/// this control tracks.
		/// </summary>
		public List<RoutePoint> InsertedPoints
		{
			get { return insertedPoints; }
		}
		public List<RoutePoint> DeletedPoints
		{
			get { return deletedPoints; }
		}
		public List<RoutePoint> ChangedPoints
		{
			get { return changedPoints; }
		}
		public List<RoutePoint> Points
		{
			get { return (List<RoutePoint>)DataSource; }
		}
		/// <summary>
		/// Rows in the grid's displayed, sorted order, whereas Points keeps data source order.
		/// </summary>
		public List<RoutePoint> PointsToPrint
		{
			get 
			{
				List<RoutePoint> list = new List<RoutePoint>();

                for (int rowHandle = 0; rowHandle < this.bandedGridViewList.RowCount; rowHandle++)
                {
                    RoutePoint point = this.bandedGridViewList.GetRow(rowHandle) as RoutePoint;
                    list.Add(point);
                }
                
                return list;
			}
		}

		/// <summary>
		/// Opens the route editor for the current point's route; returns without action when there
		/// is no point, RouteId is empty or the route is not cached.
		/// </summary>
		private void btnView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			RoutePoint rp = (RoutePoint)CurrentItem;
			if (rp == null) return;
			if (Guid.Empty.Equals(rp.RouteId)) return;

			Route route = Singleton<Cache>.Instance.GetRoutesBase().GetByKey(rp.RouteId);
			if (route == null) return;

			DialogForm form = new DialogForm(new RouteBaseEdit(), route);
			form.ShowDialog(MainForm.SingleInstance);
		}

		/// <summary>
		/// Only points whose cached route is Active are checked, and the loop stops at the first
		/// failure. If the object is not active, a new point is an error and a saved point needs
		/// user confirmation. If the object is active, both entry times must fall between the
		/// route's StartDate and FinishDate, bounds included.
		/// </summary>
		public bool ValidateObjects()
		{
			bool res = true;
			foreach (RoutePoint point in Points)
			{
				Route route = Singleton<Cache>.Instance.GetRoutesBase().GetByKey(point.RouteId);
				if (route != null) 
				{
					if (route.Status == EntityStatus.Activity)
					{
						if (currentObjectStatus != EntityStatus.Activity)
						{
							if (point.Id == Guid.Empty)
							{
								ValidateError(null, string.Format("Объект не может быть добавлен в АКТИВНЫЙ базовый маршрут <{0}>, т.к. имеет статус <{1}>", route.Code, Utils.GetStatus(currentObjectStatus)));
								res = false;
								break;
							}
							else
							{
								bool confirm = ShowConfirmation(string.Format("Объект будет удален из активного базового маршрута <{0}>, т.к. имеет статус <{1}>. \nМаршрут будет переведен в статус \"неактивный\".\nПродолжить?", route.Code, Utils.GetStatus(currentObjectStatus)));
								if (!confirm)
								{
									res = false;
									break;
								}
							}
						}
						else // currentObjectStatus == EntityStatus.Activity
						{
							if (point.EntryFrom >= route.StartDate && point.EntryFrom <= route.FinishDate && point.EntryTo >= route.StartDate && point.EntryTo <= route.FinishDate)
							{
							}
							else
							{
								ValidateError(null, string.Format("Время обслуживания объекта не попадает в интервал между временами старта и финиша маршрута <{0}>", route.Code));
								res = false;
								break;
							}
						}
					}
				}
			}
			return res;
		}
		
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer-created components, such as the image collection, before the
			// base control.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectRoutePointList));
            this.repositoryObjectIcon = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.btnShift = new DevExpress.XtraBars.BarButtonItem();
            this.colOrder = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRouteCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRouteStatus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryEntranceService = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionOn = new DevExpress.Utils.ImageCollection(this.components);
            this.colService = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEntryFrom = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEntryTo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colControlPoint = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.btnView = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryObjectIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryEntranceService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionOn)).BeginInit();
            this.SuspendLayout();
            // 
            // gridList
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gridList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridList.MainView = this.bandedGridViewList;
            this.gridList.Margin = new System.Windows.Forms.Padding(0);
            this.gridList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryStatus,
            this.repositoryGroup,
            this.repositoryObjectIcon,
            this.repositoryEntranceService});
            this.gridList.Size = new System.Drawing.Size(641, 455);
            // 
            // listBindingSource
            // 
            this.listBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.RoutePoint);
            // 
            // gridViewList
            // 
            this.gridViewList.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewList.OptionsBehavior.Editable = false;
            this.gridViewList.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridViewList.OptionsCustomization.AllowFilter = false;
            this.gridViewList.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewList.OptionsMenu.EnableFooterMenu = false;
            this.gridViewList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewList.OptionsSelection.MultiSelect = true;
            this.gridViewList.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewList.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewList.OptionsView.ShowGroupPanel = false;
            this.gridViewList.OptionsView.ShowIndicator = false;
            // 
            // toolBar
            // 
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShift, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnView, true)});
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DrawDragBorder = false;
            this.toolBar.OptionsBar.UseWholeRow = true;
            // 
            // barManager
            // 
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnShift,
            this.btnView});
            this.barManager.MaxItemId = 13;
            // 
            // bandedGridViewList
            // 
            this.bandedGridViewList.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.bandedGridViewList.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colOrder,
            this.colRouteCode,
            this.colRouteStatus,
            this.colOn,
            this.colService,
            this.colEntryFrom,
            this.colEntryTo,
            this.colControlPoint});
            this.bandedGridViewList.OptionsBehavior.AutoPopulateColumns = false;
            this.bandedGridViewList.OptionsBehavior.Editable = false;
            this.bandedGridViewList.OptionsCustomization.AllowFilter = false;
            this.bandedGridViewList.OptionsDetail.EnableMasterViewMode = false;
            this.bandedGridViewList.OptionsMenu.EnableFooterMenu = false;
            this.bandedGridViewList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.bandedGridViewList.OptionsSelection.MultiSelect = true;
            this.bandedGridViewList.OptionsView.EnableAppearanceEvenRow = true;
            this.bandedGridViewList.OptionsView.EnableAppearanceOddRow = true;
            this.bandedGridViewList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.bandedGridViewList.OptionsView.ShowGroupPanel = false;
            this.bandedGridViewList.OptionsView.ShowIndicator = false;
            this.bandedGridViewList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOrder, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRouteCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.bandedGridViewList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.bandedGridViewList_CustomColumnDisplayText);
            this.bandedGridViewList.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.bandedGridViewList_CustomUnboundColumnData);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // repositoryObjectIcon
            // 
            this.repositoryObjectIcon.Name = "repositoryObjectIcon";
            // 
            // btnShift
            // 
            this.btnShift.Caption = "Сместить время заезда";
            this.btnShift.Glyph = Resources.сместить;
            this.btnShift.Hint = "Сместить время заезда";
            this.btnShift.Id = 11;
            this.btnShift.Name = "btnShift";
            this.btnShift.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShift_ItemClick);
            // 
            // colOrder
            // 
            this.colOrder.Caption = "№";
            this.colOrder.FieldName = "Order";
            this.colOrder.Name = "colOrder";
            this.colOrder.OptionsColumn.FixedWidth = true;
            this.colOrder.Width = 38;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "Маршрут";
            this.gridBand1.Columns.Add(this.colOrder);
            this.gridBand1.Columns.Add(this.colRouteCode);
            this.gridBand1.Columns.Add(this.colRouteStatus);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 176;
            // 
            // colRouteCode
            // 
            this.colRouteCode.Caption = "Наименование";
            this.colRouteCode.FieldName = "colRouteCode";
            this.colRouteCode.Name = "colRouteCode";
            this.colRouteCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRouteCode.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colRouteCode.Visible = true;
            this.colRouteCode.Width = 92;
            // 
            // colRouteStatus
            // 
            this.colRouteStatus.Caption = "Статус";
            this.colRouteStatus.ColumnEdit = this.repositoryStatus;
            this.colRouteStatus.FieldName = "colRouteStatus";
            this.colRouteStatus.Name = "colRouteStatus";
            this.colRouteStatus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRouteStatus.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colRouteStatus.Visible = true;
            this.colRouteStatus.Width = 84;
            // 
            // colOn
            // 
            this.colOn.Caption = "Заезд";
            this.colOn.ColumnEdit = this.repositoryEntranceService;
            this.colOn.FieldName = "colOn";
            this.colOn.Name = "colOn";
            this.colOn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colOn.OptionsColumn.FixedWidth = true;
            this.colOn.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colOn.Visible = true;
            this.colOn.Width = 46;
            // 
            // repositoryEntranceService
            // 
            this.repositoryEntranceService.AutoHeight = false;
            this.repositoryEntranceService.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryEntranceService.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryEntranceService.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1)});
            this.repositoryEntranceService.Name = "repositoryEntranceService";
            this.repositoryEntranceService.SmallImages = this.imageCollectionOn;
            // 
            // imageCollectionOn
            // 
            this.imageCollectionOn.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionOn.ImageStream")));
            // 
            // colService
            // 
            this.colService.Caption = "Обсл.";
            this.colService.ColumnEdit = this.repositoryEntranceService;
            this.colService.FieldName = "colService";
            this.colService.Name = "colService";
            this.colService.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colService.OptionsColumn.FixedWidth = true;
            this.colService.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colService.Visible = true;
            this.colService.Width = 48;
            // 
            // colEntryFrom
            // 
            this.colEntryFrom.Caption = "C:";
            this.colEntryFrom.FieldName = "EntryFrom";
            this.colEntryFrom.Name = "colEntryFrom";
            this.colEntryFrom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colEntryFrom.OptionsColumn.FixedWidth = true;
            this.colEntryFrom.Visible = true;
            this.colEntryFrom.Width = 91;
            // 
            // colEntryTo
            // 
            this.colEntryTo.Caption = "По:";
            this.colEntryTo.FieldName = "EntryTo";
            this.colEntryTo.Name = "colEntryTo";
            this.colEntryTo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colEntryTo.OptionsColumn.FixedWidth = true;
            this.colEntryTo.Visible = true;
            this.colEntryTo.Width = 100;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "Контроль";
            this.gridBand2.Columns.Add(this.colOn);
            this.gridBand2.Columns.Add(this.colService);
            this.gridBand2.Columns.Add(this.colControlPoint);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 136;
            // 
            // colControlPoint
            // 
            this.colControlPoint.Caption = "КТ";
            this.colControlPoint.ColumnEdit = this.repositoryEntranceService;
            this.colControlPoint.FieldName = "colControlPoint";
            this.colControlPoint.Name = "colControlPoint";
            this.colControlPoint.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colControlPoint.OptionsColumn.FixedWidth = true;
            this.colControlPoint.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colControlPoint.Visible = true;
            this.colControlPoint.Width = 42;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "Заезд";
            this.gridBand3.Columns.Add(this.colEntryFrom);
            this.gridBand3.Columns.Add(this.colEntryTo);
            this.gridBand3.MinWidth = 20;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 191;
            // 
            // btnView
            // 
            this.btnView.Caption = "Посмотреть";
            this.btnView.Glyph = Resources.глаз1;
            this.btnView.Id = 12;
            this.btnView.Name = "btnView";
            this.btnView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnView_ItemClick);
            // 
            // ObjectRoutePointList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DataSource = typeof(Renvolix.Monitoring.Core.b2b.RoutePoint);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ObjectRoutePointList";
            this.Size = new System.Drawing.Size(678, 455);
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryObjectIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryEntranceService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionOn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
