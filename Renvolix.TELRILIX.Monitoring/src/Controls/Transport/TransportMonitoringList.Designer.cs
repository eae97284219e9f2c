namespace Renvolix.TELRILIX.Monitoring.Controls.Transport
{
    partial class TransportMonitoringList
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransportMonitoringList));
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageTransportStatus = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCondition = new DevExpress.Utils.ImageCollection(this.components);
            this.colCondition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryCondition = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colTransportStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryTransportStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colSignalLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.colDriverId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryDriver = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.driverBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkaModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTransportStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTransportStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridList
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gridList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridList.Location = new System.Drawing.Point(0, 20);
            this.gridList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryStatus,
            this.repositoryGroup,
            this.repositoryCondition,
            this.repositoryTransportStatus,
            this.repositoryDriver});
            this.gridList.Size = new System.Drawing.Size(496, 441);
            // 
            // listBindingSource
            // 
            this.listBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.BLEntity);
            // 
            // gridViewList
            // 
            this.gridViewList.Appearance.FocusedRow.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.gridViewList.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gridViewList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewList.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.gridViewList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewList.Appearance.SelectedRow.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.gridViewList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumber,
            this.colCode,
            this.colMarkaModel,
            this.colGroupId,
            this.colStatus,
            this.colCondition,
            this.colTransportStatus,
            this.colSignalLevel,
            this.colDriverId,
            this.colAddress,
            this.colLastDate});
            this.gridViewList.GroupCount = 1;
            this.gridViewList.Images = this.imageList1;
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
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGroupId, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNumber, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewList_CustomDrawCell);
            this.gridViewList.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewList_RowStyle);
            this.gridViewList.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewList_CustomColumnSort);
            this.gridViewList.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewList_CustomUnboundColumnData);
            // 
            // toolBar
            // 
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DrawDragBorder = false;
            this.toolBar.OptionsBar.UseWholeRow = true;
            this.btnNew.Enabled = false;
            this.btnNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.ImageOptions.Image")));
            this.btnNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnDelete.Enabled = false;
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnEdit.Enabled = false;
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnCreateAs.Enabled = false;
            this.btnCreateAs.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCreateAs.ImageOptions.Image")));
            this.btnCreateAs.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnStatuses.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStatuses.ImageOptions.Image")));
            this.btnStatuses.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnGroups.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGroups.ImageOptions.Image")));
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // colCode
            // 
            this.colCode.Caption = "Позывной";
            this.colCode.FieldName = "colCode";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.AllowEdit = false;
            this.colCode.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colCode.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 1;
            this.colCode.Width = 183;
            // 
            // colNumber
            // 
            this.colNumber.Caption = "Название";
            this.colNumber.FieldName = "colName";
            this.colNumber.Name = "colNumber";
            this.colNumber.OptionsColumn.AllowEdit = false;
            this.colNumber.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colNumber.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colNumber.Width = 180;
            // 
            // colStatus
            // 
            this.colStatus.Caption = " ";
            this.colStatus.ColumnEdit = this.repositoryStatus;
            this.colStatus.FieldName = "colStatus";
            this.colStatus.MinWidth = 16;
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.FixedWidth = true;
            this.colStatus.ToolTip = "Статус";
            this.colStatus.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 0;
            this.colStatus.Width = 37;
            // 
            // colGroupId
            // 
            this.colGroupId.Caption = "Группа";
            this.colGroupId.ColumnEdit = this.repositoryGroup;
            this.colGroupId.FieldName = "GroupId";
            this.colGroupId.Name = "colGroupId";
            this.colGroupId.OptionsColumn.AllowEdit = false;
            this.colGroupId.Width = 273;
            // 
            // imageTransportStatus
            // 
            this.imageTransportStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageTransportStatus.ImageStream")));
            // 
            // imageCondition
            // 
            this.imageCondition.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCondition.ImageStream")));
            // 
            // Images
            // 
            this.imageCondition.Images.SetKeyName(3, "1_0.png");
            this.imageCondition.Images.SetKeyName(4, "5_2.png");
            this.imageCondition.Images.SetKeyName(5, "222.gif");
            this.imageCondition.Images.SetKeyName(6, "111.gif");
            // 
            // colCondition
            // 
            this.colCondition.Caption = " ";
            this.colCondition.ColumnEdit = this.repositoryCondition;
            this.colCondition.FieldName = "colCondition";
            this.colCondition.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colCondition.ImageOptions.ImageIndex = 2;
            this.colCondition.MinWidth = 26;
            this.colCondition.Name = "colCondition";
            this.colCondition.OptionsColumn.AllowEdit = false;
            this.colCondition.OptionsColumn.AllowSize = false;
            this.colCondition.OptionsColumn.FixedWidth = true;
            this.colCondition.OptionsFilter.AllowFilter = false;
            this.colCondition.ToolTip = "Состояние";
            this.colCondition.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colCondition.Visible = true;
            this.colCondition.VisibleIndex = 3;
            this.colCondition.Width = 26;
            // 
            // repositoryCondition
            // 
            this.repositoryCondition.AutoHeight = false;
            this.repositoryCondition.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryCondition.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Выключен", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Стоит", 1, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Двигается", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Водители: есть местоположение", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Водители: нет местопложения", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Нет спутников", 5, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Активная тревога", 6, 7)});
            this.repositoryCondition.Name = "repositoryCondition";
            this.repositoryCondition.SmallImages = this.imageCondition;
            // 
            // colTransportStatus
            // 
            this.colTransportStatus.Caption = " ";
            this.colTransportStatus.ColumnEdit = this.repositoryTransportStatus;
            this.colTransportStatus.FieldName = "colTransportStatus";
            this.colTransportStatus.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colTransportStatus.ImageOptions.ImageIndex = 3;
            this.colTransportStatus.MinWidth = 26;
            this.colTransportStatus.Name = "colTransportStatus";
            this.colTransportStatus.OptionsColumn.AllowEdit = false;
            this.colTransportStatus.OptionsColumn.AllowSize = false;
            this.colTransportStatus.OptionsColumn.FixedWidth = true;
            this.colTransportStatus.OptionsFilter.AllowFilter = false;
            this.colTransportStatus.ToolTip = "Статус";
            this.colTransportStatus.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colTransportStatus.Visible = true;
            this.colTransportStatus.VisibleIndex = 4;
            this.colTransportStatus.Width = 26;
            // 
            // repositoryTransportStatus
            // 
            this.repositoryTransportStatus.AutoHeight = false;
            this.repositoryTransportStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryTransportStatus.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Неактивен", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Свободен", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Занят", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Недоступен", 3, 0)});
            this.repositoryTransportStatus.Name = "repositoryTransportStatus";
            this.repositoryTransportStatus.SmallImages = this.imageTransportStatus;
            // 
            // colSignalLevel
            // 
            this.colSignalLevel.Caption = " ";
            this.colSignalLevel.FieldName = "colSignalLevel";
            this.colSignalLevel.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colSignalLevel.ImageOptions.ImageIndex = 0;
            this.colSignalLevel.MinWidth = 44;
            this.colSignalLevel.Name = "colSignalLevel";
            this.colSignalLevel.OptionsColumn.AllowEdit = false;
            this.colSignalLevel.OptionsColumn.AllowSize = false;
            this.colSignalLevel.OptionsColumn.FixedWidth = true;
            this.colSignalLevel.OptionsFilter.AllowFilter = false;
            this.colSignalLevel.ToolTip = "GSM-сигнал";
            this.colSignalLevel.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colSignalLevel.Visible = true;
            this.colSignalLevel.VisibleIndex = 5;
            this.colSignalLevel.Width = 44;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icon_signal2.gif");
            this.imageList1.Images.SetKeyName(1, "icon_drivers.gif");
            this.imageList1.Images.SetKeyName(2, "icon_car13go.gif");
            this.imageList1.Images.SetKeyName(3, "статус.png");
            // 
            // colDriverId
            // 
            this.colDriverId.Caption = "Водитель";
            this.colDriverId.ColumnEdit = this.repositoryDriver;
            this.colDriverId.FieldName = "colDriverId";
            this.colDriverId.Name = "colDriverId";
            this.colDriverId.OptionsColumn.AllowEdit = false;
            this.colDriverId.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colDriverId.Width = 213;
            // 
            // repositoryDriver
            // 
            this.repositoryDriver.AutoHeight = false;
            this.repositoryDriver.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryDriver.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование", 46, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryDriver.DataSource = this.driverBindingSource;
            this.repositoryDriver.DisplayMember = "Name";
            this.repositoryDriver.Name = "repositoryDriver";
            this.repositoryDriver.NullText = "< не выбрано >";
            this.repositoryDriver.ValueMember = "Id";
            // 
            // driverBindingSource
            // 
            this.driverBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Driver);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Enabled = true;
            this.refreshTimer.Interval = 30000;
            this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
            // 
            // colAddress
            // 
            this.colAddress.Caption = "Адрес";
            this.colAddress.FieldName = "colAddress";
            this.colAddress.Name = "colAddress";
            this.colAddress.OptionsColumn.AllowEdit = false;
            this.colAddress.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colMarkaModel
            // 
            this.colMarkaModel.Caption = "Марка и модель";
            this.colMarkaModel.FieldName = "Mark";
            this.colMarkaModel.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colMarkaModel.Name = "colMarkaModel";
            this.colMarkaModel.OptionsColumn.AllowEdit = false;
            this.colMarkaModel.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colMarkaModel.Visible = true;
            this.colMarkaModel.VisibleIndex = 2;
            // 
            // colLastDate
            // 
            this.colLastDate.Caption = "Последняя локация";
            this.colLastDate.DisplayFormat.FormatString = "dd.MM.yy HH:mm:ss";
            this.colLastDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastDate.FieldName = "LastLocation.ActionDate";
            this.colLastDate.Name = "colLastDate";
            this.colLastDate.OptionsFilter.AllowFilter = false;
            this.colLastDate.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.colLastDate.Visible = true;
            this.colLastDate.VisibleIndex = 6;
            // 
            // TransportMonitoringList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TransportMonitoringList";
            this.Size = new System.Drawing.Size(496, 461);
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTransportStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTransportStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
