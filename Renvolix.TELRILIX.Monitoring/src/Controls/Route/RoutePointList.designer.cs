namespace Renvolix.TELRILIX.Monitoring.Controls.Route
{
	partial class RoutePointList
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoutePointList));
			this.repositoryObjectIcon = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.btnUp = new DevExpress.XtraBars.BarButtonItem();
			this.btnDown = new DevExpress.XtraBars.BarButtonItem();
			this.btnShift = new DevExpress.XtraBars.BarButtonItem();
			this.colOrder = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colObjectIcon = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colObjectCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colObjectStatus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colObjectName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colOn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryEntranceService = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.imageCollectionOn = new DevExpress.Utils.ImageCollection(this.components);
			this.colService = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colEntryFrom = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
			this.colEntryTo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colControlPoint = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.btnView = new DevExpress.XtraBars.BarButtonItem();
			this.btnAdds = new DevExpress.XtraBars.BarButtonItem();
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
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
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
            this.repositoryEntranceService,
            this.repositoryItemTimeEdit1});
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
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdds, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShift, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnView, true)});
			this.toolBar.OptionsBar.AllowQuickCustomization = false;
			this.toolBar.OptionsBar.DrawDragBorder = false;
			this.toolBar.OptionsBar.UseWholeRow = true;
			// 
			// barManager
			// 
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnUp,
            this.btnDown,
            this.btnShift,
            this.btnView,
            this.btnAdds});
			this.barManager.MaxItemId = 14;
			// 
			// bandedGridViewList
			// 
			this.bandedGridViewList.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
			this.bandedGridViewList.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colOrder,
            this.colObjectIcon,
            this.colObjectCode,
            this.colObjectStatus,
            this.colObjectName,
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
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOrder, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.bandedGridViewList.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.bandedGridViewList_RowCellStyle);
			this.bandedGridViewList.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.bandedGridViewList_ShowingEditor);
			this.bandedGridViewList.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.bandedGridViewList_CellValueChanging);
			this.bandedGridViewList.CustomUnboundColumnData += this.bandedGridViewList_CustomUnboundColumnData;
			this.bandedGridViewList.CustomColumnDisplayText += this.bandedGridViewList_CustomColumnDisplayText;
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
			// btnUp
			// 
			this.btnUp.Caption = "Вверх";
			this.btnUp.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.вверх;
			this.btnUp.Hint = "Вверх";
			this.btnUp.Id = 9;
			this.btnUp.Name = "btnUp";
			this.btnUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUp_ItemClick);
			// 
			// btnDown
			// 
			this.btnDown.Caption = "Вниз";
			this.btnDown.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.вниз;
			this.btnDown.Hint = "Вниз";
			this.btnDown.Id = 10;
			this.btnDown.Name = "btnDown";
			this.btnDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDown_ItemClick);
			// 
			// btnShift
			// 
			this.btnShift.Caption = "Сместить время заезда";
			this.btnShift.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.сместить;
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
			this.colOrder.OptionsColumn.AllowEdit = false;
			this.colOrder.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colOrder.OptionsColumn.FixedWidth = true;
			this.colOrder.Visible = true;
			this.colOrder.Width = 38;
			// 
			// gridBand1
			// 
			this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand1.Caption = "Объект";
			this.gridBand1.Columns.Add(this.colOrder);
			this.gridBand1.Columns.Add(this.colObjectIcon);
			this.gridBand1.Columns.Add(this.colObjectCode);
			this.gridBand1.Columns.Add(this.colObjectStatus);
			this.gridBand1.Columns.Add(this.colObjectName);
			this.gridBand1.MinWidth = 20;
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.VisibleIndex = 0;
			this.gridBand1.Width = 279;
			// 
			// colObjectIcon
			// 
			this.colObjectIcon.Caption = " ";
			this.colObjectIcon.ColumnEdit = this.repositoryObjectIcon;
			this.colObjectIcon.FieldName = "colObjectIcon";
			this.colObjectIcon.Name = "colObjectIcon";
			this.colObjectIcon.OptionsColumn.AllowEdit = false;
			this.colObjectIcon.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colObjectIcon.OptionsColumn.FixedWidth = true;
			this.colObjectIcon.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			this.colObjectIcon.Visible = true;
			this.colObjectIcon.Width = 38;
			// 
			// colObjectCode
			// 
			this.colObjectCode.Caption = "Код";
			this.colObjectCode.FieldName = "colObjectCode";
			this.colObjectCode.Name = "colObjectCode";
			this.colObjectCode.OptionsColumn.AllowEdit = false;
			this.colObjectCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colObjectCode.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			this.colObjectCode.Visible = true;
			this.colObjectCode.Width = 52;
			// 
			// colObjectStatus
			// 
			this.colObjectStatus.ColumnEdit = this.repositoryStatus;
			this.colObjectStatus.FieldName = "сolStatus";
			this.colObjectStatus.MinWidth = 16;
			this.colObjectStatus.Name = "colObjectStatus";
			this.colObjectStatus.OptionsColumn.AllowEdit = false;
			this.colObjectStatus.OptionsColumn.AllowSize = false;
			this.colObjectStatus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colObjectStatus.OptionsColumn.FixedWidth = true;
			this.colObjectStatus.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			this.colObjectStatus.Visible = true;
			this.colObjectStatus.Width = 16;
			// 
			// colObjectName
			// 
			this.colObjectName.Caption = "Наименование";
			this.colObjectName.FieldName = "colObjectName";
			this.colObjectName.Name = "colObjectName";
			this.colObjectName.OptionsColumn.AllowEdit = false;
			this.colObjectName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colObjectName.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			this.colObjectName.Visible = true;
			this.colObjectName.Width = 135;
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
			this.colEntryFrom.ColumnEdit = this.repositoryItemTimeEdit1;
			this.colEntryFrom.FieldName = "colEntryFrom";
			this.colEntryFrom.Name = "colEntryFrom";
			this.colEntryFrom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colEntryFrom.OptionsColumn.FixedWidth = true;
			this.colEntryFrom.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
			this.colEntryFrom.Visible = true;
			this.colEntryFrom.Width = 100;
			// 
			// repositoryItemTimeEdit1
			// 
			this.repositoryItemTimeEdit1.AutoHeight = false;
			this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemTimeEdit1.Mask.EditMask = "HH:mm";
			this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
			// 
			// colEntryTo
			// 
			this.colEntryTo.Caption = "По:";
			this.colEntryTo.ColumnEdit = this.repositoryItemTimeEdit1;
			this.colEntryTo.FieldName = "colEntryTo";
			this.colEntryTo.Name = "colEntryTo";
			this.colEntryTo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colEntryTo.OptionsColumn.FixedWidth = true;
			this.colEntryTo.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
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
			this.gridBand2.Width = 147;
			// 
			// colControlPoint
			// 
			this.colControlPoint.Caption = "КТ";
			this.colControlPoint.ColumnEdit = this.repositoryEntranceService;
			this.colControlPoint.FieldName = "colControlPoint";
			this.colControlPoint.Name = "colControlPoint";
			this.colControlPoint.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			this.colControlPoint.Visible = true;
			this.colControlPoint.Width = 53;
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
			this.gridBand3.Width = 200;
			// 
			// btnView
			// 
			this.btnView.Caption = "btnView";
			this.btnView.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.глаз1;
			this.btnView.Id = 12;
			this.btnView.Name = "btnView";
			this.btnView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnView_ItemClick);
			// 
			// btnAdds
			// 
			this.btnAdds.Caption = "Групповое добавление объектов";
			this.btnAdds.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.group_add;
			this.btnAdds.Hint = "Групповое добавление объектов";
			this.btnAdds.Id = 13;
			this.btnAdds.Name = "btnAdds";
			this.btnAdds.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
			// 
			// RoutePointList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.DataSource = typeof(Renvolix.Monitoring.Core.b2b.RoutePoint);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "RoutePointList";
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
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryObjectIcon;
		private DevExpress.XtraBars.BarButtonItem btnUp;
		private DevExpress.XtraBars.BarButtonItem btnDown;
		private DevExpress.XtraBars.BarButtonItem btnShift;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOrder;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colObjectIcon;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colObjectCode;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colObjectName;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOn;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colService;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEntryFrom;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEntryTo;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colObjectStatus;
		private DevExpress.XtraBars.BarButtonItem btnView;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryEntranceService;
		private DevExpress.Utils.ImageCollection imageCollectionOn;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colControlPoint;
		private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
		private DevExpress.XtraBars.BarButtonItem btnAdds;
	}
}
