namespace Renvolix.TELRILIX.Monitoring.Controls.Object
{
    partial class ObjectEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.cmbIcon = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtComment = new DevExpress.XtraEditors.MemoEdit();
            this.cmbServiceCategory = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsCategories = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbCategory = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.workstations_colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.workstations_colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTransport = new DevExpress.XtraEditors.LookUpEdit();
            this.bsTransport = new System.Windows.Forms.BindingSource(this.components);
            this.chkMonitored = new DevExpress.XtraEditors.CheckEdit();
            this.txtObjectNumber = new DevExpress.XtraEditors.TextEdit();
            this.cmdEnumeration = new DevExpress.XtraEditors.LookUpEdit();
            this.bsEnumeration = new System.Windows.Forms.BindingSource(this.components);
            this.chkControlRadius = new DevExpress.XtraEditors.CheckEdit();
            this.MainMap = new Renvolix.TELRILIX.Monitoring.Controls.Map.MapView();
            this.cmbGroup = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtContactCall = new DevExpress.XtraEditors.TextEdit();
            this.chkControlZone = new DevExpress.XtraEditors.CheckEdit();
            this.txtPhoneMed = new DevExpress.XtraEditors.ButtonEdit();
            this.txtPhoneMvd = new DevExpress.XtraEditors.ButtonEdit();
            this.txtContactName = new DevExpress.XtraEditors.TextEdit();
            this.txtContactPhone = new DevExpress.XtraEditors.ButtonEdit();
            this.txtRadius = new DevExpress.XtraEditors.SpinEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutObjectNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.imageTest = new DevExpress.Utils.ImageCollection(this.components);
            this.tab = new DevExpress.XtraTab.XtraTabControl();
            this.tabMain = new DevExpress.XtraTab.XtraTabPage();
            this.tabRoute = new DevExpress.XtraTab.XtraTabPage();
            this.objectRoutePointList1 = new ObjectRoutePointList();
            this.chkShowEventInWindow = new DevExpress.XtraEditors.CheckEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblObject = new System.Windows.Forms.Label();
            this.tabSchedule = new DevExpress.XtraTab.XtraTabPage();
            this.objectScheduleList1 = new ObjectScheduleList();
            this.tabDocuments = new DevExpress.XtraTab.XtraTabPage();
            this.objectDocumentList1 = new ObjectDocumentList();
            this.tabWork = new DevExpress.XtraTab.XtraTabPage();
            this.objectActivity1 = new ObjectActivity();
            this.tabHistory = new DevExpress.XtraTab.XtraTabPage();
            this.historyView1 = new Renvolix.TELRILIX.Monitoring.Controls.History.HistoryView();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContent)).BeginInit();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIcon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbServiceCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonitored.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjectNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdEnumeration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEnumeration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkControlRadius.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactCall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkControlZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneMed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneMvd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRadius.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutObjectNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
            this.tab.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabRoute.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowEventInWindow.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabSchedule.SuspendLayout();
            this.tabDocuments.SuspendLayout();
            this.tabWork.SuspendLayout();
            this.tabHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbStatus
            // 
            this.cmbStatus.Size = new System.Drawing.Size(143, 20);
            this.cmbStatus.EditValueChanged += new System.EventHandler(this.cmbStatus_EditValueChanged);
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.tab);
            this.panelContent.Location = new System.Drawing.Point(0, 24);
            this.panelContent.Size = new System.Drawing.Size(650, 664);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.ImageIndex = 20;
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.ImageIndex = 0;
            // 
            // btnToActive
            // 
            this.btnToActive.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnToActive.ImageOptions.Image")));
            this.btnToActive.ImageOptions.ImageIndex = 16;
            // 
            // bar1
            // 
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            // 
            // btnDefault
            // 
            this.btnDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDefault.ImageOptions.Image")));
            this.btnDefault.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDefault.ImageOptions.LargeImage")));
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // cmbIcon
            // 
            this.cmbIcon.Location = new System.Drawing.Point(110, 35);
            this.cmbIcon.Name = "cmbIcon";
            this.cmbIcon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbIcon.Size = new System.Drawing.Size(49, 20);
            this.cmbIcon.StyleController = this.layoutControl1;
            this.cmbIcon.TabIndex = 5;
            this.cmbIcon.EditValueChanged += new System.EventHandler(this.cmbIcon_EditValueChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.txtComment);
            this.layoutControl1.Controls.Add(this.cmbServiceCategory);
            this.layoutControl1.Controls.Add(this.cmbCategory);
            this.layoutControl1.Controls.Add(this.cmbTransport);
            this.layoutControl1.Controls.Add(this.chkMonitored);
            this.layoutControl1.Controls.Add(this.txtObjectNumber);
            this.layoutControl1.Controls.Add(this.cmdEnumeration);
            this.layoutControl1.Controls.Add(this.chkControlRadius);
            this.layoutControl1.Controls.Add(this.MainMap);
            this.layoutControl1.Controls.Add(this.cmbGroup);
            this.layoutControl1.Controls.Add(this.txtContactCall);
            this.layoutControl1.Controls.Add(this.chkControlZone);
            this.layoutControl1.Controls.Add(this.txtPhoneMed);
            this.layoutControl1.Controls.Add(this.txtPhoneMvd);
            this.layoutControl1.Controls.Add(this.txtContactName);
            this.layoutControl1.Controls.Add(this.txtContactPhone);
            this.layoutControl1.Controls.Add(this.txtRadius);
            this.layoutControl1.Controls.Add(this.txtAddress);
            this.layoutControl1.Controls.Add(this.txtCode);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.cmbIcon);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1324, 220, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(648, 636);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(14, 327);
            this.txtComment.MenuManager = this.barManager;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(628, 17);
            this.txtComment.StyleController = this.layoutControl1;
            this.txtComment.TabIndex = 35;
            // 
            // cmbServiceCategory
            // 
            this.cmbServiceCategory.Location = new System.Drawing.Point(110, 234);
            this.cmbServiceCategory.Name = "cmbServiceCategory";
            this.cmbServiceCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbServiceCategory.Properties.DataSource = this.bsCategories;
            this.cmbServiceCategory.Properties.DisplayMember = "Name";
            this.cmbServiceCategory.Properties.NullText = "< не выбрано >";
            this.cmbServiceCategory.Properties.PopupView = this.gridView1;
            this.cmbServiceCategory.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.cmbServiceCategory.Properties.ValueMember = "Id";
            this.cmbServiceCategory.Size = new System.Drawing.Size(50, 20);
            this.cmbServiceCategory.StyleController = this.layoutControl1;
            this.cmbServiceCategory.TabIndex = 34;
            // 
            // bsCategories
            // 
            this.bsCategories.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Category);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Название";
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 281;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Статус";
            this.gridColumn2.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumn2.FieldName = "Status";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 100;
            // 
            // cmbCategory
            // 
            this.cmbCategory.Location = new System.Drawing.Point(110, 210);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCategory.Properties.DataSource = this.bsCategories;
            this.cmbCategory.Properties.DisplayMember = "Name";
            this.cmbCategory.Properties.NullText = "< не выбрано >";
            this.cmbCategory.Properties.PopupView = this.gridLookUpEdit1View;
            this.cmbCategory.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.cmbCategory.Properties.ValueMember = "Id";
            this.cmbCategory.Size = new System.Drawing.Size(50, 20);
            this.cmbCategory.StyleController = this.layoutControl1;
            this.cmbCategory.TabIndex = 33;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.workstations_colName,
            this.workstations_colStatus});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // workstations_colName
            // 
            this.workstations_colName.Caption = "Название";
            this.workstations_colName.FieldName = "Name";
            this.workstations_colName.Name = "workstations_colName";
            this.workstations_colName.Visible = true;
            this.workstations_colName.VisibleIndex = 0;
            this.workstations_colName.Width = 281;
            // 
            // workstations_colStatus
            // 
            this.workstations_colStatus.Caption = "Статус";
            this.workstations_colStatus.ColumnEdit = this.repositoryItemImageComboBox1;
            this.workstations_colStatus.FieldName = "Status";
            this.workstations_colStatus.Name = "workstations_colStatus";
            this.workstations_colStatus.Visible = true;
            this.workstations_colStatus.VisibleIndex = 1;
            this.workstations_colStatus.Width = 100;
            // 
            // cmbTransport
            // 
            this.cmbTransport.Location = new System.Drawing.Point(110, 186);
            this.cmbTransport.Name = "cmbTransport";
            this.cmbTransport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "Choose", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbTransport.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Number", "Номер ТС", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Позывной")});
            this.cmbTransport.Properties.DataSource = this.bsTransport;
            this.cmbTransport.Properties.DisplayMember = "Number";
            this.cmbTransport.Properties.NullText = "< не выбрано >";
            this.cmbTransport.Properties.ValueMember = "Id";
            this.cmbTransport.Size = new System.Drawing.Size(50, 20);
            this.cmbTransport.StyleController = this.layoutControl1;
            this.cmbTransport.TabIndex = 31;
            // 
            // bsTransport
            // 
            this.bsTransport.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Transport);
            // 
            // chkMonitored
            // 
            this.chkMonitored.Location = new System.Drawing.Point(14, 162);
            this.chkMonitored.MenuManager = this.barManager;
            this.chkMonitored.Name = "chkMonitored";
            this.chkMonitored.Properties.Caption = "Контролировать";
            this.chkMonitored.Size = new System.Drawing.Size(146, 20);
            this.chkMonitored.StyleController = this.layoutControl1;
            this.chkMonitored.TabIndex = 28;
            this.chkMonitored.CheckedChanged += new System.EventHandler(this.chkMonitored_CheckedChanged);
            // 
            // txtObjectNumber
            // 
            this.txtObjectNumber.Enabled = false;
            this.txtObjectNumber.Location = new System.Drawing.Point(110, 258);
            this.txtObjectNumber.MenuManager = this.barManager;
            this.txtObjectNumber.Name = "txtObjectNumber";
            this.txtObjectNumber.Size = new System.Drawing.Size(50, 20);
            this.txtObjectNumber.StyleController = this.layoutControl1;
            this.txtObjectNumber.TabIndex = 26;
            // 
            // cmdEnumeration
            // 
            this.cmdEnumeration.Location = new System.Drawing.Point(110, 138);
            this.cmdEnumeration.Name = "cmdEnumeration";
            this.cmdEnumeration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmdEnumeration.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Название", 33, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmdEnumeration.Properties.DataSource = this.bsEnumeration;
            this.cmdEnumeration.Properties.DisplayMember = "Name";
            this.cmdEnumeration.Properties.NullText = "< не выбрано >";
            this.cmdEnumeration.Properties.ValueMember = "Id";
            this.cmdEnumeration.Size = new System.Drawing.Size(50, 20);
            this.cmdEnumeration.StyleController = this.layoutControl1;
            this.cmdEnumeration.TabIndex = 21;
            // 
            // bsEnumeration
            // 
            this.bsEnumeration.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Enumeration);
            // 
            // chkControlRadius
            // 
            this.chkControlRadius.EditValue = true;
            this.chkControlRadius.Location = new System.Drawing.Point(176, 123);
            this.chkControlRadius.Name = "chkControlRadius";
            this.chkControlRadius.Properties.Caption = "Радиус";
            this.chkControlRadius.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkControlRadius.Properties.RadioGroupIndex = 0;
            this.chkControlRadius.Size = new System.Drawing.Size(66, 20);
            this.chkControlRadius.StyleController = this.layoutControl1;
            this.chkControlRadius.TabIndex = 17;
            this.chkControlRadius.CheckedChanged += new System.EventHandler(this.chkControlRadius_CheckedChanged);
            // 
            // MainMap
            // 
            this.MainMap.AllowEdit = true;
            this.MainMap.AutoSearch = false;
            this.MainMap.CanDelete = false;
            this.MainMap.CurrentItem = null;
            this.MainMap.EditMode = false;
            this.MainMap.IsActive = false;
            this.MainMap.IsWindow = false;
            this.MainMap.LoadAllItems = false;
            this.MainMap.Location = new System.Drawing.Point(12, 401);
            this.MainMap.Name = "MainMap";
            this.MainMap.ReadOnly = false;
            this.MainMap.ShowObjects = true;
            this.MainMap.ShowRouteTrace = false;
            this.MainMap.ShowTransports = true;
            this.MainMap.ShowTransportTrace = false;
            this.MainMap.ShowTransportTraceInfo = false;
            this.MainMap.ShowZones = false;
            this.MainMap.Size = new System.Drawing.Size(632, 206);
            this.MainMap.TabIndex = 16;
            this.MainMap.Title = null;
            // 
            // cmbGroup
            // 
            this.cmbGroup.Location = new System.Drawing.Point(110, 90);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGroup.Size = new System.Drawing.Size(50, 20);
            this.cmbGroup.StyleController = this.layoutControl1;
            this.cmbGroup.TabIndex = 15;
            this.cmbGroup.EditValueChanged += new System.EventHandler(this.cmbGroup_EditValueChanged);
            // 
            // txtContactCall
            // 
            this.txtContactCall.Location = new System.Drawing.Point(592, 59);
            this.txtContactCall.Name = "txtContactCall";
            this.txtContactCall.Properties.MaxLength = 120;
            this.txtContactCall.Size = new System.Drawing.Size(50, 20);
            this.txtContactCall.StyleController = this.layoutControl1;
            this.txtContactCall.TabIndex = 14;
            // 
            // chkControlZone
            // 
            this.chkControlZone.Location = new System.Drawing.Point(176, 153);
            this.chkControlZone.Name = "chkControlZone";
            this.chkControlZone.Properties.Caption = "Зона";
            this.chkControlZone.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkControlZone.Properties.RadioGroupIndex = 0;
            this.chkControlZone.Size = new System.Drawing.Size(66, 20);
            this.chkControlZone.StyleController = this.layoutControl1;
            this.chkControlZone.TabIndex = 18;
            this.chkControlZone.TabStop = false;
            // 
            // txtPhoneMed
            // 
            this.txtPhoneMed.Location = new System.Drawing.Point(592, 83);
            this.txtPhoneMed.Name = "txtPhoneMed";
            this.txtPhoneMed.Properties.Mask.EditMask = "[- \\(\\)#p0-9]{2,20}";
            this.txtPhoneMed.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPhoneMed.Size = new System.Drawing.Size(50, 20);
            this.txtPhoneMed.StyleController = this.layoutControl1;
            this.txtPhoneMed.TabIndex = 13;
            // 
            // txtPhoneMvd
            // 
            this.txtPhoneMvd.Location = new System.Drawing.Point(442, 83);
            this.txtPhoneMvd.Name = "txtPhoneMvd";
            this.txtPhoneMvd.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.txtPhoneMvd.Properties.Mask.EditMask = "[- \\(\\)#p0-9]{2,20}";
            this.txtPhoneMvd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPhoneMvd.Size = new System.Drawing.Size(50, 20);
            this.txtPhoneMvd.StyleController = this.layoutControl1;
            this.txtPhoneMvd.TabIndex = 12;
            // 
            // txtContactName
            // 
            this.txtContactName.Location = new System.Drawing.Point(442, 35);
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Properties.MaxLength = 120;
            this.txtContactName.Size = new System.Drawing.Size(200, 20);
            this.txtContactName.StyleController = this.layoutControl1;
            this.txtContactName.TabIndex = 11;
            // 
            // txtContactPhone
            // 
            this.txtContactPhone.Location = new System.Drawing.Point(442, 59);
            this.txtContactPhone.Name = "txtContactPhone";
            this.txtContactPhone.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.txtContactPhone.Properties.Mask.EditMask = "[- \\(\\)#p0-9]{2,20}";
            this.txtContactPhone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtContactPhone.Size = new System.Drawing.Size(50, 20);
            this.txtContactPhone.StyleController = this.layoutControl1;
            this.txtContactPhone.TabIndex = 10;
            // 
            // txtRadius
            // 
            this.txtRadius.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtRadius.Location = new System.Drawing.Point(246, 123);
            this.txtRadius.Name = "txtRadius";
            this.txtRadius.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtRadius.Properties.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.txtRadius.Properties.IsFloatValue = false;
            this.txtRadius.Properties.Mask.EditMask = "N00";
            this.txtRadius.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.txtRadius.Size = new System.Drawing.Size(60, 20);
            this.txtRadius.StyleController = this.layoutControl1;
            this.txtRadius.TabIndex = 9;
            this.txtRadius.EditValueChanged += new System.EventHandler(this.txtRadius_EditValueChanged);
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(110, 114);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.MaxLength = 300;
            this.txtAddress.Size = new System.Drawing.Size(50, 20);
            this.txtAddress.StyleController = this.layoutControl1;
            this.txtAddress.TabIndex = 7;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(163, 35);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.MaxLength = 20;
            this.txtCode.Size = new System.Drawing.Size(155, 20);
            this.txtCode.StyleController = this.layoutControl1;
            this.txtCode.TabIndex = 6;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(110, 66);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 120;
            this.txtName.Size = new System.Drawing.Size(208, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.layoutControlGroup2,
            this.layoutControlGroup6,
            this.splitterItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(656, 619);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup3.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup3.CustomizationFormText = "Идентификация";
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.ExpandOnDoubleClick = true;
            this.layoutControlGroup3.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.layoutControlGroup5,
            this.layoutControlItem17,
            this.layoutControlItem12,
            this.layoutObjectNumber,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem21,
            this.layoutControlItem22});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(332, 292);
            this.layoutControlGroup3.Text = "Общая информация";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cmbIcon;
            this.layoutControlItem2.CustomizationFormText = "Код*:";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(149, 31);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(149, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(149, 31);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Код*";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtCode;
            this.layoutControlItem3.CustomizationFormText = "Код*:";
            this.layoutControlItem3.Location = new System.Drawing.Point(149, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(159, 31);
            this.layoutControlItem3.Text = "Код*:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtAddress;
            this.layoutControlItem4.CustomizationFormText = "Адрес*:";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 79);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem4.Text = "Адрес*";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtName;
            this.layoutControlItem1.CustomizationFormText = "Наименование*:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(308, 24);
            this.layoutControlItem1.Text = "Наименование*";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem6,
            this.layoutControlItem5});
            this.layoutControlGroup5.Location = new System.Drawing.Point(150, 55);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup5.Size = new System.Drawing.Size(158, 192);
            this.layoutControlGroup5.Text = "Контроль";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.chkControlRadius;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(70, 30);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(70, 30);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(70, 30);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtRadius;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(70, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(64, 31);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(64, 31);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(64, 147);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Радиус:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.chkControlZone;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(70, 30);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(70, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(70, 117);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.cmdEnumeration;
            this.layoutControlItem17.CustomizationFormText = "Тип";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 103);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem17.Text = "Тип";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cmbGroup;
            this.layoutControlItem12.CustomizationFormText = "Группа*:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 55);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem12.Text = "Группа";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutObjectNumber
            // 
            this.layoutObjectNumber.Control = this.txtObjectNumber;
            this.layoutObjectNumber.CustomizationFormText = "Номер объекта";
            this.layoutObjectNumber.Location = new System.Drawing.Point(0, 223);
            this.layoutObjectNumber.Name = "layoutObjectNumber";
            this.layoutObjectNumber.Size = new System.Drawing.Size(150, 24);
            this.layoutObjectNumber.Text = "Номер объекта*";
            this.layoutObjectNumber.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.chkMonitored;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 127);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.cmbTransport;
            this.layoutControlItem19.CustomizationFormText = "Номер ТС";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 151);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem19.Text = "Номер ТС";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.cmbCategory;
            this.layoutControlItem21.CustomizationFormText = "Категория";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 175);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem21.Text = "Категория";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.cmbServiceCategory;
            this.layoutControlItem22.CustomizationFormText = "Категория обсл.";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 199);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem22.Text = "Категория обсл.";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup4.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup4.CustomizationFormText = "Положение на карте";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 368);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(656, 251);
            this.layoutControlGroup4.Text = "Положение на карте";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.MainMap;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem13.Size = new System.Drawing.Size(632, 206);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup2.CustomizationFormText = "Связь";
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.ExpandOnDoubleClick = true;
            this.layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(332, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(324, 292);
            this.layoutControlGroup2.Text = "Связь";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtPhoneMvd;
            this.layoutControlItem9.CustomizationFormText = "Телефон МВД:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem9.Text = "Телефон МВД";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtContactPhone;
            this.layoutControlItem7.CustomizationFormText = "Телефон:";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem7.Text = "Телефон";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtContactName;
            this.layoutControlItem8.CustomizationFormText = "ФИО:";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem8.Text = "ФИО";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtPhoneMed;
            this.layoutControlItem10.CustomizationFormText = "Телефон МЕД:";
            this.layoutControlItem10.Location = new System.Drawing.Point(150, 48);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem10.Text = "Телефон МЕД";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtContactCall;
            this.layoutControlItem11.CustomizationFormText = "Пароль:";
            this.layoutControlItem11.Location = new System.Drawing.Point(150, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem11.Text = "Пароль";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(84, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(300, 175);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup6.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup6.CustomizationFormText = "Примечание";
            this.layoutControlGroup6.ExpandButtonVisible = true;
            this.layoutControlGroup6.ExpandOnDoubleClick = true;
            this.layoutControlGroup6.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 292);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(656, 66);
            this.layoutControlGroup6.Text = "Примечание";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtComment;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(632, 21);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 358);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(656, 10);
            // 
            // imageTest
            // 
            this.imageTest.ImageSize = new System.Drawing.Size(16, 16);
            this.imageTest.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageTest.ImageStream")));
            this.imageTest.IsDpiAware = DevExpress.Utils.DefaultBoolean.True;
            this.imageTest.InsertImage(ImageAllDPI.IconTest, "IconTest", typeof(ImageAllDPI), 0);
            this.imageTest.Images.SetKeyName(0, "IconTest");
            this.imageTest.InsertImage(ImageAllDPI.IconTest_120DPI, "IconTest_120DPI", typeof(ImageAllDPI), 1);
            this.imageTest.Images.SetKeyName(1, "IconTest_120DPI");
            this.imageTest.InsertImage(ImageAllDPI.IconTest_144DPI, "IconTest_144DPI", typeof(ImageAllDPI), 2);
            this.imageTest.Images.SetKeyName(2, "IconTest_144DPI");
            this.imageTest.InsertImage(ImageAllDPI.IconTest_192DPI, "IconTest_192DPI", typeof(ImageAllDPI), 3);
            this.imageTest.Images.SetKeyName(3, "IconTest_192DPI");
            this.imageTest.InsertImage(ImageAllDPI.IconTest2, "IconTest2", typeof(ImageAllDPI), 4);
            this.imageTest.Images.SetKeyName(4, "IconTest2");
            this.imageTest.InsertImage(ImageAllDPI.IconTest2_120DPI, "IconTest2_120DPI", typeof(ImageAllDPI), 5);
            this.imageTest.Images.SetKeyName(5, "IconTest2_120DPI");
            this.imageTest.InsertImage(ImageAllDPI.IconTest2_144DPI, "IconTest2_144DPI", typeof(ImageAllDPI), 6);
            this.imageTest.Images.SetKeyName(6, "IconTest2_144DPI");
            this.imageTest.InsertImage(ImageAllDPI.IconTest2_192DPI, "IconTest2_192DPI", typeof(ImageAllDPI), 7);
            this.imageTest.Images.SetKeyName(7, "IconTest2_192DPI");
            // 
            // tab
            // 
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.Location = new System.Drawing.Point(0, 3);
            this.tab.Name = "tab";
            this.tab.SelectedTabPage = this.tabMain;
            this.tab.Size = new System.Drawing.Size(650, 661);
            this.tab.TabIndex = 1;
            this.tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabMain,
            this.tabRoute,
            this.tabSchedule,
            this.tabDocuments,
            this.tabWork,
            this.tabHistory});
            this.tab.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.layoutControl1);
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(648, 636);
            this.tabMain.Text = "Главное";
            // 
            // tabRoute
            // 
            this.tabRoute.Controls.Add(this.objectRoutePointList1);
            this.tabRoute.Controls.Add(this.chkShowEventInWindow);
            this.tabRoute.Controls.Add(this.panel1);
            this.tabRoute.Name = "tabRoute";
            this.tabRoute.Size = new System.Drawing.Size(837, 328);
            this.tabRoute.Text = "Маршруты";
            // 
            // objectRoutePointList1
            // 
            this.objectRoutePointList1.AllowEdit = true;
            this.objectRoutePointList1.CanDelete = false;
            this.objectRoutePointList1.CurrentItem = null;
            this.objectRoutePointList1.DataSource = typeof(Renvolix.Monitoring.Core.b2b.RoutePoint);
            this.objectRoutePointList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectRoutePointList1.EditMode = true;
            this.objectRoutePointList1.IsActive = false;
            this.objectRoutePointList1.IsWindow = false;
            this.objectRoutePointList1.Location = new System.Drawing.Point(0, 49);
            this.objectRoutePointList1.Margin = new System.Windows.Forms.Padding(0);
            this.objectRoutePointList1.Name = "objectRoutePointList1";
            this.objectRoutePointList1.ReadOnly = false;
            this.objectRoutePointList1.Size = new System.Drawing.Size(837, 279);
            this.objectRoutePointList1.TabIndex = 21;
            this.objectRoutePointList1.Title = null;
            // 
            // chkShowEventInWindow
            // 
            this.chkShowEventInWindow.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkShowEventInWindow.EditValue = true;
            this.chkShowEventInWindow.Location = new System.Drawing.Point(0, 29);
            this.chkShowEventInWindow.MenuManager = this.barManager;
            this.chkShowEventInWindow.Name = "chkShowEventInWindow";
            this.chkShowEventInWindow.Properties.Caption = "Выводить в окно тревог при опоздании заезда";
            this.chkShowEventInWindow.Size = new System.Drawing.Size(837, 20);
            this.chkShowEventInWindow.StyleController = this.layoutControl1;
            this.chkShowEventInWindow.TabIndex = 30;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblObject);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(837, 29);
            this.panel1.TabIndex = 22;
            // 
            // lblObject
            // 
            this.lblObject.AutoSize = true;
            this.lblObject.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblObject.Location = new System.Drawing.Point(3, 8);
            this.lblObject.Name = "lblObject";
            this.lblObject.Size = new System.Drawing.Size(55, 13);
            this.lblObject.TabIndex = 0;
            this.lblObject.Text = "Объект:";
            // 
            // tabSchedule
            // 
            this.tabSchedule.Controls.Add(this.objectScheduleList1);
            this.tabSchedule.Name = "tabSchedule";
            this.tabSchedule.PageVisible = false;
            this.tabSchedule.Size = new System.Drawing.Size(837, 328);
            this.tabSchedule.Text = "Контроль по времени";
            // 
            // objectScheduleList1
            // 
            this.objectScheduleList1.AllowEdit = true;
            this.objectScheduleList1.CanDelete = false;
            this.objectScheduleList1.CurrentItem = null;
            this.objectScheduleList1.DataSource = typeof(Renvolix.Monitoring.Core.b2b.RoutePoint);
            this.objectScheduleList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectScheduleList1.EditMode = true;
            this.objectScheduleList1.IsActive = false;
            this.objectScheduleList1.IsWindow = false;
            this.objectScheduleList1.Location = new System.Drawing.Point(0, 0);
            this.objectScheduleList1.Margin = new System.Windows.Forms.Padding(0);
            this.objectScheduleList1.Name = "objectScheduleList1";
            this.objectScheduleList1.ReadOnly = false;
            this.objectScheduleList1.Size = new System.Drawing.Size(837, 328);
            this.objectScheduleList1.TabIndex = 0;
            this.objectScheduleList1.Title = null;
            // 
            // tabDocuments
            // 
            this.tabDocuments.Controls.Add(this.objectDocumentList1);
            this.tabDocuments.Name = "tabDocuments";
            this.tabDocuments.Size = new System.Drawing.Size(837, 328);
            this.tabDocuments.Text = "Документы";
            // 
            // objectDocumentList1
            // 
            this.objectDocumentList1.AllowEdit = true;
            this.objectDocumentList1.CanDelete = false;
            this.objectDocumentList1.CurrentItem = null;
            this.objectDocumentList1.DataSource = typeof(Renvolix.Monitoring.Core.b2b.RoutePoint);
            this.objectDocumentList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectDocumentList1.EditMode = true;
            this.objectDocumentList1.IsActive = false;
            this.objectDocumentList1.IsWindow = false;
            this.objectDocumentList1.Location = new System.Drawing.Point(0, 0);
            this.objectDocumentList1.Margin = new System.Windows.Forms.Padding(0);
            this.objectDocumentList1.Name = "objectDocumentList1";
            this.objectDocumentList1.ReadOnly = false;
            this.objectDocumentList1.Size = new System.Drawing.Size(837, 328);
            this.objectDocumentList1.TabIndex = 0;
            this.objectDocumentList1.Title = null;
            // 
            // tabWork
            // 
            this.tabWork.Controls.Add(this.objectActivity1);
            this.tabWork.Name = "tabWork";
            this.tabWork.PageVisible = false;
            this.tabWork.Size = new System.Drawing.Size(837, 328);
            this.tabWork.Text = "Текущая работа";
            // 
            // objectActivity1
            // 
            this.objectActivity1.AllowEdit = true;
            this.objectActivity1.CanDelete = false;
            this.objectActivity1.CurrentItem = null;
            this.objectActivity1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectActivity1.EditMode = false;
            this.objectActivity1.IsActive = false;
            this.objectActivity1.IsWindow = false;
            this.objectActivity1.Location = new System.Drawing.Point(0, 0);
            this.objectActivity1.Name = "objectActivity1";
            this.objectActivity1.ReadOnly = false;
            this.objectActivity1.Size = new System.Drawing.Size(837, 328);
            this.objectActivity1.TabIndex = 0;
            this.objectActivity1.Title = null;
            // 
            // tabHistory
            // 
            this.tabHistory.Controls.Add(this.historyView1);
            this.tabHistory.Name = "tabHistory";
            this.tabHistory.Size = new System.Drawing.Size(837, 328);
            this.tabHistory.Text = "Журнал";
            // 
            // historyView1
            // 
            this.historyView1.AllowEdit = true;
            this.historyView1.CanDelete = false;
            this.historyView1.CurrentItem = null;
            this.historyView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historyView1.EditMode = false;
            this.historyView1.IsActive = false;
            this.historyView1.IsWindow = false;
            this.historyView1.Location = new System.Drawing.Point(0, 0);
            this.historyView1.Name = "historyView1";
            this.historyView1.ReadOnly = false;
            this.historyView1.Size = new System.Drawing.Size(837, 328);
            this.historyView1.TabIndex = 0;
            this.historyView1.Title = null;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(50, 20);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(116, 322);
            this.memoEdit1.MenuManager = this.barManager;
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(544, 46);
            this.memoEdit1.StyleController = this.layoutControl1;
            this.memoEdit1.TabIndex = 35;
            // 
            // memoEdit2
            // 
            this.memoEdit2.EditValue = "memoEdit2";
            this.memoEdit2.Location = new System.Drawing.Point(104, 586);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Size = new System.Drawing.Size(568, 20);
            this.memoEdit2.StyleController = this.layoutControl1;
            this.memoEdit2.TabIndex = 36;
            // 
            // ObjectEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanDelete = true;
            this.Name = "ObjectEdit";
            this.PrintEnabled = true;
            this.Size = new System.Drawing.Size(650, 720);
            this.Title = "Редактирование обьекта";
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContent)).EndInit();
            this.panelContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIcon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbServiceCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonitored.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjectNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdEnumeration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEnumeration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkControlRadius.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactCall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkControlZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneMed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneMvd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRadius.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutObjectNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).EndInit();
            this.tab.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabRoute.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowEventInWindow.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabSchedule.ResumeLayout(false);
            this.tabDocuments.ResumeLayout(false);
            this.tabWork.ResumeLayout(false);
            this.tabHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tab;
        private DevExpress.XtraTab.XtraTabPage tabMain;
        private DevExpress.XtraTab.XtraTabPage tabHistory;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Renvolix.TELRILIX.Monitoring.Controls.History.HistoryView historyView1;
        private DevExpress.XtraEditors.SpinEdit txtRadius;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txtContactName;
        private DevExpress.XtraEditors.ButtonEdit txtContactPhone;
        private DevExpress.XtraEditors.TextEdit txtContactCall;
        private DevExpress.XtraEditors.ButtonEdit txtPhoneMed;
        private DevExpress.XtraEditors.ButtonEdit txtPhoneMvd;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbGroup;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbIcon;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private Renvolix.TELRILIX.Monitoring.Controls.Map.MapView MainMap;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.CheckEdit chkControlRadius;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.CheckEdit chkControlZone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraTab.XtraTabPage tabRoute;
        private DevExpress.XtraEditors.LookUpEdit cmdEnumeration;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private System.Windows.Forms.BindingSource bsEnumeration;
        private DevExpress.XtraTab.XtraTabPage tabDocuments;
        private ObjectDocumentList objectDocumentList1;
        private ObjectRoutePointList objectRoutePointList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblObject;
        private DevExpress.XtraTab.XtraTabPage tabSchedule;
        private ObjectScheduleList objectScheduleList1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.CheckEdit chkMonitored;
        private DevExpress.XtraEditors.TextEdit txtObjectNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutObjectNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private System.Windows.Forms.BindingSource bsCategories;
        private DevExpress.XtraTab.XtraTabPage tabWork;
        private ObjectActivity objectActivity1;
        private DevExpress.XtraEditors.CheckEdit chkShowEventInWindow;
        private DevExpress.XtraEditors.LookUpEdit cmbTransport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private System.Windows.Forms.BindingSource bsTransport;
        private DevExpress.XtraEditors.GridLookUpEdit cmbCategory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn workstations_colName;
        private DevExpress.XtraGrid.Columns.GridColumn workstations_colStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.GridLookUpEdit cmbServiceCategory;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.MemoEdit txtComment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.Utils.ImageCollection imageTest;
    }
}
