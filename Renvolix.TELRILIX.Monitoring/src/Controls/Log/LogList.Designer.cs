namespace Renvolix.TELRILIX.Monitoring.Controls.Log
{
    partial class LogList
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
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
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogList));
            this.repositoryChannel = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageChannel = new System.Windows.Forms.ImageList(this.components);
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.bsLog = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridViewLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCreatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransportId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGpsDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpeed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChannel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIcon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRouteCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnMonth = new DevExpress.XtraBars.BarButtonItem();
            this.btnWeek = new DevExpress.XtraBars.BarButtonItem();
            this.btnTomorow = new DevExpress.XtraBars.BarButtonItem();
            this.btnToday = new DevExpress.XtraBars.BarButtonItem();
            this.btnMorning = new DevExpress.XtraBars.BarButtonItem();
            this.btnDay = new DevExpress.XtraBars.BarButtonItem();
            this.btnEvning = new DevExpress.XtraBars.BarButtonItem();
            this.txtDateFrom = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.txtDateTo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.btnApply = new DevExpress.XtraBars.BarButtonItem();
            this.checkButton1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintLog = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // repositoryChannel
            // 
            this.repositoryChannel.AutoHeight = false;
            this.repositoryChannel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryChannel.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("sms", "sms", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("gprs", "gprs", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("lbs", "lbs", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("eth", "eth", 3)});
            this.repositoryChannel.Name = "repositoryChannel";
            this.repositoryChannel.SmallImages = this.imageChannel;
            // 
            // imageChannel
            // 
            this.imageChannel.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageChannel.ImageStream")));
            this.imageChannel.TransparentColor = System.Drawing.Color.Transparent;
            this.imageChannel.Images.SetKeyName(0, "MsgChannel.SmsMain.gif");
            this.imageChannel.Images.SetKeyName(1, "MsgChannel.GprsMain.gif");
            this.imageChannel.Images.SetKeyName(2, "lbs.png");
            this.imageChannel.Images.SetKeyName(3, "ethernet.png");
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // bsLog
            // 
            this.bsLog.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Log);
            this.bsLog.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsLog_ListChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.DataSource = this.bsLog;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 26);
            this.gridControl1.MainView = this.gridViewLog;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(966, 423);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLog});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // gridViewLog
            // 
            this.gridViewLog.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.SkyBlue;
            this.gridViewLog.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewLog.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewLog.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewLog.Appearance.SelectedRow.BackColor = System.Drawing.Color.SkyBlue;
            this.gridViewLog.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewLog.AppearancePrint.Row.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gridViewLog.AppearancePrint.Row.Options.UseFont = true;
            this.gridViewLog.AppearancePrint.Row.Options.UseTextOptions = true;
            this.gridViewLog.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCreatedDate,
            this.colTransportId,
            this.colUserId,
            this.colInfo,
            this.colLocation,
            this.colState,
            this.colType,
            this.colActionDate,
            this.colGpsDate,
            this.colSpeed,
            this.colChannel,
            this.colObject,
            this.colIcon,
            this.colRouteCode});
            this.gridViewLog.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewLog.GridControl = this.gridControl1;
            this.gridViewLog.Name = "gridViewLog";
            this.gridViewLog.OptionsBehavior.Editable = false;
            this.gridViewLog.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridViewLog.OptionsLayout.Columns.StoreAppearance = true;
            this.gridViewLog.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLog.OptionsView.ColumnAutoWidth = false;
            this.gridViewLog.OptionsView.RowAutoHeight = true;
            this.gridViewLog.OptionsView.ShowGroupPanel = false;
            this.gridViewLog.OptionsView.ShowIndicator = false;
            this.gridViewLog.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colActionDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewLog.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewLog_RowCellStyle);
            this.gridViewLog.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.gridViewLog_CalcRowHeight);
            this.gridViewLog.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridViewLog_CustomDrawEmptyForeground);
            this.gridViewLog.EndGrouping += new System.EventHandler(this.gridViewLog_EndGrouping);
            this.gridViewLog.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewLog_CustomUnboundColumnData);
            this.gridViewLog.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridViewLog_CustomRowFilter);
            this.gridViewLog.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewLog_CustomColumnDisplayText);
            this.gridViewLog.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(this.gridViewLog_PrintInitialize);
            this.gridViewLog.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewLog_MouseMove);
            this.gridViewLog.Click += new System.EventHandler(this.gridViewLog_Click);
            this.gridViewLog.DoubleClick += new System.EventHandler(this.gridViewLog_DoubleClick);
            this.gridViewLog.Layout += new System.EventHandler(this.gridViewLog_Layout);
            // 
            // colCreatedDate
            // 
            this.colCreatedDate.Caption = "Дата ДЦ";
            this.colCreatedDate.DisplayFormat.FormatString = "dd.MM.yy HH:mm:ss";
            this.colCreatedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreatedDate.FieldName = "CreatedDate";
            this.colCreatedDate.Name = "colCreatedDate";
            this.colCreatedDate.OptionsFilter.AllowFilter = false;
            this.colCreatedDate.Visible = true;
            this.colCreatedDate.VisibleIndex = 0;
            this.colCreatedDate.Width = 100;
            // 
            // colTransportId
            // 
            this.colTransportId.AppearanceCell.Options.UseTextOptions = true;
            this.colTransportId.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTransportId.Caption = "Транспортное средство";
            this.colTransportId.FieldName = "TransportId";
            this.colTransportId.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colTransportId.Name = "colTransportId";
            this.colTransportId.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colTransportId.Visible = true;
            this.colTransportId.VisibleIndex = 2;
            // 
            // colUserId
            // 
            this.colUserId.AppearanceCell.Options.UseTextOptions = true;
            this.colUserId.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUserId.Caption = "Пользователь";
            this.colUserId.FieldName = "UserId";
            this.colUserId.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colUserId.Name = "colUserId";
            this.colUserId.Visible = true;
            this.colUserId.VisibleIndex = 12;
            this.colUserId.Width = 80;
            // 
            // colInfo
            // 
            this.colInfo.AppearanceCell.Options.UseTextOptions = true;
            this.colInfo.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colInfo.Caption = "Детали";
            this.colInfo.FieldName = "Info";
            this.colInfo.Name = "colInfo";
            this.colInfo.Visible = true;
            this.colInfo.VisibleIndex = 6;
            this.colInfo.Width = 80;
            // 
            // colLocation
            // 
            this.colLocation.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.colLocation.AppearanceCell.Options.UseForeColor = true;
            this.colLocation.AppearanceCell.Options.UseTextOptions = true;
            this.colLocation.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colLocation.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLocation.Caption = "Адрес";
            this.colLocation.FieldName = "Location";
            this.colLocation.Name = "colLocation";
            this.colLocation.OptionsFilter.AllowFilter = false;
            this.colLocation.Visible = true;
            this.colLocation.VisibleIndex = 7;
            this.colLocation.Width = 150;
            // 
            // colState
            // 
            this.colState.Caption = "Статус";
            this.colState.FieldName = "State";
            this.colState.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colState.Name = "colState";
            this.colState.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colState.Visible = true;
            this.colState.VisibleIndex = 10;
            this.colState.Width = 80;
            // 
            // colType
            // 
            this.colType.AppearanceCell.Options.UseTextOptions = true;
            this.colType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colType.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.colType.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colType.Caption = "Событие";
            this.colType.FieldName = "Type";
            this.colType.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colType.Name = "colType";
            this.colType.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colType.Visible = true;
            this.colType.VisibleIndex = 5;
            this.colType.Width = 80;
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
            this.colActionDate.VisibleIndex = 1;
            this.colActionDate.Width = 100;
            // 
            // colGpsDate
            // 
            this.colGpsDate.Caption = "Время GPS";
            this.colGpsDate.DisplayFormat.FormatString = "dd.MM.yy HH:mm:ss";
            this.colGpsDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colGpsDate.FieldName = "colGpsDate";
            this.colGpsDate.Name = "colGpsDate";
            this.colGpsDate.OptionsFilter.AllowFilter = false;
            this.colGpsDate.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.colGpsDate.Visible = true;
            this.colGpsDate.VisibleIndex = 8;
            this.colGpsDate.Width = 100;
            // 
            // colSpeed
            // 
            this.colSpeed.Caption = "Скорость";
            this.colSpeed.DisplayFormat.FormatString = "{0} км/ч";
            this.colSpeed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSpeed.FieldName = "colSpeed";
            this.colSpeed.Name = "colSpeed";
            this.colSpeed.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colSpeed.Visible = true;
            this.colSpeed.VisibleIndex = 11;
            this.colSpeed.Width = 80;
            // 
            // colChannel
            // 
            this.colChannel.Caption = "Канал";
            this.colChannel.ColumnEdit = this.repositoryChannel;
            this.colChannel.FieldName = "Channel";
            this.colChannel.MinWidth = 24;
            this.colChannel.Name = "colChannel";
            this.colChannel.Visible = true;
            this.colChannel.VisibleIndex = 13;
            this.colChannel.Width = 24;
            // 
            // colObject
            // 
            this.colObject.AppearanceCell.Options.UseTextOptions = true;
            this.colObject.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colObject.Caption = "Объект";
            this.colObject.FieldName = "colObject";
            this.colObject.Name = "colObject";
            this.colObject.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colObject.Visible = true;
            this.colObject.VisibleIndex = 9;
            this.colObject.Width = 80;
            // 
            // colIcon
            // 
            this.colIcon.AppearanceCell.Options.UseTextOptions = true;
            this.colIcon.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.colIcon.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colIcon.Caption = " ";
            this.colIcon.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colIcon.FieldName = "colIcon";
            this.colIcon.MinWidth = 24;
            this.colIcon.Name = "colIcon";
            this.colIcon.OptionsColumn.FixedWidth = true;
            this.colIcon.OptionsFilter.AllowFilter = false;
            this.colIcon.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colIcon.Visible = true;
            this.colIcon.VisibleIndex = 4;
            this.colIcon.Width = 25;
            // 
            // colRouteCode
            // 
            this.colRouteCode.AppearanceCell.Options.UseTextOptions = true;
            this.colRouteCode.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRouteCode.Caption = "Маршрут";
            this.colRouteCode.FieldName = "RouteCode";
            this.colRouteCode.Name = "colRouteCode";
            this.colRouteCode.Visible = true;
            this.colRouteCode.VisibleIndex = 3;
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
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.btnMonth,
            this.barLargeButtonItem1,
            this.btnWeek,
            this.btnTomorow,
            this.btnToday,
            this.btnMorning,
            this.btnDay,
            this.btnEvning,
            this.txtDateFrom,
            this.txtDateTo,
            this.btnApply,
            this.checkButton1,
            this.btnPrintLog,
            this.barLargeButtonItem2});
            this.barManager1.MaxItemId = 15;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2});
            // 
            // bar1
            // 
            this.bar1.BarName = "Сервис";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMonth),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnWeek, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTomorow, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnToday, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMorning, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDay, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEvning, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.txtDateFrom, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.txtDateTo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnApply),
            new DevExpress.XtraBars.LinkPersistInfo(this.checkButton1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintLog)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.Text = "Сервис";
            // 
            // btnMonth
            // 
            this.btnMonth.Caption = "Месяц";
            this.btnMonth.Id = 1;
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMonth_Click);
            // 
            // btnWeek
            // 
            this.btnWeek.Caption = "Неделя";
            this.btnWeek.Id = 3;
            this.btnWeek.Name = "btnWeek";
            this.btnWeek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWeek_ItemClick);
            // 
            // btnTomorow
            // 
            this.btnTomorow.Caption = "Вчера";
            this.btnTomorow.Id = 4;
            this.btnTomorow.Name = "btnTomorow";
            this.btnTomorow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTomorow_ItemClick);
            // 
            // btnToday
            // 
            this.btnToday.Caption = "Сегодня";
            this.btnToday.Id = 5;
            this.btnToday.Name = "btnToday";
            this.btnToday.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToday_ItemClick);
            // 
            // btnMorning
            // 
            this.btnMorning.Caption = "Утро";
            this.btnMorning.Id = 6;
            this.btnMorning.Name = "btnMorning";
            this.btnMorning.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMorning_ItemClick);
            // 
            // btnDay
            // 
            this.btnDay.Caption = "День";
            this.btnDay.Id = 7;
            this.btnDay.Name = "btnDay";
            this.btnDay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDay_ItemClick);
            // 
            // btnEvning
            // 
            this.btnEvning.Caption = "Вечер";
            this.btnEvning.Id = 8;
            this.btnEvning.Name = "btnEvning";
            this.btnEvning.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEvning_ItemClick);
            // 
            // txtDateFrom
            // 
            this.txtDateFrom.Caption = "с";
            this.txtDateFrom.Edit = this.repositoryItemDateEdit1;
            this.txtDateFrom.EditWidth = 113;
            this.txtDateFrom.Id = 9;
            this.txtDateFrom.Name = "txtDateFrom";
            this.txtDateFrom.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.Mask.EditMask = "dd.MM.yyyy HH:mm";
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // txtDateTo
            // 
            this.txtDateTo.Caption = "по";
            this.txtDateTo.Edit = this.repositoryItemDateEdit2;
            this.txtDateTo.EditWidth = 120;
            this.txtDateTo.Id = 10;
            this.txtDateTo.Name = "txtDateTo";
            this.txtDateTo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.repositoryItemDateEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit2.EditFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.repositoryItemDateEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit2.Mask.EditMask = "dd.MM.yyyy HH:mm";
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // btnApply
            // 
            this.btnApply.Caption = "Применить";
            this.btnApply.Id = 11;
            this.btnApply.ImageOptions.Image = global::Renvolix.TELRILIX.Monitoring.ImageAllDPI.Yes;
            this.btnApply.Name = "btnApply";
            this.btnApply.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnApply.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnApply_ItemClick);
            // 
            // checkButton1
            // 
            this.checkButton1.Caption = "barButtonItem3";
            this.checkButton1.Id = 12;
            this.checkButton1.ImageOptions.Image = global::Renvolix.TELRILIX.Monitoring.ImageAllDPI.LBS;
            this.checkButton1.Name = "checkButton1";
            this.checkButton1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.checkButton1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.checkButton1_ItemClick);
            // 
            // btnPrintLog
            // 
            this.btnPrintLog.Caption = "barButtonItem4";
            this.btnPrintLog.Id = 13;
            this.btnPrintLog.ImageOptions.Image = global::Renvolix.TELRILIX.Monitoring.ImageAllDPI.Print;
            this.btnPrintLog.Name = "btnPrintLog";
            this.btnPrintLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintLog_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(966, 26);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 449);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(966, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 423);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(966, 26);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 423);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Месяц";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "barLargeButtonItem1";
            this.barLargeButtonItem1.Id = 2;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.Caption = "barLargeButtonItem2";
            this.barLargeButtonItem2.Id = 14;
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            // 
            // LogList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "LogList";
            this.Size = new System.Drawing.Size(966, 449);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLog;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTransportId;
        private DevExpress.XtraGrid.Columns.GridColumn colUserId;
        private DevExpress.XtraGrid.Columns.GridColumn colInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colLocation;
        public System.Windows.Forms.BindingSource bsLog;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colActionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colGpsDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSpeed;
        private DevExpress.XtraGrid.Columns.GridColumn colChannel;
        private DevExpress.XtraGrid.Columns.GridColumn colObject;
        private DevExpress.XtraGrid.Columns.GridColumn colIcon;
        private DevExpress.XtraGrid.Columns.GridColumn colRouteCode;
         private System.Windows.Forms.ImageList imageChannel;
         private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryChannel;
         private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
         private DevExpress.XtraBars.BarManager barManager1;
         private DevExpress.XtraBars.Bar bar1;
         private DevExpress.XtraBars.BarDockControl barDockControlTop;
         private DevExpress.XtraBars.BarDockControl barDockControlBottom;
         private DevExpress.XtraBars.BarDockControl barDockControlLeft;
         private DevExpress.XtraBars.BarDockControl barDockControlRight;
         private DevExpress.XtraBars.BarButtonItem btnMonth;
         private DevExpress.XtraBars.BarButtonItem barButtonItem1;
         private DevExpress.XtraBars.BarButtonItem btnWeek;
         private DevExpress.XtraBars.BarButtonItem btnTomorow;
         private DevExpress.XtraBars.BarButtonItem btnToday;
         private DevExpress.XtraBars.BarButtonItem btnMorning;
         private DevExpress.XtraBars.BarButtonItem btnDay;
         private DevExpress.XtraBars.BarButtonItem btnEvning;
         private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
         private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
         private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
         private DevExpress.XtraBars.BarButtonItem btnApply;
         private DevExpress.XtraBars.BarButtonItem checkButton1;
         private DevExpress.XtraBars.BarButtonItem btnPrintLog;
         private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
         public DevExpress.XtraBars.BarEditItem txtDateFrom;
         public DevExpress.XtraBars.BarEditItem txtDateTo;
    }
}
