namespace Renvolix.TELRILIX.Monitoring.Controls.Route
{
    partial class RouteEventList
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RouteEventList));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bsRoute = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRoute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEvent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eventRepository1 = new Renvolix.TELRILIX.Monitoring.Controls.EventLine.EventRepository();
            this.colWorkstationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.workstationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnShowRoute = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowTransport = new DevExpress.XtraBars.BarButtonItem();
            this.btnFinishRoute = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlarmRevoke = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuRoute = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuTransport = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventRepository1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.workstationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTransport)).BeginInit();
            this.SuspendLayout();
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // gridControl
            // 
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl.DataSource = this.bsRoute;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.eventRepository1,
            this.repositoryItemLookUpEdit1});
            this.gridControl.Size = new System.Drawing.Size(554, 279);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // bsRoute
            // 
            this.bsRoute.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Route);
            this.bsRoute.CurrentChanged += new System.EventHandler(this.bsRoute_CurrentChanged);
            // 
            // gridView
            // 
            this.gridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRoute,
            this.colTransport,
            this.colEvent,
            this.colWorkstationId});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.RowHeight = 40;
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.gridView_ShowGridMenu);
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseDown);
            this.gridView.RowCountChanged += new System.EventHandler(this.gridView_RowCountChanged);
            // 
            // colRoute
            // 
            this.colRoute.Caption = "Маршрут";
            this.colRoute.FieldName = "colCode";
            this.colRoute.Name = "colRoute";
            this.colRoute.OptionsColumn.AllowFocus = false;
            this.colRoute.OptionsFilter.AllowAutoFilter = false;
            this.colRoute.OptionsFilter.AllowFilter = false;
            this.colRoute.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colRoute.Visible = true;
            this.colRoute.VisibleIndex = 0;
            this.colRoute.Width = 94;
            // 
            // colTransport
            // 
            this.colTransport.Caption = "ТС";
            this.colTransport.FieldName = "colTransport";
            this.colTransport.Name = "colTransport";
            this.colTransport.OptionsColumn.AllowFocus = false;
            this.colTransport.OptionsFilter.AllowAutoFilter = false;
            this.colTransport.OptionsFilter.AllowFilter = false;
            this.colTransport.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colTransport.Visible = true;
            this.colTransport.VisibleIndex = 1;
            this.colTransport.Width = 110;
            // 
            // colEvent
            // 
            this.colEvent.Caption = "События";
            this.colEvent.ColumnEdit = this.eventRepository1;
            this.colEvent.FieldName = "colEvent";
            this.colEvent.Name = "colEvent";
            this.colEvent.OptionsColumn.AllowFocus = false;
            this.colEvent.OptionsFilter.AllowAutoFilter = false;
            this.colEvent.OptionsFilter.AllowFilter = false;
            this.colEvent.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colEvent.Visible = true;
            this.colEvent.VisibleIndex = 2;
            this.colEvent.Width = 292;
            // 
            // eventRepository1
            // 
            this.eventRepository1.AutoHeight = false;
            this.eventRepository1.Name = "eventRepository1";
            // 
            // colWorkstationId
            // 
            this.colWorkstationId.Caption = "Рабочее место";
            this.colWorkstationId.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colWorkstationId.FieldName = "WorkstationId";
            this.colWorkstationId.Name = "colWorkstationId";
            this.colWorkstationId.Width = 130;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Название", 46, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.repositoryItemLookUpEdit1.DataSource = this.workstationBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "Name";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "Id";
            // 
            // workstationBindingSource
            // 
            this.workstationBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Workstation);
            // 
            // timerUpdate
            // 
            this.timerUpdate.Enabled = true;
            this.timerUpdate.Interval = 1000;
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnShowRoute,
            this.btnShowTransport,
            this.btnFinishRoute,
            this.btnAlarmRevoke});
            this.barManager1.MaxItemId = 8;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(554, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 279);
            this.barDockControlBottom.Size = new System.Drawing.Size(554, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 279);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(554, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 279);
            // 
            // btnShowRoute
            // 
            this.btnShowRoute.Caption = "Посмотреть";
            this.btnShowRoute.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.глаз1;
            this.btnShowRoute.Id = 4;
            this.btnShowRoute.Name = "btnShowRoute";
            this.btnShowRoute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowRoute_ItemClick);
            // 
            // btnShowTransport
            // 
            this.btnShowTransport.Caption = "Посмотреть";
            this.btnShowTransport.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.глаз1;
            this.btnShowTransport.Id = 5;
            this.btnShowTransport.Name = "btnShowTransport";
            this.btnShowTransport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowTransport_ItemClick);
            // 
            // btnFinishRoute
            // 
            this.btnFinishRoute.Caption = "Завершить";
            this.btnFinishRoute.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.route_stop;
            this.btnFinishRoute.Id = 6;
            this.btnFinishRoute.Name = "btnFinishRoute";
            this.btnFinishRoute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinishRoute_ItemClick);
            // 
            // btnAlarmRevoke
            // 
            this.btnAlarmRevoke.Caption = "Cнять тревогу";
            this.btnAlarmRevoke.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.bell_delete;
            this.btnAlarmRevoke.Id = 7;
            this.btnAlarmRevoke.Name = "btnAlarmRevoke";
            this.btnAlarmRevoke.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlarmRevoke_ItemClick);
            // 
            // popupMenuRoute
            // 
            this.popupMenuRoute.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowRoute),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinishRoute)});
            this.popupMenuRoute.Manager = this.barManager1;
            this.popupMenuRoute.Name = "popupMenuRoute";
            // 
            // popupMenuTransport
            // 
            this.popupMenuTransport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowTransport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlarmRevoke)});
            this.popupMenuTransport.Manager = this.barManager1;
            this.popupMenuTransport.Name = "popupMenuTransport";
            // 
            // RouteEventList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "RouteEventList";
            this.Size = new System.Drawing.Size(554, 279);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventRepository1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.workstationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTransport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private System.Windows.Forms.BindingSource bsRoute;
        private DevExpress.XtraGrid.Columns.GridColumn colRoute;
        private DevExpress.XtraGrid.Columns.GridColumn colTransport;
        private DevExpress.XtraGrid.Columns.GridColumn colEvent;
        private Renvolix.TELRILIX.Monitoring.Controls.EventLine.EventRepository eventRepository1;
        private System.Windows.Forms.Timer timerUpdate;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenuRoute;
        private DevExpress.XtraBars.PopupMenu popupMenuTransport;
        private DevExpress.XtraBars.BarButtonItem btnShowRoute;
        private DevExpress.XtraBars.BarButtonItem btnShowTransport;
        private DevExpress.XtraBars.BarButtonItem btnFinishRoute;
        private DevExpress.XtraBars.BarButtonItem btnAlarmRevoke;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkstationId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.BindingSource workstationBindingSource;
    }
}
