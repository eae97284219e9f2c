namespace Renvolix.TELRILIX.Monitoring.Controls.Transport
{
    partial class TransportEdit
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransportEdit));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabMain = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnCorrectMotoHours = new DevExpress.XtraEditors.SimpleButton();
            this.txtCameraModel = new DevExpress.XtraEditors.TextEdit();
            this.txtMinute = new DevExpress.XtraEditors.SpinEdit();
            this.txtHour = new DevExpress.XtraEditors.SpinEdit();
            this.cmdScheme = new DevExpress.XtraEditors.LookUpEdit();
            this.bsSchemes = new System.Windows.Forms.BindingSource(this.components);
            this.btnCorrectOdometr = new DevExpress.XtraEditors.SimpleButton();
            this.txtOdometr = new DevExpress.XtraEditors.TextEdit();
            this.spinEditFuelTank = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditVolumeOfBody = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditTonnage = new DevExpress.XtraEditors.SpinEdit();
            this.chkVideo = new DevExpress.XtraEditors.CheckEdit();
            this.txtCameraIP = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.imageMenuTransportEdit_32 = new DevExpress.Utils.ImageCollection(this.components);
            this.chkShowInRoute = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowWeb = new DevExpress.XtraEditors.CheckEdit();
            this.cmbType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtFuel = new DevExpress.XtraEditors.SpinEdit();
            this.cmbCategory = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsCategory = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.workstations_colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.workstations_colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.cmbGroup = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtComent = new DevExpress.XtraEditors.MemoEdit();
            this.cmbDriver = new DevExpress.XtraEditors.LookUpEdit();
            this.bsDriver = new System.Windows.Forms.BindingSource(this.components);
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.cmdEnumeration = new DevExpress.XtraEditors.LookUpEdit();
            this.bsEnumeration = new System.Windows.Forms.BindingSource(this.components);
            this.txtModel = new DevExpress.XtraEditors.TextEdit();
            this.txtNumber = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabDevices = new DevExpress.XtraTab.XtraTabPage();
            this.transportDeviceList1 = new TransportDeviceList();
            this.label1 = new System.Windows.Forms.Label();
            this.tabWork = new DevExpress.XtraTab.XtraTabPage();
            this.transportActivity1 = new TransportActivity();
            this.tabChart = new DevExpress.XtraTab.XtraTabPage();
            this.transportChart1 = new TransportChart();
            this.tabStatusMessage = new DevExpress.XtraTab.XtraTabPage();
            this.txtServiceMessage = new DevExpress.XtraEditors.MemoEdit();
            this.tabVideo = new DevExpress.XtraTab.XtraTabPage();
            this.tabHistory = new DevExpress.XtraTab.XtraTabPage();
            this.historyView1 = new global::Renvolix.TELRILIX.Monitoring.Controls.History.HistoryView();
            this.tabVideoNew = new DevExpress.XtraTab.XtraTabPage();
            this.transportVideoNew1 = new global::Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportPlayer.TransportVideo();
            this.imageMenuTransportEdit = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContent)).BeginInit();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCameraModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdScheme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSchemes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdometr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFuelTank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVolumeOfBody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTonnage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVideo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCameraIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageMenuTransportEdit_32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowInRoute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdEnumeration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEnumeration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            this.tabDevices.SuspendLayout();
            this.tabWork.SuspendLayout();
            this.tabChart.SuspendLayout();
            this.tabStatusMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceMessage.Properties)).BeginInit();
            this.tabHistory.SuspendLayout();
            this.tabVideoNew.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageMenuTransportEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.xtraTabControl1);
            this.panelContent.Location = new System.Drawing.Point(0, 24);
            this.panelContent.Size = new System.Drawing.Size(600, 504);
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
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabMain;
            this.xtraTabControl1.Size = new System.Drawing.Size(600, 501);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabMain,
            this.tabDevices,
            this.tabWork,
            this.tabChart,
            this.tabStatusMessage,
            this.tabVideo,
            this.tabHistory,
            this.tabVideoNew});
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.layoutControl1);
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(598, 476);
            this.tabMain.Text = "Главное";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.btnCorrectMotoHours);
            this.layoutControl1.Controls.Add(this.txtCameraModel);
            this.layoutControl1.Controls.Add(this.txtMinute);
            this.layoutControl1.Controls.Add(this.txtHour);
            this.layoutControl1.Controls.Add(this.cmdScheme);
            this.layoutControl1.Controls.Add(this.btnCorrectOdometr);
            this.layoutControl1.Controls.Add(this.txtOdometr);
            this.layoutControl1.Controls.Add(this.spinEditFuelTank);
            this.layoutControl1.Controls.Add(this.spinEditVolumeOfBody);
            this.layoutControl1.Controls.Add(this.spinEditTonnage);
            this.layoutControl1.Controls.Add(this.chkVideo);
            this.layoutControl1.Controls.Add(this.txtCameraIP);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.chkShowInRoute);
            this.layoutControl1.Controls.Add(this.chkShowWeb);
            this.layoutControl1.Controls.Add(this.cmbType);
            this.layoutControl1.Controls.Add(this.txtFuel);
            this.layoutControl1.Controls.Add(this.cmbCategory);
            this.layoutControl1.Controls.Add(this.cmbGroup);
            this.layoutControl1.Controls.Add(this.txtComent);
            this.layoutControl1.Controls.Add(this.cmbDriver);
            this.layoutControl1.Controls.Add(this.txtCode);
            this.layoutControl1.Controls.Add(this.cmdEnumeration);
            this.layoutControl1.Controls.Add(this.txtModel);
            this.layoutControl1.Controls.Add(this.txtNumber);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(712, 57, 250, 634);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(598, 476);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(300, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(296, 13);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 35;
            this.labelControl2.Text = "* для спецтехники л/час";
            // 
            // btnCorrectMotoHours
            // 
            this.btnCorrectMotoHours.Location = new System.Drawing.Point(493, 194);
            this.btnCorrectMotoHours.MinimumSize = new System.Drawing.Size(100, 22);
            this.btnCorrectMotoHours.Name = "btnCorrectMotoHours";
            this.btnCorrectMotoHours.Size = new System.Drawing.Size(100, 22);
            this.btnCorrectMotoHours.StyleController = this.layoutControl1;
            this.btnCorrectMotoHours.TabIndex = 34;
            this.btnCorrectMotoHours.Text = "Внести моточасы";
            this.btnCorrectMotoHours.Click += new System.EventHandler(this.BtnCorrectMotoHours_Click);
            // 
            // txtCameraModel
            // 
            this.txtCameraModel.Location = new System.Drawing.Point(157, 146);
            this.txtCameraModel.MenuManager = this.barManager;
            this.txtCameraModel.Name = "txtCameraModel";
            this.txtCameraModel.Properties.MaxLength = 50;
            this.txtCameraModel.Size = new System.Drawing.Size(139, 20);
            this.txtCameraModel.StyleController = this.layoutControl1;
            this.txtCameraModel.TabIndex = 33;
            // 
            // txtMinute
            // 
            this.txtMinute.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMinute.Location = new System.Drawing.Point(439, 194);
            this.txtMinute.Name = "txtMinute";
            this.txtMinute.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMinute.Properties.DisplayFormat.FormatString = "n0";
            this.txtMinute.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMinute.Properties.EditFormat.FormatString = "n0";
            this.txtMinute.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMinute.Properties.IsFloatValue = false;
            this.txtMinute.Properties.Mask.EditMask = "n0";
            this.txtMinute.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMinute.Properties.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.txtMinute.Properties.ReadOnly = true;
            this.txtMinute.Size = new System.Drawing.Size(50, 20);
            this.txtMinute.StyleController = this.layoutControl1;
            this.txtMinute.TabIndex = 10;
            // 
            // txtHour
            // 
            this.txtHour.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtHour.Location = new System.Drawing.Point(332, 194);
            this.txtHour.Name = "txtHour";
            this.txtHour.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtHour.Properties.DisplayFormat.FormatString = "n0";
            this.txtHour.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtHour.Properties.EditFormat.FormatString = "n0";
            this.txtHour.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtHour.Properties.IsFloatValue = false;
            this.txtHour.Properties.Mask.EditMask = "n0";
            this.txtHour.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtHour.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.txtHour.Properties.ReadOnly = true;
            this.txtHour.Size = new System.Drawing.Size(59, 20);
            this.txtHour.StyleController = this.layoutControl1;
            this.txtHour.TabIndex = 10;
            // 
            // cmdScheme
            // 
            this.cmdScheme.Location = new System.Drawing.Point(157, 194);
            this.cmdScheme.MenuManager = this.barManager;
            this.cmdScheme.Name = "cmdScheme";
            this.cmdScheme.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmdScheme.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "Номер", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "Название")});
            this.cmdScheme.Properties.DataSource = this.bsSchemes;
            this.cmdScheme.Properties.DisplayMember = "name";
            this.cmdScheme.Properties.ValueMember = "id";
            this.cmdScheme.Size = new System.Drawing.Size(124, 20);
            this.cmdScheme.StyleController = this.layoutControl1;
            this.cmdScheme.TabIndex = 32;
            // 
            // bsSchemes
            // 
            this.bsSchemes.DataSource = typeof(global::Renvolix.Monitoring.Core.b2b.Scheme);
            // 
            // btnCorrectOdometr
            // 
            this.btnCorrectOdometr.Location = new System.Drawing.Point(494, 247);
            this.btnCorrectOdometr.MinimumSize = new System.Drawing.Size(102, 22);
            this.btnCorrectOdometr.Name = "btnCorrectOdometr";
            this.btnCorrectOdometr.Size = new System.Drawing.Size(102, 22);
            this.btnCorrectOdometr.StyleController = this.layoutControl1;
            this.btnCorrectOdometr.TabIndex = 31;
            this.btnCorrectOdometr.Text = "Внести пробег";
            this.btnCorrectOdometr.Click += new System.EventHandler(this.btnCorrectOdometr_Click);
            // 
            // txtOdometr
            // 
            this.txtOdometr.Location = new System.Drawing.Point(440, 247);
            this.txtOdometr.MenuManager = this.barManager;
            this.txtOdometr.Name = "txtOdometr";
            this.txtOdometr.Properties.ReadOnly = true;
            this.txtOdometr.Size = new System.Drawing.Size(50, 20);
            this.txtOdometr.StyleController = this.layoutControl1;
            this.txtOdometr.TabIndex = 30;
            // 
            // spinEditFuelTank
            // 
            this.spinEditFuelTank.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditFuelTank.Location = new System.Drawing.Point(440, 223);
            this.spinEditFuelTank.MenuManager = this.barManager;
            this.spinEditFuelTank.Name = "spinEditFuelTank";
            this.spinEditFuelTank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditFuelTank.Properties.DisplayFormat.FormatString = "{0:0.00}";
            this.spinEditFuelTank.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditFuelTank.Properties.EditFormat.FormatString = "{0:0.00}";
            this.spinEditFuelTank.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditFuelTank.Size = new System.Drawing.Size(156, 20);
            this.spinEditFuelTank.StyleController = this.layoutControl1;
            this.spinEditFuelTank.TabIndex = 29;
            // 
            // spinEditVolumeOfBody
            // 
            this.spinEditVolumeOfBody.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditVolumeOfBody.Location = new System.Drawing.Point(455, 115);
            this.spinEditVolumeOfBody.MenuManager = this.barManager;
            this.spinEditVolumeOfBody.Name = "spinEditVolumeOfBody";
            this.spinEditVolumeOfBody.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditVolumeOfBody.Properties.DisplayFormat.FormatString = "{0:0.00}";
            this.spinEditVolumeOfBody.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditVolumeOfBody.Properties.EditFormat.FormatString = "{0:0.00}";
            this.spinEditVolumeOfBody.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditVolumeOfBody.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditVolumeOfBody.Size = new System.Drawing.Size(141, 20);
            this.spinEditVolumeOfBody.StyleController = this.layoutControl1;
            this.spinEditVolumeOfBody.TabIndex = 28;
            // 
            // spinEditTonnage
            // 
            this.spinEditTonnage.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditTonnage.Location = new System.Drawing.Point(455, 139);
            this.spinEditTonnage.MenuManager = this.barManager;
            this.spinEditTonnage.Name = "spinEditTonnage";
            this.spinEditTonnage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditTonnage.Properties.DisplayFormat.FormatString = "{0:0.00}";
            this.spinEditTonnage.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditTonnage.Properties.EditFormat.FormatString = "{0:0.00}";
            this.spinEditTonnage.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditTonnage.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditTonnage.Size = new System.Drawing.Size(141, 20);
            this.spinEditTonnage.StyleController = this.layoutControl1;
            this.spinEditTonnage.TabIndex = 27;
            // 
            // chkVideo
            // 
            this.chkVideo.Location = new System.Drawing.Point(157, 122);
            this.chkVideo.MenuManager = this.barManager;
            this.chkVideo.Name = "chkVideo";
            this.chkVideo.Properties.Caption = "";
            this.chkVideo.Size = new System.Drawing.Size(139, 20);
            this.chkVideo.StyleController = this.layoutControl1;
            this.chkVideo.TabIndex = 26;
            this.chkVideo.CheckedChanged += new System.EventHandler(this.chkVideo_CheckedChanged);
            // 
            // txtCameraIP
            // 
            this.txtCameraIP.Enabled = false;
            this.txtCameraIP.Location = new System.Drawing.Point(157, 170);
            this.txtCameraIP.Name = "txtCameraIP";
            this.txtCameraIP.Properties.MaxLength = 50;
            this.txtCameraIP.Size = new System.Drawing.Size(124, 20);
            this.txtCameraIP.StyleController = this.layoutControl1;
            this.txtCameraIP.TabIndex = 25;
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.ImageIndex = 0;
            this.simpleButton1.ImageOptions.ImageList = this.imageMenuTransportEdit_32;
            this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.Location = new System.Drawing.Point(554, 310);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(42, 38);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 24;
            this.simpleButton1.ToolTip = "Копировать ссылку в буфер";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // imageMenuTransportEdit_32
            // 
            this.imageMenuTransportEdit_32.ImageSize = new System.Drawing.Size(32, 32);
            this.imageMenuTransportEdit_32.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageMenuTransportEdit_32.ImageStream")));
            this.imageMenuTransportEdit_32.IsDpiAware = DevExpress.Utils.DefaultBoolean.True;
            this.imageMenuTransportEdit_32.InsertImage(ImageAllDPI.copy_link, "copy_link", typeof(ImageAllDPI), 0);
            this.imageMenuTransportEdit_32.Images.SetKeyName(0, "copy_link");
            this.imageMenuTransportEdit_32.InsertImage(ImageAllDPI.copy_link_120DPI, "copy_link_120DPI", typeof(ImageAllDPI), 1);
            this.imageMenuTransportEdit_32.Images.SetKeyName(1, "copy_link_120DPI");
            this.imageMenuTransportEdit_32.InsertImage(ImageAllDPI.copy_link_144DPI, "copy_link_144DPI", typeof(ImageAllDPI), 2);
            this.imageMenuTransportEdit_32.Images.SetKeyName(2, "copy_link_144DPI");
            this.imageMenuTransportEdit_32.InsertImage(ImageAllDPI.copy_link_192DPI, "copy_link_192DPI", typeof(ImageAllDPI), 3);
            this.imageMenuTransportEdit_32.Images.SetKeyName(3, "copy_link_192DPI");
            // 
            // chkShowInRoute
            // 
            this.chkShowInRoute.Location = new System.Drawing.Point(157, 334);
            this.chkShowInRoute.MenuManager = this.barManager;
            this.chkShowInRoute.Name = "chkShowInRoute";
            this.chkShowInRoute.Properties.Caption = "Выводить ТС на веб страницу, если ТС выполняет заявку или маршрут";
            this.chkShowInRoute.Size = new System.Drawing.Size(393, 20);
            this.chkShowInRoute.StyleController = this.layoutControl1;
            this.chkShowInRoute.TabIndex = 23;
            // 
            // chkShowWeb
            // 
            this.chkShowWeb.Location = new System.Drawing.Point(157, 310);
            this.chkShowWeb.MenuManager = this.barManager;
            this.chkShowWeb.Name = "chkShowWeb";
            this.chkShowWeb.Properties.Caption = "Выводить ТС на веб страницу";
            this.chkShowWeb.Size = new System.Drawing.Size(393, 20);
            this.chkShowWeb.StyleController = this.layoutControl1;
            this.chkShowWeb.TabIndex = 22;
            this.chkShowWeb.CheckedChanged += new System.EventHandler(this.chkShowWeb_CheckedChanged);
            // 
            // cmbType
            // 
            this.cmbType.Location = new System.Drawing.Point(455, 43);
            this.cmbType.Name = "cmbType";
            this.cmbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbType.Size = new System.Drawing.Size(141, 20);
            this.cmbType.StyleController = this.layoutControl1;
            this.cmbType.TabIndex = 21;
            // 
            // txtFuel
            // 
            this.txtFuel.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFuel.Location = new System.Drawing.Point(443, 2);
            this.txtFuel.Name = "txtFuel";
            this.txtFuel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFuel.Properties.DisplayFormat.FormatString = "0.0";
            this.txtFuel.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtFuel.Properties.EditFormat.FormatString = "0.0";
            this.txtFuel.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtFuel.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.txtFuel.Properties.MaxValue = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.txtFuel.Size = new System.Drawing.Size(153, 20);
            this.txtFuel.StyleController = this.layoutControl1;
            this.txtFuel.TabIndex = 20;
            // 
            // cmbCategory
            // 
            this.cmbCategory.Location = new System.Drawing.Point(157, 74);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCategory.Properties.DataSource = this.bsCategory;
            this.cmbCategory.Properties.DisplayMember = "Name";
            this.cmbCategory.Properties.NullText = "< не выбрано >";
            this.cmbCategory.Properties.PopupView = this.gridLookUpEdit1View;
            this.cmbCategory.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.cmbCategory.Properties.ValueMember = "Id";
            this.cmbCategory.Size = new System.Drawing.Size(139, 20);
            this.cmbCategory.StyleController = this.layoutControl1;
            this.cmbCategory.TabIndex = 19;
            // 
            // bsCategory
            // 
            this.bsCategory.DataSource = typeof(global::Renvolix.Monitoring.Core.b2b.Category);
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
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageStatus;
            // 
            // cmbGroup
            // 
            this.cmbGroup.Location = new System.Drawing.Point(455, 91);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGroup.Size = new System.Drawing.Size(141, 20);
            this.cmbGroup.StyleController = this.layoutControl1;
            this.cmbGroup.TabIndex = 10;
            // 
            // txtComent
            // 
            this.txtComent.Location = new System.Drawing.Point(157, 358);
            this.txtComent.Name = "txtComent";
            this.txtComent.Size = new System.Drawing.Size(439, 116);
            this.txtComent.StyleController = this.layoutControl1;
            this.txtComent.TabIndex = 13;
            // 
            // cmbDriver
            // 
            this.cmbDriver.Location = new System.Drawing.Point(157, 50);
            this.cmbDriver.Name = "cmbDriver";
            this.cmbDriver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDriver.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Водитель")});
            this.cmbDriver.Properties.DataSource = this.bsDriver;
            this.cmbDriver.Properties.DisplayMember = "Name";
            this.cmbDriver.Properties.NullText = "< не выбрано >";
            this.cmbDriver.Properties.ValueMember = "Id";
            this.cmbDriver.Size = new System.Drawing.Size(139, 20);
            this.cmbDriver.StyleController = this.layoutControl1;
            this.cmbDriver.TabIndex = 11;
            // 
            // bsDriver
            // 
            this.bsDriver.DataSource = typeof(global::Renvolix.Monitoring.Core.b2b.Driver);
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(455, 67);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.MaxLength = 50;
            this.txtCode.Size = new System.Drawing.Size(141, 20);
            this.txtCode.StyleController = this.layoutControl1;
            this.txtCode.TabIndex = 9;
            // 
            // cmdEnumeration
            // 
            this.cmdEnumeration.Location = new System.Drawing.Point(157, 98);
            this.cmdEnumeration.Name = "cmdEnumeration";
            this.cmdEnumeration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmdEnumeration.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Тип")});
            this.cmdEnumeration.Properties.DataSource = this.bsEnumeration;
            this.cmdEnumeration.Properties.DisplayMember = "Name";
            this.cmdEnumeration.Properties.NullText = "< не выбрано >";
            this.cmdEnumeration.Properties.ValueMember = "Id";
            this.cmdEnumeration.Size = new System.Drawing.Size(139, 20);
            this.cmdEnumeration.StyleController = this.layoutControl1;
            this.cmdEnumeration.TabIndex = 7;
            // 
            // bsEnumeration
            // 
            this.bsEnumeration.DataSource = typeof(global::Renvolix.Monitoring.Core.b2b.Enumeration);
            // 
            // txtModel
            // 
            this.txtModel.Location = new System.Drawing.Point(157, 26);
            this.txtModel.Name = "txtModel";
            this.txtModel.Properties.MaxLength = 50;
            this.txtModel.Size = new System.Drawing.Size(139, 20);
            this.txtModel.StyleController = this.layoutControl1;
            this.txtModel.TabIndex = 6;
            // 
            // txtNumber
            // 
            this.txtNumber.Location = new System.Drawing.Point(157, 2);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Properties.MaxLength = 50;
            this.txtNumber.Size = new System.Drawing.Size(139, 20);
            this.txtNumber.StyleController = this.layoutControl1;
            this.txtNumber.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem7,
            this.layoutControlItem3,
            this.layoutControlItem8,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem6,
            this.layoutControlItem16,
            this.emptySpaceItem2,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem21,
            this.layoutControlItem19,
            this.emptySpaceItem3,
            this.layoutControlGroup2,
            this.layoutControlItem18,
            this.layoutControlItem20,
            this.layoutControlItem22,
            this.layoutControlItem24,
            this.layoutControlItem10,
            this.layoutControlItem5,
            this.layoutControlItem9,
            this.layoutControlItem17});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(598, 476);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtNumber;
            this.layoutControlItem1.CustomizationFormText = "Гос. номер*:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(298, 24);
            this.layoutControlItem1.Text = "&Гос. номер*";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cmbDriver;
            this.layoutControlItem7.CustomizationFormText = "Водитель:";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(298, 24);
            this.layoutControlItem7.Text = "Водитель";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtModel;
            this.layoutControlItem3.CustomizationFormText = "&Марка, модель";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(298, 24);
            this.layoutControlItem3.Text = "&Марка, модель";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem8.Control = this.txtComent;
            this.layoutControlItem8.CustomizationFormText = "Примечание:";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 356);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 120);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(102, 120);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(598, 120);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Примечание";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cmdEnumeration;
            this.layoutControlItem4.CustomizationFormText = "Тип";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(298, 24);
            this.layoutControlItem4.Text = "Тип";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cmbCategory;
            this.layoutControlItem2.CustomizationFormText = "АРМ администратора";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(298, 24);
            this.layoutControlItem2.Text = "Категория";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.chkShowWeb;
            this.layoutControlItem11.CustomizationFormText = " ";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 308);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(552, 24);
            this.layoutControlItem11.Text = " ";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.chkShowInRoute;
            this.layoutControlItem12.CustomizationFormText = " ";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 332);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(552, 24);
            this.layoutControlItem12.Text = " ";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.simpleButton1;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(552, 308);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(46, 42);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(46, 42);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(46, 48);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtFuel;
            this.layoutControlItem6.CustomizationFormText = "Расход топлива";
            this.layoutControlItem6.Location = new System.Drawing.Point(298, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem6.Text = "Расход топлива (л/100 км) ";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(138, 13);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.spinEditTonnage;
            this.layoutControlItem16.CustomizationFormText = "Нагрузка на ось (т)";
            this.layoutControlItem16.Location = new System.Drawing.Point(298, 137);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(300, 31);
            this.layoutControlItem16.Text = "Нагрузка на ось (т)";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(143, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 298);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(598, 10);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtCameraIP;
            this.layoutControlItem14.CustomizationFormText = "Идентификатор";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(283, 24);
            this.layoutControlItem14.Text = "Идентификатор";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.chkVideo;
            this.layoutControlItem15.CustomizationFormText = "Видеокамера";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(298, 24);
            this.layoutControlItem15.Text = "Видеокамера";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.cmdScheme;
            this.layoutControlItem21.CustomizationFormText = "Схема";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(283, 79);
            this.layoutControlItem21.Text = "Схема";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtOdometr;
            this.layoutControlItem19.CustomizationFormText = "Одометр";
            this.layoutControlItem19.Location = new System.Drawing.Point(283, 245);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(209, 26);
            this.layoutControlItem19.Text = "Одометр";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(143, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 271);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(598, 27);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem23});
            this.layoutControlGroup2.Location = new System.Drawing.Point(283, 168);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.CustomSize;
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(315, 53);
            this.layoutControlGroup2.Text = "Моточасы";
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.txtHour;
            this.layoutControlItem25.CustomizationFormText = "Часов";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(107, 26);
            this.layoutControlItem25.Text = "Часов";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(32, 13);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.txtMinute;
            this.layoutControlItem26.CustomizationFormText = "Минут";
            this.layoutControlItem26.Location = new System.Drawing.Point(107, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(98, 26);
            this.layoutControlItem26.Text = "Минут";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(32, 13);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.btnCorrectMotoHours;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(205, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(104, 26);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.spinEditFuelTank;
            this.layoutControlItem18.CustomizationFormText = "Объем бака";
            this.layoutControlItem18.Location = new System.Drawing.Point(283, 221);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(315, 24);
            this.layoutControlItem18.Text = "Объем бака (л)";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.btnCorrectOdometr;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(492, 245);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(106, 26);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txtCameraModel;
            this.layoutControlItem22.CustomizationFormText = "Модель видеорегистратора";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(298, 24);
            this.layoutControlItem22.Text = "Модель видеорегистратора";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.labelControl2;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(298, 24);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(300, 17);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.cmbType;
            this.layoutControlItem10.CustomizationFormText = "Размер ТС";
            this.layoutControlItem10.Location = new System.Drawing.Point(298, 41);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem10.Text = "Класс ТС";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtCode;
            this.layoutControlItem5.CustomizationFormText = "Позывной:";
            this.layoutControlItem5.Location = new System.Drawing.Point(298, 65);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem5.Text = "Позывной";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.cmbGroup;
            this.layoutControlItem9.CustomizationFormText = "Группа:";
            this.layoutControlItem9.Location = new System.Drawing.Point(298, 89);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem9.Text = "Группа";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.spinEditVolumeOfBody;
            this.layoutControlItem17.CustomizationFormText = "Объем кузова (м3)";
            this.layoutControlItem17.Location = new System.Drawing.Point(298, 113);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem17.Text = "Объем кузова (м3)";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(143, 13);
            // 
            // tabDevices
            // 
            this.tabDevices.Controls.Add(this.transportDeviceList1);
            this.tabDevices.Controls.Add(this.label1);
            this.tabDevices.Name = "tabDevices";
            this.tabDevices.Size = new System.Drawing.Size(837, 328);
            this.tabDevices.Text = "Бортовые комплекты";
            // 
            // transportDeviceList1
            // 
            this.transportDeviceList1.AllowEdit = true;
            this.transportDeviceList1.CanDelete = false;
            this.transportDeviceList1.CurrentItem = null;
            this.transportDeviceList1.DataSource = typeof(global::Renvolix.Monitoring.Core.b2b.TransportDevice);
            this.transportDeviceList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transportDeviceList1.EditMode = true;
            this.transportDeviceList1.IsActive = false;
            this.transportDeviceList1.IsWindow = false;
            this.transportDeviceList1.Location = new System.Drawing.Point(0, 25);
            this.transportDeviceList1.Name = "transportDeviceList1";
            this.transportDeviceList1.ReadOnly = false;
            this.transportDeviceList1.Size = new System.Drawing.Size(837, 303);
            this.transportDeviceList1.TabIndex = 3;
            this.transportDeviceList1.Title = null;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Image = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.вопрос;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(837, 25);
            this.label1.TabIndex = 2;
            this.label1.Text = "       Выбрать для ТС Бортовой комплект можно в разделе Бортовые комплекты.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabWork
            // 
            this.tabWork.Controls.Add(this.transportActivity1);
            this.tabWork.Name = "tabWork";
            this.tabWork.Size = new System.Drawing.Size(837, 328);
            this.tabWork.Text = "Текущая работа";
            // 
            // transportActivity1
            // 
            this.transportActivity1.AllowEdit = true;
            this.transportActivity1.CanDelete = false;
            this.transportActivity1.CurrentItem = null;
            this.transportActivity1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transportActivity1.EditMode = false;
            this.transportActivity1.IsActive = false;
            this.transportActivity1.IsWindow = false;
            this.transportActivity1.Location = new System.Drawing.Point(0, 0);
            this.transportActivity1.Name = "transportActivity1";
            this.transportActivity1.ReadOnly = false;
            this.transportActivity1.ShowRightPanel = false;
            this.transportActivity1.Size = new System.Drawing.Size(837, 328);
            this.transportActivity1.TabIndex = 0;
            this.transportActivity1.Title = null;
            // 
            // tabChart
            // 
            this.tabChart.Controls.Add(this.transportChart1);
            this.tabChart.Name = "tabChart";
            this.tabChart.Size = new System.Drawing.Size(837, 328);
            this.tabChart.Text = "Графики";
            // 
            // transportChart1
            // 
            this.transportChart1.AllowEdit = false;
            this.transportChart1.CanDelete = false;
            this.transportChart1.CurrentItem = null;
            this.transportChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transportChart1.EditMode = false;
            this.transportChart1.IsActive = false;
            this.transportChart1.IsWindow = false;
            this.transportChart1.Location = new System.Drawing.Point(0, 0);
            this.transportChart1.Name = "transportChart1";
            this.transportChart1.ReadOnly = false;
            this.transportChart1.Size = new System.Drawing.Size(837, 328);
            this.transportChart1.TabIndex = 0;
            this.transportChart1.Title = null;
            // 
            // tabStatusMessage
            // 
            this.tabStatusMessage.Controls.Add(this.txtServiceMessage);
            this.tabStatusMessage.Name = "tabStatusMessage";
            this.tabStatusMessage.Size = new System.Drawing.Size(837, 328);
            this.tabStatusMessage.Text = "Сервисное сообщение";
            // 
            // txtServiceMessage
            // 
            this.txtServiceMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtServiceMessage.Location = new System.Drawing.Point(0, 0);
            this.txtServiceMessage.MenuManager = this.barManager;
            this.txtServiceMessage.Name = "txtServiceMessage";
            this.txtServiceMessage.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtServiceMessage.Properties.Appearance.Options.UseFont = true;
            this.txtServiceMessage.Size = new System.Drawing.Size(837, 328);
            this.txtServiceMessage.TabIndex = 0;
            // 
            // tabVideo
            // 
            this.tabVideo.Name = "tabVideo";
            this.tabVideo.PageVisible = false;
            this.tabVideo.Size = new System.Drawing.Size(837, 328);
            this.tabVideo.Text = "Видео";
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
            this.historyView1.AllowEdit = false;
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
            this.historyView1.TabIndex = 1;
            this.historyView1.Title = null;
            // 
            // tabVideoNew
            // 
            this.tabVideoNew.Controls.Add(this.transportVideoNew1);
            this.tabVideoNew.Name = "tabVideoNew";
            this.tabVideoNew.Size = new System.Drawing.Size(837, 328);
            this.tabVideoNew.Text = "Воспроизведение";
            // 
            // transportVideoNew1
            // 
            this.transportVideoNew1.AllowEdit = false;
            this.transportVideoNew1.CanDelete = false;
            this.transportVideoNew1.CurrentItem = null;
            this.transportVideoNew1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transportVideoNew1.EditMode = false;
            this.transportVideoNew1.IsActive = false;
            this.transportVideoNew1.IsWindow = false;
            this.transportVideoNew1.Location = new System.Drawing.Point(0, 0);
            this.transportVideoNew1.Name = "transportVideoNew1";
            this.transportVideoNew1.ReadOnly = false;
            this.transportVideoNew1.Size = new System.Drawing.Size(837, 328);
            this.transportVideoNew1.TabIndex = 0;
            this.transportVideoNew1.Title = null;
            // 
            // imageMenuTransportEdit
            // 
            this.imageMenuTransportEdit.ImageSize = new System.Drawing.Size(16, 16);
            this.imageMenuTransportEdit.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageMenuTransportEdit.ImageStream")));
            this.imageMenuTransportEdit.IsDpiAware = DevExpress.Utils.DefaultBoolean.True;
            this.imageMenuTransportEdit.InsertImage(ImageAllDPI.Delete, "Delete", typeof(ImageAllDPI), 0);
            this.imageMenuTransportEdit.Images.SetKeyName(0, "Delete");
            this.imageMenuTransportEdit.InsertImage(ImageAllDPI.Delete_120DPI, "Delete_120DPI", typeof(ImageAllDPI), 1);
            this.imageMenuTransportEdit.Images.SetKeyName(1, "Delete_120DPI");
            this.imageMenuTransportEdit.InsertImage(ImageAllDPI.Delete_144DPI, "Delete_144DPI", typeof(ImageAllDPI), 2);
            this.imageMenuTransportEdit.Images.SetKeyName(2, "Delete_144DPI");
            this.imageMenuTransportEdit.InsertImage(ImageAllDPI.Delete_192DPI, "Delete_192DPI", typeof(ImageAllDPI), 3);
            this.imageMenuTransportEdit.Images.SetKeyName(3, "Delete_192DPI");
            this.imageMenuTransportEdit.InsertImage(ImageAllDPI.Plus, "Plus", typeof(ImageAllDPI), 4);
            this.imageMenuTransportEdit.Images.SetKeyName(4, "Plus");
            this.imageMenuTransportEdit.InsertImage(ImageAllDPI.Plus_120DPI, "Plus_120DPI", typeof(ImageAllDPI), 5);
            this.imageMenuTransportEdit.Images.SetKeyName(5, "Plus_120DPI");
            this.imageMenuTransportEdit.InsertImage(ImageAllDPI.Plus_144DPI, "Plus_144DPI", typeof(ImageAllDPI), 6);
            this.imageMenuTransportEdit.Images.SetKeyName(6, "Plus_144DPI");
            this.imageMenuTransportEdit.InsertImage(ImageAllDPI.Plus_192DPI, "Plus_192DPI", typeof(ImageAllDPI), 7);
            this.imageMenuTransportEdit.Images.SetKeyName(7, "Plus_192DPI");
            this.imageMenuTransportEdit.InsertImage(ImageAllDPI.Question, "Question", typeof(ImageAllDPI), 8);
            this.imageMenuTransportEdit.Images.SetKeyName(8, "Question");
            this.imageMenuTransportEdit.InsertImage(ImageAllDPI.Question_120DPI, "Question_120DPI", typeof(ImageAllDPI), 9);
            this.imageMenuTransportEdit.Images.SetKeyName(9, "Question_120DPI");
            this.imageMenuTransportEdit.InsertImage(ImageAllDPI.Question_144DPI, "Question_144DPI", typeof(ImageAllDPI), 10);
            this.imageMenuTransportEdit.Images.SetKeyName(10, "Question_144DPI");
            this.imageMenuTransportEdit.InsertImage(ImageAllDPI.Question_192DPI, "Question_192DPI", typeof(ImageAllDPI), 11);
            this.imageMenuTransportEdit.Images.SetKeyName(11, "Question_192DPI");
            this.imageMenuTransportEdit.InsertImage(ImageAllDPI.Write, "Write", typeof(ImageAllDPI), 12);
            this.imageMenuTransportEdit.Images.SetKeyName(12, "Write");
            this.imageMenuTransportEdit.InsertImage(ImageAllDPI.Write_120DPI, "Write_120DPI", typeof(ImageAllDPI), 13);
            this.imageMenuTransportEdit.Images.SetKeyName(13, "Write_120DPI");
            this.imageMenuTransportEdit.InsertImage(ImageAllDPI.Write_144DPI, "Write_144DPI", typeof(ImageAllDPI), 14);
            this.imageMenuTransportEdit.Images.SetKeyName(14, "Write_144DPI");
            this.imageMenuTransportEdit.InsertImage(ImageAllDPI.Write_192DPI, "Write_192DPI", typeof(ImageAllDPI), 15);
            this.imageMenuTransportEdit.Images.SetKeyName(15, "Write_192DPI");
            // 
            // TransportEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanDelete = true;
            this.Name = "TransportEdit";
            this.PrintEnabled = true;
            this.Size = new System.Drawing.Size(600, 560);
            this.Title = "Редактирование транспортного средства";
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContent)).EndInit();
            this.panelContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCameraModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdScheme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSchemes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdometr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFuelTank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVolumeOfBody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTonnage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVideo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCameraIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageMenuTransportEdit_32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowInRoute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdEnumeration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEnumeration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            this.tabDevices.ResumeLayout(false);
            this.tabWork.ResumeLayout(false);
            this.tabChart.ResumeLayout(false);
            this.tabStatusMessage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceMessage.Properties)).EndInit();
            this.tabHistory.ResumeLayout(false);
            this.tabVideoNew.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageMenuTransportEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabMain;
        private DevExpress.XtraTab.XtraTabPage tabHistory;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtNumber;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit cmdEnumeration;
        private DevExpress.XtraEditors.TextEdit txtModel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.MemoEdit txtComent;
        private DevExpress.XtraEditors.LookUpEdit cmbDriver;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.BindingSource bsDriver;
        private System.Windows.Forms.BindingSource bsEnumeration;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraTab.XtraTabPage tabDevices;
        private global::Renvolix.TELRILIX.Monitoring.Controls.History.HistoryView historyView1;
        private DevExpress.XtraTab.XtraTabPage tabWork;
        private TransportActivity transportActivity1;
        private System.Windows.Forms.BindingSource bsCategory;
        private DevExpress.XtraEditors.GridLookUpEdit cmbCategory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn workstations_colName;
        private DevExpress.XtraGrid.Columns.GridColumn workstations_colStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SpinEdit txtFuel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private TransportDeviceList transportDeviceList1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.CheckEdit chkShowInRoute;
        private DevExpress.XtraEditors.CheckEdit chkShowWeb;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.TextEdit txtCameraIP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraTab.XtraTabPage tabVideo;
        private DevExpress.XtraEditors.CheckEdit chkVideo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SpinEdit spinEditVolumeOfBody;
        private DevExpress.XtraEditors.SpinEdit spinEditTonnage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.SpinEdit spinEditFuelTank;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.SimpleButton btnCorrectOdometr;
        private DevExpress.XtraEditors.TextEdit txtOdometr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraTab.XtraTabPage tabChart;
        private TransportChart transportChart1;
        private DevExpress.XtraEditors.LookUpEdit cmdScheme;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private System.Windows.Forms.BindingSource bsSchemes;
        private DevExpress.XtraTab.XtraTabPage tabStatusMessage;
        private DevExpress.XtraEditors.MemoEdit txtServiceMessage;
        private DevExpress.XtraTab.XtraTabPage tabVideoNew;
        private global::Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportPlayer.TransportVideo transportVideoNew1;
        private DevExpress.XtraEditors.SpinEdit txtHour;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.SpinEdit txtMinute;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit txtCameraModel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.SimpleButton btnCorrectMotoHours;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.Utils.ImageCollection imageMenuTransportEdit;
        private DevExpress.Utils.ImageCollection imageMenuTransportEdit_32;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
    }
}
