namespace Renvolix.TELRILIX.Monitoring.Controls.ImportRoute
{
    partial class MainForm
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.gridViewRouteLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRouteName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riMessageMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colRouteLogStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riStatusRoute_Checked = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colRouteStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRouteFinishDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoutePointCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoutePointCodes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRouteMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.rIFileLogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewFileLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riFileName2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rIFileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riTypeFile = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colFileLogDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riStatusFile = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riFileChecksum = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCreatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riFileExternalCreatedDate = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCreatedUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedUserIp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riStatusRoute = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnReloadData = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblLastDataUpdateTime = new DevExpress.XtraLayout.SimpleLabelItem();
            this.rIRouteLogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.routeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnRetryImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnDownloadRouteImportFile = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRouteLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMessageMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riStatusRoute_Checked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rIFileLogBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFileLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riFileName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rIFileBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTypeFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riStatusFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riFileChecksum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riFileExternalCreatedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riStatusRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLastDataUpdateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rIRouteLogBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.routeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewRouteLog
            // 
            this.gridViewRouteLog.Appearance.Preview.ForeColor = System.Drawing.Color.Red;
            this.gridViewRouteLog.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewRouteLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRouteName,
            this.colRouteLogStatus,
            this.colRouteStartDate,
            this.colRouteFinishDate,
            this.colRoutePointCount,
            this.colRoutePointCodes,
            this.colRouteMessage});
            this.gridViewRouteLog.DetailHeight = 10000;
            this.gridViewRouteLog.GridControl = this.gridControl2;
            this.gridViewRouteLog.Name = "gridViewRouteLog";
            this.gridViewRouteLog.OptionsBehavior.Editable = false;
            this.gridViewRouteLog.OptionsFind.FindNullPrompt = "Enter text to search...";
            this.gridViewRouteLog.OptionsPrint.PrintPreview = true;
            this.gridViewRouteLog.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridViewRouteLog.OptionsView.RowAutoHeight = true;
            this.gridViewRouteLog.OptionsView.ShowGroupPanel = false;
            this.gridViewRouteLog.OptionsView.ShowPreview = true;
            this.gridViewRouteLog.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewRouteLog.PreviewFieldName = "Message";
            this.gridViewRouteLog.PreviewIndent = 0;
            this.gridViewRouteLog.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRouteStartDate, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewRouteLog.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewRouteLog_CustomColumnDisplayText);
            // 
            // colRouteName
            // 
            this.colRouteName.Caption = "Название маршрута";
            this.colRouteName.ColumnEdit = this.riMessageMemoEdit;
            this.colRouteName.FieldName = "RouteName";
            this.colRouteName.Name = "colRouteName";
            this.colRouteName.Visible = true;
            this.colRouteName.VisibleIndex = 0;
            // 
            // riMessageMemoEdit
            // 
            this.riMessageMemoEdit.Name = "riMessageMemoEdit";
            // 
            // colRouteLogStatus
            // 
            this.colRouteLogStatus.Caption = "Статус";
            this.colRouteLogStatus.ColumnEdit = this.riStatusRoute_Checked;
            this.colRouteLogStatus.FieldName = "Status";
            this.colRouteLogStatus.Name = "colRouteLogStatus";
            this.colRouteLogStatus.Visible = true;
            this.colRouteLogStatus.VisibleIndex = 1;
            // 
            // riStatusRoute_Checked
            // 
            this.riStatusRoute_Checked.Appearance.Options.UseTextOptions = true;
            this.riStatusRoute_Checked.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.riStatusRoute_Checked.AutoHeight = false;
            this.riStatusRoute_Checked.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riStatusRoute_Checked.Name = "riStatusRoute_Checked";
            this.riStatusRoute_Checked.SelectAllItemCaption = "(Select All)";
            // 
            // colRouteStartDate
            // 
            this.colRouteStartDate.Caption = "Время старта";
            this.colRouteStartDate.DisplayFormat.FormatString = "g";
            this.colRouteStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRouteStartDate.FieldName = "RouteStartDate";
            this.colRouteStartDate.Name = "colRouteStartDate";
            this.colRouteStartDate.Visible = true;
            this.colRouteStartDate.VisibleIndex = 4;
            // 
            // colRouteFinishDate
            // 
            this.colRouteFinishDate.Caption = "Время финиша";
            this.colRouteFinishDate.DisplayFormat.FormatString = "g";
            this.colRouteFinishDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRouteFinishDate.FieldName = "RouteFinishDate";
            this.colRouteFinishDate.Name = "colRouteFinishDate";
            this.colRouteFinishDate.Visible = true;
            this.colRouteFinishDate.VisibleIndex = 5;
            // 
            // colRoutePointCount
            // 
            this.colRoutePointCount.Caption = "Кол-во точек";
            this.colRoutePointCount.FieldName = "RoutePointCount";
            this.colRoutePointCount.Name = "colRoutePointCount";
            this.colRoutePointCount.Visible = true;
            this.colRoutePointCount.VisibleIndex = 2;
            // 
            // colRoutePointCodes
            // 
            this.colRoutePointCodes.Caption = "Точки";
            this.colRoutePointCodes.ColumnEdit = this.riMessageMemoEdit;
            this.colRoutePointCodes.FieldName = "RoutePointCodes";
            this.colRoutePointCodes.Name = "colRoutePointCodes";
            this.colRoutePointCodes.Visible = true;
            this.colRoutePointCodes.VisibleIndex = 3;
            // 
            // colRouteMessage
            // 
            this.colRouteMessage.Caption = "Сообщение";
            this.colRouteMessage.ColumnEdit = this.riMessageMemoEdit;
            this.colRouteMessage.FieldName = "Message";
            this.colRouteMessage.Name = "colRouteMessage";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.rIFileLogBindingSource;
            this.gridControl2.EmbeddedNavigator.TextStringFormat = "Record {0} of {1}";
            gridLevelNode1.LevelTemplate = this.gridViewRouteLog;
            gridLevelNode1.RelationName = "RouteLogsLevel";
            this.gridControl2.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl2.Location = new System.Drawing.Point(12, 52);
            this.gridControl2.MainView = this.gridViewFileLog;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riFileName2,
            this.riFileChecksum,
            this.riFileExternalCreatedDate,
            this.riMessageMemoEdit,
            this.riTypeFile,
            this.riStatusFile,
            this.riStatusRoute,
            this.riStatusRoute_Checked});
            this.gridControl2.Size = new System.Drawing.Size(1020, 442);
            this.gridControl2.TabIndex = 5;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFileLog,
            this.gridViewRouteLog});
            this.gridControl2.ViewRegistered += new DevExpress.XtraGrid.ViewOperationEventHandler(this.gridControl2_ViewRegistered);
            // 
            // rIFileLogBindingSource
            // 
            this.rIFileLogBindingSource.DataSource = typeof(global::Renvolix.Monitoring.Core.b2b.RI_FileLog);
            // 
            // gridViewFileLog
            // 
            this.gridViewFileLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFileName,
            this.colType,
            this.colFileLogDate,
            this.colStatus,
            this.colMessage,
            this.colCheckSum,
            this.colCreatedDate,
            this.colCreatedUser,
            this.colCreatedUserIp});
            this.gridViewFileLog.DetailHeight = 10000;
            this.gridViewFileLog.GridControl = this.gridControl2;
            this.gridViewFileLog.Name = "gridViewFileLog";
            this.gridViewFileLog.OptionsBehavior.Editable = false;
            this.gridViewFileLog.OptionsDetail.ShowDetailTabs = false;
            this.gridViewFileLog.OptionsFind.FindNullPrompt = "Enter text to search...";
            this.gridViewFileLog.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewFileLog.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewFileLog.OptionsView.ShowIndicator = false;
            this.gridViewFileLog.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colFileLogDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewFileLog.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView2_CustomDrawCell);
            this.gridViewFileLog.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.gridView2_MasterRowEmpty);
            this.gridViewFileLog.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.gridViewFileLog_MasterRowGetLevelDefaultView);
            this.gridViewFileLog.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.gridView2_MasterRowGetChildList);
            this.gridViewFileLog.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.gridView2_MasterRowGetRelationName);
            this.gridViewFileLog.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.gridView2_MasterRowGetRelationCount);
            this.gridViewFileLog.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewFileLog_PopupMenuShowing);
            this.gridViewFileLog.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewFileLog_CustomColumnSort);
            this.gridViewFileLog.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView2_CustomColumnDisplayText);
            // 
            // colFileName
            // 
            this.colFileName.Caption = "Название файла";
            this.colFileName.ColumnEdit = this.riFileName2;
            this.colFileName.FieldName = "FileId";
            this.colFileName.Name = "colFileName";
            this.colFileName.Visible = true;
            this.colFileName.VisibleIndex = 0;
            // 
            // riFileName2
            // 
            this.riFileName2.AutoHeight = false;
            this.riFileName2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riFileName2.DataSource = this.rIFileBindingSource;
            this.riFileName2.DisplayMember = "FileName";
            this.riFileName2.Name = "riFileName2";
            this.riFileName2.NullText = "[EditValue is null]";
            this.riFileName2.ValueMember = "Id";
            // 
            // rIFileBindingSource
            // 
            this.rIFileBindingSource.DataSource = typeof(global::Renvolix.Monitoring.Core.b2b.RI_File);
            // 
            // colType
            // 
            this.colType.Caption = "Тип операции";
            this.colType.ColumnEdit = this.riTypeFile;
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 1;
            // 
            // riTypeFile
            // 
            this.riTypeFile.AutoHeight = false;
            this.riTypeFile.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riTypeFile.Name = "riTypeFile";
            // 
            // colFileLogDate
            // 
            this.colFileLogDate.Caption = "Дата обработки";
            this.colFileLogDate.DisplayFormat.FormatString = "g";
            this.colFileLogDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFileLogDate.FieldName = "Date";
            this.colFileLogDate.Name = "colFileLogDate";
            this.colFileLogDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colFileLogDate.Visible = true;
            this.colFileLogDate.VisibleIndex = 3;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Статус операции";
            this.colStatus.ColumnEdit = this.riStatusFile;
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 2;
            // 
            // riStatusFile
            // 
            this.riStatusFile.AutoHeight = false;
            this.riStatusFile.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riStatusFile.Name = "riStatusFile";
            // 
            // colMessage
            // 
            this.colMessage.Caption = "Сообщение";
            this.colMessage.FieldName = "Message";
            this.colMessage.Name = "colMessage";
            this.colMessage.Visible = true;
            this.colMessage.VisibleIndex = 4;
            // 
            // colCheckSum
            // 
            this.colCheckSum.Caption = "Контрольная сумма файла";
            this.colCheckSum.ColumnEdit = this.riFileChecksum;
            this.colCheckSum.FieldName = "FileId";
            this.colCheckSum.Name = "colCheckSum";
            this.colCheckSum.Visible = true;
            this.colCheckSum.VisibleIndex = 8;
            // 
            // riFileChecksum
            // 
            this.riFileChecksum.AutoHeight = false;
            this.riFileChecksum.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riFileChecksum.DataSource = this.rIFileBindingSource;
            this.riFileChecksum.DisplayMember = "CheckSumString";
            this.riFileChecksum.Name = "riFileChecksum";
            this.riFileChecksum.NullText = "[EditValue is null]";
            this.riFileChecksum.ValueMember = "Id";
            // 
            // colCreatedDate
            // 
            this.colCreatedDate.Caption = "Время создания файла";
            this.colCreatedDate.ColumnEdit = this.riFileExternalCreatedDate;
            this.colCreatedDate.FieldName = "FileId";
            this.colCreatedDate.Name = "colCreatedDate";
            this.colCreatedDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colCreatedDate.Visible = true;
            this.colCreatedDate.VisibleIndex = 5;
            // 
            // riFileExternalCreatedDate
            // 
            this.riFileExternalCreatedDate.AutoHeight = false;
            this.riFileExternalCreatedDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riFileExternalCreatedDate.DataSource = this.rIFileBindingSource;
            this.riFileExternalCreatedDate.DisplayFormat.FormatString = "g";
            this.riFileExternalCreatedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.riFileExternalCreatedDate.DisplayMember = "ExternalCreatedDate";
            this.riFileExternalCreatedDate.Name = "riFileExternalCreatedDate";
            this.riFileExternalCreatedDate.NullText = "[EditValue is null]";
            this.riFileExternalCreatedDate.ValueMember = "Id";
            // 
            // colCreatedUser
            // 
            this.colCreatedUser.Caption = "Кем запущено";
            this.colCreatedUser.FieldName = "CreatedUser";
            this.colCreatedUser.Name = "colCreatedUser";
            this.colCreatedUser.Visible = true;
            this.colCreatedUser.VisibleIndex = 6;
            // 
            // colCreatedUserIp
            // 
            this.colCreatedUserIp.Caption = "Ip запустившего";
            this.colCreatedUserIp.FieldName = "CreatedUserIp";
            this.colCreatedUserIp.Name = "colCreatedUserIp";
            this.colCreatedUserIp.Visible = true;
            this.colCreatedUserIp.VisibleIndex = 7;
            // 
            // riStatusRoute
            // 
            this.riStatusRoute.AutoHeight = false;
            this.riStatusRoute.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riStatusRoute.Name = "riStatusRoute";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.btnReloadData);
            this.layoutControl1.Controls.Add(this.gridControl2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(849, 317, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1044, 506);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnReloadData
            // 
            this.btnReloadData.Image = ((System.Drawing.Image)(resources.GetObject("btnReloadData.Image")));
            this.btnReloadData.Location = new System.Drawing.Point(12, 12);
            this.btnReloadData.Name = "btnReloadData";
            this.btnReloadData.Size = new System.Drawing.Size(211, 36);
            this.btnReloadData.StyleController = this.layoutControl1;
            this.btnReloadData.TabIndex = 6;
            this.btnReloadData.Text = "Обновить данные";
            this.btnReloadData.Click += new System.EventHandler(this.btnReloadData_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.lblLastDataUpdateTime});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1044, 506);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControl2;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1024, 446);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnReloadData;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(215, 40);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lblLastDataUpdateTime
            // 
            this.lblLastDataUpdateTime.AllowHotTrack = false;
            this.lblLastDataUpdateTime.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblLastDataUpdateTime.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblLastDataUpdateTime.CustomizationFormText = "МеткаlblLastDataUpdateTime";
            this.lblLastDataUpdateTime.Location = new System.Drawing.Point(215, 0);
            this.lblLastDataUpdateTime.Name = "lblLastDataUpdateTime";
            this.lblLastDataUpdateTime.Size = new System.Drawing.Size(809, 40);
            this.lblLastDataUpdateTime.Text = "МеткаlblLastDataUpdateTime";
            this.lblLastDataUpdateTime.TextSize = new System.Drawing.Size(142, 13);
            // 
            // rIRouteLogBindingSource
            // 
            this.rIRouteLogBindingSource.DataSource = typeof(global::Renvolix.Monitoring.Core.b2b.RI_RouteLog);
            // 
            // routeBindingSource
            // 
            this.routeBindingSource.DataSource = typeof(global::Renvolix.Monitoring.Core.b2b.Route);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRetryImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDownloadRouteImportFile)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // btnRetryImport
            // 
            this.btnRetryImport.Caption = "Повторно обработать файл";
            this.btnRetryImport.Glyph = ((System.Drawing.Image)(resources.GetObject("btnRetryImport.Glyph")));
            this.btnRetryImport.Id = 0;
            this.btnRetryImport.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnRetryImport.LargeGlyph")));
            this.btnRetryImport.Name = "btnRetryImport";
            this.btnRetryImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRetryImport_ItemClick);
            // 
            // btnDownloadRouteImportFile
            // 
            this.btnDownloadRouteImportFile.Caption = "Скачать файл";
            this.btnDownloadRouteImportFile.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDownloadRouteImportFile.Glyph")));
            this.btnDownloadRouteImportFile.Id = 1;
            this.btnDownloadRouteImportFile.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDownloadRouteImportFile.LargeGlyph")));
            this.btnDownloadRouteImportFile.Name = "btnDownloadRouteImportFile";
            this.btnDownloadRouteImportFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDownloadRouteImportFile_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnRetryImport,
            this.btnDownloadRouteImportFile});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1044, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 506);
            this.barDockControlBottom.Size = new System.Drawing.Size(1044, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 506);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1044, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 506);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1044, 506);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "MainForm";
            this.Text = "MainForm";
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRouteLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMessageMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riStatusRoute_Checked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rIFileLogBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFileLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riFileName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rIFileBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTypeFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riStatusFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riFileChecksum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riFileExternalCreatedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riStatusRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLastDataUpdateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rIRouteLogBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.routeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFileLog;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.BindingSource rIFileLogBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colFileName;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private System.Windows.Forms.BindingSource rIRouteLogBindingSource;
        private System.Windows.Forms.BindingSource rIFileBindingSource;
        private System.Windows.Forms.BindingSource routeBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riFileName2;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colMessage;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riFileChecksum;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riFileExternalCreatedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckSum;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colFileLogDate;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRouteLog;
        private DevExpress.XtraGrid.Columns.GridColumn colRouteName;
        private DevExpress.XtraGrid.Columns.GridColumn colRouteLogStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colRouteStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRouteFinishDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRoutePointCount;
        private DevExpress.XtraGrid.Columns.GridColumn colRoutePointCodes;
        private DevExpress.XtraGrid.Columns.GridColumn colRouteMessage;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit riMessageMemoEdit;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem btnRetryImport;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnDownloadRouteImportFile;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedUser;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedUserIp;
        private DevExpress.XtraEditors.SimpleButton btnReloadData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SimpleLabelItem lblLastDataUpdateTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riTypeFile;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riStatusFile;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riStatusRoute;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit riStatusRoute_Checked;
    }
}
