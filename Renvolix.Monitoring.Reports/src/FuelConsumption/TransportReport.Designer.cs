namespace Renvolix.Monitoring.Reports.FuelConsumption
{
	partial class TransportReport
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			this.gridControlReport = new DevExpress.XtraGrid.GridControl();
			this.listBindingSource = new System.Windows.Forms.BindingSource();
			this.gridViewReport = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFuel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDrivingTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTotalFuel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colParkingTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDistance = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDistanceMT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLink = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCorrectionPercent = new DevExpress.XtraGrid.Columns.GridColumn();
			this.barManager = new DevExpress.XtraBars.BarManager();
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
			this.btnClose = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.gridControlReport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewReport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControlReport
			// 
			this.gridControlReport.DataSource = this.listBindingSource;
			this.gridControlReport.Dock = System.Windows.Forms.DockStyle.Fill;
			gridLevelNode1.RelationName = "Level1";
			this.gridControlReport.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
			this.gridControlReport.Location = new System.Drawing.Point(0, 31);
			this.gridControlReport.MainView = this.gridViewReport;
			this.gridControlReport.Name = "gridControlReport";
			this.gridControlReport.Size = new System.Drawing.Size(696, 439);
			this.gridControlReport.TabIndex = 7;
			this.gridControlReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReport});
			// 
			// listBindingSource
			// 
			this.listBindingSource.AllowNew = true;
			this.listBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b_report.DistanceReport);
			// 
			// gridViewReport
			// 
			this.gridViewReport.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gridViewReport.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridViewReport.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gridViewReport.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
			this.gridViewReport.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridViewReport.AppearancePrint.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.gridViewReport.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gridViewReport.ColumnPanelRowHeight = 36;
			this.gridViewReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colFuel,
            this.colDrivingTime,
            this.colTotalFuel,
            this.colParkingTime,
            this.colDistance,
            this.colDistanceMT,
            this.colLink,
            this.colCorrectionPercent,
            this.gridColumn1,
            this.gridColumn2});
			this.gridViewReport.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridViewReport.GridControl = this.gridControlReport;
			this.gridViewReport.Name = "gridViewReport";
			this.gridViewReport.OptionsBehavior.Editable = false;
			this.gridViewReport.OptionsBehavior.FocusLeaveOnTab = true;
			this.gridViewReport.OptionsDetail.EnableMasterViewMode = false;
			this.gridViewReport.OptionsMenu.EnableFooterMenu = false;
			this.gridViewReport.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewReport.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gridViewReport.OptionsView.EnableAppearanceEvenRow = true;
			this.gridViewReport.OptionsView.EnableAppearanceOddRow = true;
			this.gridViewReport.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gridViewReport.OptionsView.ShowFooter = true;
			this.gridViewReport.OptionsView.ShowGroupedColumns = true;
			this.gridViewReport.OptionsView.ShowGroupPanel = false;
			this.gridViewReport.OptionsView.ShowIndicator = false;
			this.gridViewReport.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCode, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gridViewReport.VertScrollTipFieldName = "Name";
			this.gridViewReport.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridViewReport_CustomDrawFooterCell);
			this.gridViewReport.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridViewReport_CustomDrawEmptyForeground);
			this.gridViewReport.FilterEditorCreated += new DevExpress.XtraGrid.Views.Base.FilterControlEventHandler(this.gridViewReport_FilterEditorCreated);
			this.gridViewReport.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewReport_CustomColumnDisplayText);
			this.gridViewReport.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewReport_MouseMove);
			this.gridViewReport.Click += new System.EventHandler(this.gridViewReport_Click);
			// 
			// colCode
			// 
			this.colCode.Caption = "Наименование ТС";
			this.colCode.FieldName = "Name";
			this.colCode.Name = "colCode";
			this.colCode.Visible = true;
			this.colCode.VisibleIndex = 0;
			this.colCode.Width = 84;
			// 
			// colFuel
			// 
			this.colFuel.Caption = "Ср. расход  топлива (л/100 км)";
			this.colFuel.DisplayFormat.FormatString = "{0:0.0}";
			this.colFuel.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colFuel.FieldName = "Fuel";
			this.colFuel.Name = "colFuel";
			this.colFuel.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "Fuel", "{0:0.0}")});
			this.colFuel.Visible = true;
			this.colFuel.VisibleIndex = 3;
			this.colFuel.Width = 76;
			// 
			// colDrivingTime
			// 
			this.colDrivingTime.AppearanceCell.Options.UseTextOptions = true;
			this.colDrivingTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colDrivingTime.Caption = "Время в движении (д. чч:мм)";
			this.colDrivingTime.FieldName = "DrivingTime";
			this.colDrivingTime.Name = "colDrivingTime";
			this.colDrivingTime.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.colDrivingTime.Visible = true;
			this.colDrivingTime.VisibleIndex = 4;
			this.colDrivingTime.Width = 64;
			// 
			// colTotalFuel
			// 
			this.colTotalFuel.Caption = "Расход топлива (л)";
			this.colTotalFuel.DisplayFormat.FormatString = "{0:0.0}";
			this.colTotalFuel.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colTotalFuel.FieldName = "TotalFuel";
			this.colTotalFuel.Name = "colTotalFuel";
			this.colTotalFuel.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalFuel", "{0:0.0}")});
			this.colTotalFuel.Visible = true;
			this.colTotalFuel.VisibleIndex = 6;
			this.colTotalFuel.Width = 72;
			// 
			// colParkingTime
			// 
			this.colParkingTime.AppearanceCell.Options.UseTextOptions = true;
			this.colParkingTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colParkingTime.Caption = "Время стоянки (д. чч:мм)";
			this.colParkingTime.FieldName = "ParkingTime";
			this.colParkingTime.Name = "colParkingTime";
			this.colParkingTime.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.colParkingTime.Visible = true;
			this.colParkingTime.VisibleIndex = 5;
			this.colParkingTime.Width = 51;
			// 
			// colDistance
			// 
			this.colDistance.Caption = "Пробег (км) Старый";
			this.colDistance.DisplayFormat.FormatString = "{0:0.0}";
			this.colDistance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colDistance.FieldName = "Distance";
			this.colDistance.Name = "colDistance";
			this.colDistance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Distance", "{0:0.0}")});
			this.colDistance.Width = 86;
			// 
			// colDistanceMT
			// 
			this.colDistanceMT.Caption = "Пробег (км)";
			this.colDistanceMT.DisplayFormat.FormatString = "{0:0.0}";
			this.colDistanceMT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colDistanceMT.FieldName = "DistanceMT";
			this.colDistanceMT.Name = "colDistanceMT";
			this.colDistanceMT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DistanceMT", "{0:0.0}")});
			this.colDistanceMT.Visible = true;
			this.colDistanceMT.VisibleIndex = 7;
			this.colDistanceMT.Width = 73;
			// 
			// colLink
			// 
			this.colLink.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.colLink.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
			this.colLink.AppearanceCell.Options.UseFont = true;
			this.colLink.AppearanceCell.Options.UseForeColor = true;
			this.colLink.AppearanceCell.Options.UseTextOptions = true;
			this.colLink.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colLink.Caption = "График движения";
			this.colLink.FieldName = "Distance";
			this.colLink.Name = "colLink";
			this.colLink.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colLink.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colLink.OptionsColumn.FixedWidth = true;
			this.colLink.OptionsFilter.AllowFilter = false;
			this.colLink.Visible = true;
			this.colLink.VisibleIndex = 8;
			this.colLink.Width = 65;
			// 
			// colCorrectionPercent
			// 
			this.colCorrectionPercent.Caption = "Корректность данных (%)";
			this.colCorrectionPercent.FieldName = "Locations";
			this.colCorrectionPercent.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
			this.colCorrectionPercent.Name = "colCorrectionPercent";
			this.colCorrectionPercent.ToolTip = "% валидных координат";
			this.colCorrectionPercent.Visible = true;
			this.colCorrectionPercent.VisibleIndex = 9;
			this.colCorrectionPercent.Width = 70;
			// 
			// barManager
			// 
			this.barManager.AllowCustomization = false;
			this.barManager.AllowQuickCustomization = false;
			this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
			this.barManager.DockControls.Add(this.barDockControlTop);
			this.barManager.DockControls.Add(this.barDockControlBottom);
			this.barManager.DockControls.Add(this.barDockControlLeft);
			this.barManager.DockControls.Add(this.barDockControlRight);
			this.barManager.Form = this;
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnPrint,
            this.btnClose});
			this.barManager.MaxItemId = 2;
			// 
			// bar1
			// 
			this.bar1.BarName = "Tools";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose, true)});
			this.bar1.OptionsBar.AllowQuickCustomization = false;
			this.bar1.OptionsBar.DisableCustomization = true;
			this.bar1.OptionsBar.DrawDragBorder = false;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = "Tools";
			// 
			// btnPrint
			// 
			this.btnPrint.Caption = "Печать";
			this.btnPrint.Glyph = global::Renvolix.Monitoring.Reports.Properties.Resources.ImagePrint;
			this.btnPrint.Hint = "Печать";
			this.btnPrint.Id = 0;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
			// 
			// btnClose
			// 
			this.btnClose.Caption = "Закрыть отчет";
			this.btnClose.Glyph = global::Renvolix.Monitoring.Reports.Properties.Resources.Delete;
			this.btnClose.Hint = "Вернуться в главное окно";
			this.btnClose.Id = 1;
			this.btnClose.Name = "btnClose";
			this.btnClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(696, 31);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 470);
			this.barDockControlBottom.Size = new System.Drawing.Size(696, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 439);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(696, 31);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 439);
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Имя водителя";
			this.gridColumn1.FieldName = "DriverName";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 1;
			this.gridColumn1.Width = 66;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "Марка, модель";
			this.gridColumn2.FieldName = "Mark";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 2;
			this.gridColumn2.Width = 73;
			// 
			// TransportReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridControlReport);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "TransportReport";
			this.Size = new System.Drawing.Size(696, 470);
			((System.ComponentModel.ISupportInitialize)(this.gridControlReport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewReport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

        private DevExpress.XtraGrid.GridControl gridControlReport;
        public System.Windows.Forms.BindingSource listBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReport;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDistance;
        private DevExpress.XtraGrid.Columns.GridColumn colFuel;
		private DevExpress.XtraGrid.Columns.GridColumn colDrivingTime;
		private DevExpress.XtraGrid.Columns.GridColumn colTotalFuel;
		private DevExpress.XtraGrid.Columns.GridColumn colParkingTime;
		private DevExpress.XtraGrid.Columns.GridColumn colDistanceMT;
		private DevExpress.XtraGrid.Columns.GridColumn colLink;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem btnPrint;
		private DevExpress.XtraBars.BarButtonItem btnClose;
		private DevExpress.XtraGrid.Columns.GridColumn colCorrectionPercent;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
	}
}
