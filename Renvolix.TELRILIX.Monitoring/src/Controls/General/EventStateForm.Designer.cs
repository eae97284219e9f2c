namespace Renvolix.TELRILIX.Monitoring.Controls.General {
    partial class EventStateForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventStateForm));
            this.bsLog = new System.Windows.Forms.BindingSource(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnAllEvent = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterActiveAlert = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterAlarm = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterWarning = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterNormal = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterInfo = new DevExpress.XtraBars.BarButtonItem();
            this.btnResolve = new DevExpress.XtraBars.BarButtonItem();
            this.btnResolveAll = new DevExpress.XtraBars.BarButtonItem();
            this.barEditTransport = new DevExpress.XtraBars.BarButtonItem();
            this.btnTopMost = new DevExpress.XtraBars.BarButtonItem();
            this.btnSettingSound = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageImportance = new DevExpress.Utils.ImageCollection(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridViewLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCreatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransportId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIcon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colRouteCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.bsLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageImportance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // bsLog
            // 
            this.bsLog.DataSource = typeof(global::Renvolix.Monitoring.Core.b2b.Log);
            this.bsLog.CurrentChanged += new System.EventHandler(this.bsLog_CurrentChanged);
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageImportance;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnResolve,
            this.btnResolveAll,
            this.btnSettingSound,
            this.btnFilterAlarm,
            this.btnFilterWarning,
            this.btnFilterNormal,
            this.btnFilterInfo,
            this.btnAllEvent,
            this.btnFilterActiveAlert,
            this.barEditTransport,
            this.btnTopMost});
            this.barManager1.MaxItemId = 11;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAllEvent),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFilterActiveAlert),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFilterAlarm),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFilterWarning),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFilterNormal),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFilterInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnResolve, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnResolveAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditTransport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTopMost, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSettingSound)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // btnAllEvent
            // 
            this.btnAllEvent.Caption = "Все";
            this.btnAllEvent.Id = 7;
            this.btnAllEvent.Name = "btnAllEvent";
            this.btnAllEvent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllEvent_ItemClick);
            // 
            // btnFilterActiveAlert
            // 
            this.btnFilterActiveAlert.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterActiveAlert.Caption = "Активная тревога";
            this.btnFilterActiveAlert.Down = true;
            this.btnFilterActiveAlert.Hint = "Активная тревога";
            this.btnFilterActiveAlert.Id = 8;
            this.btnFilterActiveAlert.ImageOptions.ImageIndex = 4;
            this.btnFilterActiveAlert.Name = "btnFilterActiveAlert";
            this.btnFilterActiveAlert.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterAlarm_DownChanged);
            // 
            // btnFilterAlarm
            // 
            this.btnFilterAlarm.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterAlarm.Caption = "Тревога";
            this.btnFilterAlarm.Down = true;
            this.btnFilterAlarm.Hint = "Тревога";
            this.btnFilterAlarm.Id = 3;
            this.btnFilterAlarm.ImageOptions.ImageIndex = 3;
            this.btnFilterAlarm.Name = "btnFilterAlarm";
            this.btnFilterAlarm.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterAlarm_DownChanged);
            // 
            // btnFilterWarning
            // 
            this.btnFilterWarning.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterWarning.Caption = "Внимание";
            this.btnFilterWarning.Down = true;
            this.btnFilterWarning.Hint = "Внимание";
            this.btnFilterWarning.Id = 4;
            this.btnFilterWarning.ImageOptions.ImageIndex = 2;
            this.btnFilterWarning.Name = "btnFilterWarning";
            this.btnFilterWarning.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterAlarm_DownChanged);
            // 
            // btnFilterNormal
            // 
            this.btnFilterNormal.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterNormal.Caption = "Норма";
            this.btnFilterNormal.Down = true;
            this.btnFilterNormal.Hint = "Норма";
            this.btnFilterNormal.Id = 5;
            this.btnFilterNormal.ImageOptions.ImageIndex = 1;
            this.btnFilterNormal.Name = "btnFilterNormal";
            this.btnFilterNormal.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterAlarm_DownChanged);
            // 
            // btnFilterInfo
            // 
            this.btnFilterInfo.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterInfo.Caption = "Информация";
            this.btnFilterInfo.Down = true;
            this.btnFilterInfo.Hint = "Информация";
            this.btnFilterInfo.Id = 6;
            this.btnFilterInfo.ImageOptions.ImageIndex = 0;
            this.btnFilterInfo.Name = "btnFilterInfo";
            this.btnFilterInfo.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterAlarm_DownChanged);
            // 
            // btnResolve
            // 
            this.btnResolve.Caption = "Удалить событие";
            this.btnResolve.Id = 0;
            this.btnResolve.ImageOptions.Image = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.решить_проблему;
            this.btnResolve.Name = "btnResolve";
            this.btnResolve.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnResolve.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnResolve_ItemClick);
            // 
            // btnResolveAll
            // 
            this.btnResolveAll.Caption = "Удалить все события";
            this.btnResolveAll.Id = 1;
            this.btnResolveAll.ImageOptions.Image = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.решить_все_проблемы;
            this.btnResolveAll.Name = "btnResolveAll";
            this.btnResolveAll.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnResolveAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnResolveAll_ItemClick);
            // 
            // barEditTransport
            // 
            this.barEditTransport.Caption = "Транспортное средство";
            this.barEditTransport.Id = 9;
            this.barEditTransport.ImageOptions.Image = ImageAllDPI.Board_SmallImage;
            this.barEditTransport.Name = "barEditTransport";
            this.barEditTransport.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barEditTransport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEditTransport_ItemClick);
            // 
            // btnTopMost
            // 
            this.btnTopMost.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnTopMost.Caption = "Поверх всех";
            this.btnTopMost.Id = 10;
            this.btnTopMost.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTopMost.ImageOptions.Image")));
            this.btnTopMost.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTopMost.ImageOptions.LargeImage")));
            this.btnTopMost.Name = "btnTopMost";
            this.btnTopMost.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnTopMost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTopMost_ItemClick);
            // 
            // btnSettingSound
            // 
            this.btnSettingSound.Caption = "Настроить звук";
            this.btnSettingSound.Id = 2;
            this.btnSettingSound.ImageOptions.Image = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.настроить_звук;
            this.btnSettingSound.Name = "btnSettingSound";
            this.btnSettingSound.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSettingSound.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSettingSound_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(997, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 312);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(997, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 288);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(997, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 288);
            // 
            // imageImportance
            // 
            this.imageImportance.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageImportance.ImageStream")));
            this.imageImportance.Images.SetKeyName(4, "ActiveAlarm_5.png");
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsLog;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 24);
            this.gridControl1.MainView = this.gridViewLog;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemImageComboBox1});
            this.gridControl1.Size = new System.Drawing.Size(997, 288);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLog});
            // 
            // gridViewLog
            // 
            this.gridViewLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCreatedDate,
            this.colTransportId,
            this.colInfo,
            this.colLocation,
            this.colType,
            this.colActionDate,
            this.colObject,
            this.colIcon,
            this.colRouteCode,
            this.colImportance});
            this.gridViewLog.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewLog.GridControl = this.gridControl1;
            this.gridViewLog.Name = "gridViewLog";
            this.gridViewLog.OptionsBehavior.Editable = false;
            this.gridViewLog.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLog.OptionsView.ColumnAutoWidth = false;
            this.gridViewLog.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewLog.OptionsView.ShowFooter = true;
            this.gridViewLog.OptionsView.ShowGroupPanel = false;
            this.gridViewLog.OptionsView.ShowIndicator = false;
            this.gridViewLog.RowHeight = 24;
            this.gridViewLog.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCreatedDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewLog.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewLog_RowCellStyle);
            this.gridViewLog.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridViewLog_CustomDrawEmptyForeground);
            this.gridViewLog.EndGrouping += new System.EventHandler(this.gridViewLog_EndGrouping);
            this.gridViewLog.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewLog_CustomUnboundColumnData);
            this.gridViewLog.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewLog_CustomColumnDisplayText);
            this.gridViewLog.DoubleClick += new System.EventHandler(this.gridViewLog_DoubleClick);
            // 
            // colCreatedDate
            // 
            this.colCreatedDate.Caption = "Дата ДЦ";
            this.colCreatedDate.DisplayFormat.FormatString = "dd.MM.yy HH:mm:ss";
            this.colCreatedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreatedDate.FieldName = "CreatedDate";
            this.colCreatedDate.Name = "colCreatedDate";
            this.colCreatedDate.OptionsFilter.AllowFilter = false;
            this.colCreatedDate.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CreatedDate", "Событий: {0}")});
            this.colCreatedDate.Visible = true;
            this.colCreatedDate.VisibleIndex = 1;
            this.colCreatedDate.Width = 100;
            // 
            // colTransportId
            // 
            this.colTransportId.Caption = "Транспортное средство";
            this.colTransportId.FieldName = "TransportId";
            this.colTransportId.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colTransportId.Name = "colTransportId";
            this.colTransportId.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colTransportId.Visible = true;
            this.colTransportId.VisibleIndex = 3;
            // 
            // colInfo
            // 
            this.colInfo.Caption = "Детали";
            this.colInfo.FieldName = "Info";
            this.colInfo.Name = "colInfo";
            this.colInfo.Visible = true;
            this.colInfo.VisibleIndex = 7;
            this.colInfo.Width = 141;
            // 
            // colLocation
            // 
            this.colLocation.Caption = "Адрес";
            this.colLocation.FieldName = "Location";
            this.colLocation.Name = "colLocation";
            this.colLocation.Visible = true;
            this.colLocation.VisibleIndex = 8;
            this.colLocation.Width = 242;
            // 
            // colType
            // 
            this.colType.AppearanceCell.Options.UseTextOptions = true;
            this.colType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colType.Caption = "Событие";
            this.colType.FieldName = "Type";
            this.colType.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colType.Name = "colType";
            this.colType.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colType.Visible = true;
            this.colType.VisibleIndex = 6;
            this.colType.Width = 136;
            // 
            // colActionDate
            // 
            this.colActionDate.Caption = "Дата ТС";
            this.colActionDate.DisplayFormat.FormatString = "dd.MM.yy HH:mm:ss";
            this.colActionDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colActionDate.FieldName = "colActionDate";
            this.colActionDate.Name = "colActionDate";
            this.colActionDate.OptionsFilter.AllowFilter = false;
            this.colActionDate.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.colActionDate.Visible = true;
            this.colActionDate.VisibleIndex = 2;
            this.colActionDate.Width = 100;
            // 
            // colObject
            // 
            this.colObject.Caption = "Объект";
            this.colObject.FieldName = "colObject";
            this.colObject.Name = "colObject";
            this.colObject.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colObject.Visible = true;
            this.colObject.VisibleIndex = 9;
            this.colObject.Width = 218;
            // 
            // colIcon
            // 
            this.colIcon.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colIcon.FieldName = "colIcon";
            this.colIcon.MinWidth = 24;
            this.colIcon.Name = "colIcon";
            this.colIcon.OptionsColumn.FixedWidth = true;
            this.colIcon.OptionsFilter.AllowFilter = false;
            this.colIcon.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colIcon.Visible = true;
            this.colIcon.VisibleIndex = 5;
            this.colIcon.Width = 24;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // colRouteCode
            // 
            this.colRouteCode.Caption = "Маршрут";
            this.colRouteCode.FieldName = "RouteCode";
            this.colRouteCode.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colRouteCode.Name = "colRouteCode";
            this.colRouteCode.Visible = true;
            this.colRouteCode.VisibleIndex = 4;
            // 
            // colImportance
            // 
            this.colImportance.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colImportance.FieldName = "Importance";
            this.colImportance.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colImportance.MinWidth = 21;
            this.colImportance.Name = "colImportance";
            this.colImportance.OptionsColumn.AllowMove = false;
            this.colImportance.OptionsColumn.AllowSize = false;
            this.colImportance.OptionsColumn.FixedWidth = true;
            this.colImportance.OptionsFilter.AllowFilter = false;
            this.colImportance.Visible = true;
            this.colImportance.VisibleIndex = 0;
            this.colImportance.Width = 21;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageImportance;
            // 
            // EventStateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(997, 312);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("EventStateForm.IconOptions.Icon")));
            this.MinimizeBox = false;
            this.Name = "EventStateForm";
            this.Text = "События в системе";
            ((System.ComponentModel.ISupportInitialize)(this.bsLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageImportance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.BindingSource bsLog;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnResolve;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnResolveAll;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLog;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTransportId;
        private DevExpress.XtraGrid.Columns.GridColumn colInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colActionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colObject;
        private DevExpress.XtraGrid.Columns.GridColumn colIcon;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colRouteCode;
        private DevExpress.XtraBars.BarButtonItem btnSettingSound;
        private DevExpress.XtraBars.BarButtonItem btnFilterAlarm;
        private DevExpress.Utils.ImageCollection imageImportance;
        private DevExpress.XtraBars.BarButtonItem btnFilterWarning;
        private DevExpress.XtraBars.BarButtonItem btnFilterNormal;
        private DevExpress.XtraBars.BarButtonItem btnFilterInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colImportance;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraBars.BarButtonItem btnAllEvent;
        private DevExpress.XtraBars.BarButtonItem btnFilterActiveAlert;
        private DevExpress.XtraBars.BarButtonItem barEditTransport;
        private DevExpress.XtraBars.BarButtonItem btnTopMost;
    }
}
