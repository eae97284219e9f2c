namespace Renvolix.TELRILIX.Monitoring.Controls.Transport
{
    partial class TransportChart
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransportChart));
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel2 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            this.log_chartControl = new DevExpress.XtraCharts.ChartControl();
            this.speed_button = new DevExpress.XtraEditors.CheckButton();
            this.powerVolt_button = new DevExpress.XtraEditors.CheckButton();
            this.aipVolt_button = new DevExpress.XtraEditors.CheckButton();
            this.msgNum_button = new DevExpress.XtraEditors.CheckButton();
            this.isValid_button = new DevExpress.XtraEditors.CheckButton();
            this.distance_button = new DevExpress.XtraEditors.CheckButton();
            this.gsmRssi_button = new DevExpress.XtraEditors.CheckButton();
            this.sensors_button = new DevExpress.XtraEditors.DropDownButton();
            this.sensors_popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.sensors_barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.chartDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVisible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.log_chartControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensors_popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensors_barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColor)).BeginInit();
            this.SuspendLayout();
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // log_chartControl
            // 
            this.log_chartControl.CrosshairOptions.GroupHeaderPattern = "{A:g}";
            xyDiagram1.AxisX.DateTimeScaleOptions.AggregateFunction = DevExpress.XtraCharts.AggregateFunction.Sum;
            xyDiagram1.AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Minute;
            xyDiagram1.AxisX.DateTimeScaleOptions.ProcessMissingPoints = DevExpress.XtraCharts.ProcessMissingPointsMode.InsertEmptyPoints;
            xyDiagram1.AxisX.Label.TextPattern = "{A:HH:mm:ss}";
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Visible = false;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.log_chartControl.Diagram = xyDiagram1;
            this.log_chartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.log_chartControl.EmptyChartText.Text = "Нет данных для отображения";
            this.log_chartControl.Location = new System.Drawing.Point(0, 0);
            this.log_chartControl.Name = "log_chartControl";
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            pointSeriesLabel1.TextPattern = "{S}: {V}";
            series1.Label = pointSeriesLabel1;
            series1.Name = "Ряд 1";
            series1.ShowInLegend = false;
            lineSeriesView1.LineStyle.Thickness = 1;
            series1.View = lineSeriesView1;
            this.log_chartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            pointSeriesLabel2.TextPattern = "{V:n}";
            this.log_chartControl.SeriesTemplate.Label = pointSeriesLabel2;
            lineSeriesView2.LineStyle.Thickness = 1;
            this.log_chartControl.SeriesTemplate.View = lineSeriesView2;
            this.log_chartControl.Size = new System.Drawing.Size(922, 334);
            this.log_chartControl.TabIndex = 1;
            this.log_chartControl.CustomDrawCrosshair += new DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(this.log_chartControl_CustomDrawCrosshair);
            this.log_chartControl.CustomDrawAxisLabel += new DevExpress.XtraCharts.CustomDrawAxisLabelEventHandler(this.log_chartControl_CustomDrawAxisLabel);
            // 
            // speed_button
            // 
            this.speed_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.speed_button.Location = new System.Drawing.Point(3, 463);
            this.speed_button.Name = "speed_button";
            this.speed_button.Size = new System.Drawing.Size(75, 23);
            this.speed_button.TabIndex = 2;
            this.speed_button.Text = "Скорость";
            this.speed_button.Visible = false;
            this.speed_button.CheckedChanged += new System.EventHandler(this.PreButtonDraw);
            // 
            // powerVolt_button
            // 
            this.powerVolt_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.powerVolt_button.Location = new System.Drawing.Point(84, 463);
            this.powerVolt_button.Name = "powerVolt_button";
            this.powerVolt_button.Size = new System.Drawing.Size(75, 23);
            this.powerVolt_button.TabIndex = 3;
            this.powerVolt_button.Text = "Вольтаж";
            this.powerVolt_button.Visible = false;
            this.powerVolt_button.CheckedChanged += new System.EventHandler(this.PreButtonDraw);
            // 
            // aipVolt_button
            // 
            this.aipVolt_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.aipVolt_button.Location = new System.Drawing.Point(165, 463);
            this.aipVolt_button.Name = "aipVolt_button";
            this.aipVolt_button.Size = new System.Drawing.Size(75, 23);
            this.aipVolt_button.TabIndex = 4;
            this.aipVolt_button.Text = "АИП Вольтаж";
            this.aipVolt_button.Visible = false;
            this.aipVolt_button.CheckedChanged += new System.EventHandler(this.PreButtonDraw);
            // 
            // msgNum_button
            // 
            this.msgNum_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.msgNum_button.Location = new System.Drawing.Point(246, 463);
            this.msgNum_button.Name = "msgNum_button";
            this.msgNum_button.Size = new System.Drawing.Size(75, 23);
            this.msgNum_button.TabIndex = 5;
            this.msgNum_button.Text = "№ посылки";
            this.msgNum_button.Visible = false;
            this.msgNum_button.CheckedChanged += new System.EventHandler(this.PreButtonDraw);
            // 
            // isValid_button
            // 
            this.isValid_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.isValid_button.Location = new System.Drawing.Point(327, 463);
            this.isValid_button.Name = "isValid_button";
            this.isValid_button.Size = new System.Drawing.Size(75, 23);
            this.isValid_button.TabIndex = 6;
            this.isValid_button.Text = "Валидность";
            this.isValid_button.Visible = false;
            this.isValid_button.CheckedChanged += new System.EventHandler(this.PreButtonDraw);
            // 
            // distance_button
            // 
            this.distance_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.distance_button.Location = new System.Drawing.Point(408, 463);
            this.distance_button.Name = "distance_button";
            this.distance_button.Size = new System.Drawing.Size(75, 23);
            this.distance_button.TabIndex = 7;
            this.distance_button.Text = "Пробег";
            this.distance_button.Visible = false;
            this.distance_button.CheckedChanged += new System.EventHandler(this.PreButtonDraw);
            // 
            // gsmRssi_button
            // 
            this.gsmRssi_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gsmRssi_button.Location = new System.Drawing.Point(489, 463);
            this.gsmRssi_button.Name = "gsmRssi_button";
            this.gsmRssi_button.Size = new System.Drawing.Size(75, 23);
            this.gsmRssi_button.TabIndex = 8;
            this.gsmRssi_button.Text = "RSSI";
            this.gsmRssi_button.Visible = false;
            this.gsmRssi_button.CheckedChanged += new System.EventHandler(this.PreButtonDraw);
            // 
            // sensors_button
            // 
            this.sensors_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sensors_button.DropDownControl = this.sensors_popupMenu;
            this.sensors_button.Location = new System.Drawing.Point(570, 463);
            this.sensors_button.Name = "sensors_button";
            this.sensors_button.Size = new System.Drawing.Size(75, 23);
            this.sensors_button.TabIndex = 9;
            this.sensors_button.Text = "Сенсоры";
            this.sensors_button.Visible = false;
            // 
            // sensors_popupMenu
            // 
            this.sensors_popupMenu.Manager = this.sensors_barManager;
            this.sensors_popupMenu.Name = "sensors_popupMenu";
            // 
            // sensors_barManager
            // 
            this.sensors_barManager.DockControls.Add(this.barDockControlTop);
            this.sensors_barManager.DockControls.Add(this.barDockControlBottom);
            this.sensors_barManager.DockControls.Add(this.barDockControlLeft);
            this.sensors_barManager.DockControls.Add(this.barDockControlRight);
            this.sensors_barManager.Form = this;
            this.sensors_barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(922, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 489);
            this.barDockControlBottom.Size = new System.Drawing.Size(922, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 489);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(922, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 489);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.log_chartControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(922, 489);
            this.splitContainerControl1.SplitterPosition = 150;
            this.splitContainerControl1.TabIndex = 14;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.chartDataBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.sensors_barManager;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColor});
            this.gridControl1.Size = new System.Drawing.Size(922, 150);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // chartDataBindingSource
            // 
            this.chartDataBindingSource.DataSource = typeof(ChartData);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVisible,
            this.colName,
            this.colColor});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            // 
            // colVisible
            // 
            this.colVisible.Caption = "Выбран";
            this.colVisible.FieldName = "Visible";
            this.colVisible.Name = "colVisible";
            this.colVisible.Width = 50;
            // 
            // colName
            // 
            this.colName.Caption = "Название";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 426;
            // 
            // colColor
            // 
            this.colColor.Caption = "Цвет на графике";
            this.colColor.ColumnEdit = this.repositoryItemColor;
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 2;
            this.colColor.Width = 428;
            // 
            // repositoryItemColor
            // 
            this.repositoryItemColor.AutoHeight = false;
            this.repositoryItemColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColor.Name = "repositoryItemColor";
            // 
            // TransportChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.sensors_button);
            this.Controls.Add(this.gsmRssi_button);
            this.Controls.Add(this.distance_button);
            this.Controls.Add(this.isValid_button);
            this.Controls.Add(this.msgNum_button);
            this.Controls.Add(this.aipVolt_button);
            this.Controls.Add(this.powerVolt_button);
            this.Controls.Add(this.speed_button);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "TransportChart";
            this.Size = new System.Drawing.Size(922, 489);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.log_chartControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensors_popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensors_barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColor)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraCharts.ChartControl log_chartControl;
        private DevExpress.XtraEditors.CheckButton speed_button;
        private DevExpress.XtraEditors.CheckButton powerVolt_button;
        private DevExpress.XtraEditors.CheckButton aipVolt_button;
        private DevExpress.XtraEditors.CheckButton msgNum_button;
        private DevExpress.XtraEditors.CheckButton isValid_button;
        private DevExpress.XtraEditors.CheckButton distance_button;
        private DevExpress.XtraEditors.CheckButton gsmRssi_button;
        private DevExpress.XtraEditors.DropDownButton sensors_button;
        private DevExpress.XtraBars.PopupMenu sensors_popupMenu;
        private DevExpress.XtraBars.BarManager sensors_barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource chartDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colVisible;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColor;
    }
}
