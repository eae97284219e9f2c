/*
 * A modal wizard that gathers fuel-report parameters: the reporting period, the chosen transports
 * with their average consumption, smoothing and refuel/drain thresholds, and a few filter flags.
 * The constructor fills the transport list and loads the saved power-voltage filter state from the
 * cache. While the user steps through the pages, the period must be valid and at least one
 * transport must be selected before moving on. FinishClick copies the control values into the
 * public properties, which the caller reads after the form closes. OnClosing writes the voltage
 * filter settings back to the cache.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraWizard;
using Renvolix.Monitoring.Reports.Data;
using Renvolix.Monitoring.Reports.Selectors;
using Renvolix.Monitoring.Reports.Helpers;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.Monitoring.Reports.FuelConsumption
{
	public class TransportFuelWizard : DevExpress.XtraEditors.XtraForm
	{
		public List<Renvolix.Monitoring.Reports.Data.TransportSelector> SelectedTransports { get; set; }
		public System.DateTime DateFrom { get; set; }
		public System.DateTime DateTo { get; set; }
		/// <summary>
		/// Parking, Usrerdnenie, MinIn and MinOut are set only in FinishClick, so they stay at
		/// their defaults unless Finish is clicked.
		/// </summary>
		public int Parking { get; set; }
		/// <summary>
		/// Updated live by the checkbox handler rather than at Finish, so it matches the checkbox
		/// even when the wizard is cancelled.
		/// </summary>
		public bool useHFFilter { get; set; }
		public int Usrerdnenie { get; set; }
		public int MinIn { get; set; }
		public int MinOut { get; set; }
		public bool Special { get; set; }
		/// <summary>
		/// Read from the live controls on every access and null while the filter box is unchecked;
		/// the spin value is divided by 1000 as a decimal before the float cast, so 24000 gives
		/// 24.0f.
		/// </summary>
		public float? MinPVolt
		{
			get
			{
				return chkUsePowerVoltFilter.Checked ? new float?(((float)(spinPoverVoltMin.Value / 1000))) : null;
			}
		}

		private DevExpress.XtraWizard.WizardControl wizardControl1;
		private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
		private DevExpress.XtraWizard.WizardPage pagePeriod;
		private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
		private DevExpress.XtraWizard.WizardPage pageTransport;
		private Renvolix.Monitoring.Reports.Selectors.TransportSelect transportSelect1;
		private DevExpress.XtraEditors.SimpleButton btnAllFuelApply;
		private DevExpress.XtraEditors.SpinEdit txtFuel;
		private DevExpress.XtraEditors.MemoEdit txtMemo;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private Renvolix.Monitoring.Reports.Selectors.PeriodSelect periodSelector1;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.SpinEdit txtParking;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraWizard.WizardPage wizardPage1;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.SpinEdit txtMinOut;
		private DevExpress.XtraEditors.SpinEdit txtMinIn;
		private DevExpress.XtraEditors.TrackBarControl txtUsrednenie;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraEditors.CheckEdit chkSpec;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraEditors.CheckEdit checkEditHFFilter;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
		private SpinEdit spinPoverVoltMax;
		private SpinEdit spinPoverVoltMin;
		private CheckEdit chkUsePowerVoltFilter;
		private LayoutControlItem layoutControlItem6;
		private LayoutControlItem layoutControlItem7;
		private LayoutControlItem lci_spinPoverVoltMax;
		/// <summary>
		/// Null when the cache has no stored entry; OnClosing creates the entry under the same key
		/// in that case.
		/// </summary>
		private Setting use = null;
		private Setting val = null;
		private System.ComponentModel.IContainer components = null;

		public TransportFuelWizard(List<TransportSelector> list, string title)
		{
			this.InitializeComponent();
			this.transportSelect1.DataSource = list;
			this.Text = title;
			// Replaces the fixed design-time dates with a one-day window from today's midnight to
			// the next midnight.
			this.periodSelector1.DateFrom = System.DateTime.Today;
			this.periodSelector1.DateTo = System.DateTime.Today.AddDays(1.0);

			use = Singleton<Cache>.Instance.GetSetting("FuelReportWizard_PoverVolt_Using");
			val = Singleton<Cache>.Instance.GetSetting("FuelReportWizard_MinPoverVolt");

			SpinHelper.SetSpinEditSettings_UINT(spinPoverVoltMin, 36000);
			// 24000 is used when no stored value exists.
			spinPoverVoltMin.Value = val != null ? val.Value : 24000;

			chkUsePowerVoltFilter.Checked = use != null ? (use.Value == 1) : false;
			// Assigning Checked = false to a box that is already unchecked raises no change event,
			// so the handler is called directly to sync the spin editors' Enabled state.
			this.chkUsePowerVoltFilter_CheckedChanged(null, System.EventArgs.Empty);
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			base.OnClosing(e);

			// Runs on every close, including cancel, so the last voltage choice is kept either
			// way.
			if (use == null) use = new Setting() { Key = "FuelReportWizard_PoverVolt_Using" };
			if (val == null) val = new Setting() { Key = "FuelReportWizard_MinPoverVolt" };

			use.Value = chkUsePowerVoltFilter.Checked ? 1 : 0;
			// The cast to int drops any fractional part of the spin value.
			val.Value = (int)spinPoverVoltMin.Value;

			Singleton<Cache>.Instance.SaveSetting(use);
			Singleton<Cache>.Instance.SaveSetting(val);
		}

        private void btnAllFuelApply_Click(object sender, System.EventArgs e)
        {
            // Every selected transport gets the same whole-number average; RefreshData makes the
            // grid show the new values.
            foreach (TransportSelector current in this.transportSelect1.SelectedTransports)
            {
                current.Avg = System.Convert.ToInt32(this.txtFuel.EditValue);
            }
            this.transportSelect1.RefreshData();
        }

        private void wizardControl1_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            // The summary is rebuilt each time the completion page is entered, so edits made after
            // going back appear; text is appended one transport line at a time.
            if (e.Page == this.completionWizardPage1)
            {
                this.txtMemo.Text = string.Format("Отчетный период: с {0:dd.MM.yyyy HH:mm} по {1:dd.MM.yyyy HH:mm}\r\n\r\n", this.periodSelector1.DateFrom, this.periodSelector1.DateTo);
                this.txtMemo.Text += "Транспортные средства:\r\n";
                foreach (TransportSelector current in this.transportSelect1.SelectedTransports)
                {
                    this.txtMemo.Text = this.txtMemo.Text + " - " + current.Name + "\r\n";
                }
            }
        }

        private void transportSelect1_SelectionChanged(object sender, System.EventArgs e)
        {
            // Next stays disabled until at least one transport is selected, matching the
            // design-time AllowNext = false.
            this.pageTransport.AllowNext = (this.transportSelect1.SelectedTransports.Count > 0);
        }

        private void wizardControl1_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.SelectedTransports = this.transportSelect1.SelectedTransports;
            this.DateFrom = this.periodSelector1.DateFrom;
            this.DateTo = this.periodSelector1.DateTo;
            this.Parking = System.Convert.ToInt32(this.txtParking.EditValue);
            this.Usrerdnenie = System.Convert.ToInt32(this.txtUsrednenie.EditValue);
            this.MinIn = System.Convert.ToInt32(this.txtMinIn.EditValue);
            this.MinOut = System.Convert.ToInt32(this.txtMinOut.EditValue);
            // Invoked only when assigned, and passed the full data source rather than just the
            // selection, so any per-transport Avg edits are included.
            if (ReportControl.SetTransports != null)
            {
                ReportControl.SetTransports(this.transportSelect1.DataSource);
            }
        }

        private void pagePeriod_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // An invalid period keeps the wizard on this page.
            e.Valid = this.periodSelector1.Validate();
        }

        private void checkEditHFFilter_CheckedChanged(object sender, System.EventArgs e)
        {
            this.useHFFilter = this.checkEditHFFilter.Checked;
        }
        private void chkSpec_CheckedChanged(object sender, System.EventArgs e)
        {
            this.Special = this.chkSpec.Checked;
        }
        private void chkUsePowerVoltFilter_CheckedChanged(object sender, System.EventArgs e)
        {
            // The min and max editors are toggled together with the checkbox.
            this.spinPoverVoltMin.Enabled = this.spinPoverVoltMax.Enabled = this.chkUsePowerVoltFilter.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree; navigation follows the Pages order (welcome, period, transport,
        /// parameters, completion), not the order of Controls.Add.
        /// </summary>
        private void InitializeComponent()
        {
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.pagePeriod = new DevExpress.XtraWizard.WizardPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.periodSelector1 = new Renvolix.Monitoring.Reports.Selectors.PeriodSelect();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtParking = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.pageTransport = new DevExpress.XtraWizard.WizardPage();
            this.btnAllFuelApply = new DevExpress.XtraEditors.SimpleButton();
            this.txtFuel = new DevExpress.XtraEditors.SpinEdit();
            this.transportSelect1 = new Renvolix.Monitoring.Reports.Selectors.TransportSelect();
            this.wizardPage1 = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.spinPoverVoltMax = new DevExpress.XtraEditors.SpinEdit();
            this.spinPoverVoltMin = new DevExpress.XtraEditors.SpinEdit();
            this.chkUsePowerVoltFilter = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditHFFilter = new DevExpress.XtraEditors.CheckEdit();
            this.chkSpec = new DevExpress.XtraEditors.CheckEdit();
            this.txtMinOut = new DevExpress.XtraEditors.SpinEdit();
            this.txtMinIn = new DevExpress.XtraEditors.SpinEdit();
            this.txtUsrednenie = new DevExpress.XtraEditors.TrackBarControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_spinPoverVoltMax = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.pagePeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParking.Properties)).BeginInit();
            this.completionWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            this.pageTransport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuel.Properties)).BeginInit();
            this.wizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinPoverVoltMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPoverVoltMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsePowerVoltFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHFFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSpec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsrednenie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsrednenie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_spinPoverVoltMax)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.AllowTransitionAnimation = false;
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.pagePeriod);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.pageTransport);
            this.wizardControl1.Controls.Add(this.wizardPage1);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.FinishText = "Готово";
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.pagePeriod,
            this.pageTransport,
            this.wizardPage1,
            this.completionWizardPage1});
            this.wizardControl1.Size = new System.Drawing.Size(590, 381);
            this.wizardControl1.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.IntroductionText = "Зададим Вам несколько вопросов необходымых для формирования отчета";
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.ProceedText = "Для продолжения, нажмите Далее";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(373, 226);
            this.welcomeWizardPage1.Text = "Добро пожаловать в формирователь отчета по пробегу";
            this.welcomeWizardPage1.Visible = false;
            // 
            // pagePeriod
            // 
            this.pagePeriod.AllowBack = false;
            this.pagePeriod.Controls.Add(this.groupControl2);
            this.pagePeriod.Controls.Add(this.groupControl1);
            this.pagePeriod.DescriptionText = "Укажите интересующий Вас период времени";
            this.pagePeriod.Name = "pagePeriod";
            this.pagePeriod.Size = new System.Drawing.Size(558, 238);
            this.pagePeriod.Text = "Выбор отчетного периода";
            this.pagePeriod.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pagePeriod_PageValidating);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.periodSelector1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(558, 129);
            this.groupControl2.TabIndex = 9;
            this.groupControl2.Text = "Отчетный период";
            // 
            // periodSelector1
            // 
            this.periodSelector1.DateFrom = new System.DateTime(2009, 8, 4, 0, 0, 0, 0);
            this.periodSelector1.DateTo = new System.DateTime(2009, 8, 5, 0, 0, 0, 0);
            this.periodSelector1.Dock = System.Windows.Forms.DockStyle.Left;
            this.periodSelector1.Location = new System.Drawing.Point(2, 23);
            this.periodSelector1.Name = "periodSelector1";
            this.periodSelector1.Size = new System.Drawing.Size(330, 104);
            this.periodSelector1.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtParking);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(0, 129);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(558, 109);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "Продолжительность стоянки";
            this.groupControl1.Visible = false;
            // 
            // txtParking
            // 
            this.txtParking.EditValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.txtParking.Location = new System.Drawing.Point(93, 26);
            this.txtParking.Name = "txtParking";
            this.txtParking.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtParking.Properties.IsFloatValue = false;
            this.txtParking.Properties.Mask.EditMask = "N00";
            this.txtParking.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.txtParking.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtParking.Size = new System.Drawing.Size(66, 20);
            this.txtParking.TabIndex = 11;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(7, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(541, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "Укажите продолжительность времени остановки ТС, превышение которого следует считать за стоянку.\r\n";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(165, 29);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(30, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "минут";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Стоянка: более";
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Controls.Add(this.txtMemo);
            this.completionWizardPage1.FinishText = "Проверьте параметры отчета: ";
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.ProceedText = "Для формирования отчета нажмите Готово";
            this.completionWizardPage1.Size = new System.Drawing.Size(373, 249);
            this.completionWizardPage1.Text = "Завершение формирования отчета";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(0, 24);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txtMemo.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Blue;
            this.txtMemo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtMemo.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtMemo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtMemo.Properties.ReadOnly = true;
            this.txtMemo.Size = new System.Drawing.Size(373, 203);
            this.txtMemo.TabIndex = 0;
            // 
            // pageTransport
            // 
            this.pageTransport.AllowNext = false;
            this.pageTransport.Controls.Add(this.btnAllFuelApply);
            this.pageTransport.Controls.Add(this.txtFuel);
            this.pageTransport.Controls.Add(this.transportSelect1);
            this.pageTransport.DescriptionText = "Укажите транспортное средство и средний расход топлива";
            this.pageTransport.Name = "pageTransport";
            this.pageTransport.Size = new System.Drawing.Size(558, 238);
            this.pageTransport.Text = "Выбор транспортного средства";
            // 
            // btnAllFuelApply
            // 
            this.btnAllFuelApply.Location = new System.Drawing.Point(375, 210);
            this.btnAllFuelApply.Name = "btnAllFuelApply";
            this.btnAllFuelApply.Size = new System.Drawing.Size(183, 23);
            this.btnAllFuelApply.TabIndex = 13;
            this.btnAllFuelApply.Text = "Применить для выбранных ТС";
            this.btnAllFuelApply.Click += new System.EventHandler(this.btnAllFuelApply_Click);
            // 
            // txtFuel
            // 
            this.txtFuel.EditValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.txtFuel.Location = new System.Drawing.Point(309, 211);
            this.txtFuel.Name = "txtFuel";
            this.txtFuel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFuel.Properties.DisplayFormat.FormatString = "0";
            this.txtFuel.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtFuel.Properties.EditFormat.FormatString = "0";
            this.txtFuel.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtFuel.Properties.IsFloatValue = false;
            this.txtFuel.Properties.Mask.EditMask = "N00";
            this.txtFuel.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtFuel.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtFuel.Size = new System.Drawing.Size(60, 20);
            this.txtFuel.TabIndex = 12;
            // 
            // transportSelect1
            // 
            this.transportSelect1.AllowMultiSelection = true;
            this.transportSelect1.ColFuelCaption = "Спецтехника расход (л/час)";
            this.transportSelect1.ColNameCaption = "Код";
            this.transportSelect1.ColNumberCaption = "Номер";
            this.transportSelect1.DataSource = null;
            this.transportSelect1.Dock = System.Windows.Forms.DockStyle.Top;
            this.transportSelect1.Location = new System.Drawing.Point(0, 0);
            this.transportSelect1.Name = "transportSelect1";
            this.transportSelect1.ShowAvg = true;
            this.transportSelect1.ShowFuel = true;
            this.transportSelect1.ShowNumber = true;
            this.transportSelect1.Size = new System.Drawing.Size(558, 205);
            this.transportSelect1.TabIndex = 0;
            this.transportSelect1.SelectionChanged += new System.EventHandler(this.transportSelect1_SelectionChanged);
            // 
            // wizardPage1
            // 
            this.wizardPage1.Controls.Add(this.layoutControl1);
            this.wizardPage1.DescriptionText = "";
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(558, 238);
            this.wizardPage1.Text = "Укажите параметры отчета";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.spinPoverVoltMax);
            this.layoutControl1.Controls.Add(this.spinPoverVoltMin);
            this.layoutControl1.Controls.Add(this.chkUsePowerVoltFilter);
            this.layoutControl1.Controls.Add(this.checkEditHFFilter);
            this.layoutControl1.Controls.Add(this.chkSpec);
            this.layoutControl1.Controls.Add(this.txtMinOut);
            this.layoutControl1.Controls.Add(this.txtMinIn);
            this.layoutControl1.Controls.Add(this.txtUsrednenie);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1031, 311, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(558, 238);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // spinPoverVoltMax
            // 
            this.spinPoverVoltMax.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPoverVoltMax.Location = new System.Drawing.Point(437, 157);
            this.spinPoverVoltMax.Name = "spinPoverVoltMax";
            this.spinPoverVoltMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPoverVoltMax.Size = new System.Drawing.Size(109, 20);
            this.spinPoverVoltMax.StyleController = this.layoutControl1;
            this.spinPoverVoltMax.TabIndex = 9;
            // 
            // spinPoverVoltMin
            // 
            this.spinPoverVoltMin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPoverVoltMin.Location = new System.Drawing.Point(284, 157);
            this.spinPoverVoltMin.Name = "spinPoverVoltMin";
            this.spinPoverVoltMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPoverVoltMin.Size = new System.Drawing.Size(115, 20);
            this.spinPoverVoltMin.StyleController = this.layoutControl1;
            this.spinPoverVoltMin.TabIndex = 8;
            // 
            // chkUsePowerVoltFilter
            // 
            this.chkUsePowerVoltFilter.Location = new System.Drawing.Point(12, 157);
            this.chkUsePowerVoltFilter.Name = "chkUsePowerVoltFilter";
            this.chkUsePowerVoltFilter.Properties.Caption = "Учитывать напряжение борт. сети";
            this.chkUsePowerVoltFilter.Size = new System.Drawing.Size(202, 20);
            this.chkUsePowerVoltFilter.StyleController = this.layoutControl1;
            this.chkUsePowerVoltFilter.TabIndex = 7;
            this.chkUsePowerVoltFilter.CheckedChanged += new System.EventHandler(this.chkUsePowerVoltFilter_CheckedChanged);
            // 
            // checkEditHFFilter
            // 
            this.checkEditHFFilter.Location = new System.Drawing.Point(12, 61);
            this.checkEditHFFilter.Name = "checkEditHFFilter";
            this.checkEditHFFilter.Properties.AutoWidth = true;
            this.checkEditHFFilter.Properties.Caption = "Использовать фильтр отброса всплесков";
            this.checkEditHFFilter.Size = new System.Drawing.Size(234, 20);
            this.checkEditHFFilter.StyleController = this.layoutControl1;
            this.checkEditHFFilter.TabIndex = 2;
            this.checkEditHFFilter.CheckedChanged += new System.EventHandler(this.checkEditHFFilter_CheckedChanged);
            // 
            // chkSpec
            // 
            this.chkSpec.Location = new System.Drawing.Point(12, 85);
            this.chkSpec.Name = "chkSpec";
            this.chkSpec.Properties.AutoWidth = true;
            this.chkSpec.Properties.Caption = "Спецтехника";
            this.chkSpec.Size = new System.Drawing.Size(90, 20);
            this.chkSpec.StyleController = this.layoutControl1;
            this.chkSpec.TabIndex = 2;
            this.chkSpec.CheckedChanged += new System.EventHandler(this.chkSpec_CheckedChanged);
            // 
            // txtMinOut
            // 
            this.txtMinOut.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtMinOut.Location = new System.Drawing.Point(387, 133);
            this.txtMinOut.Name = "txtMinOut";
            this.txtMinOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMinOut.Properties.IsFloatValue = false;
            this.txtMinOut.Properties.Mask.EditMask = "N00";
            this.txtMinOut.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtMinOut.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtMinOut.Size = new System.Drawing.Size(50, 20);
            this.txtMinOut.StyleController = this.layoutControl1;
            this.txtMinOut.TabIndex = 6;
            // 
            // txtMinIn
            // 
            this.txtMinIn.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txtMinIn.Location = new System.Drawing.Point(387, 109);
            this.txtMinIn.Name = "txtMinIn";
            this.txtMinIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMinIn.Properties.IsFloatValue = false;
            this.txtMinIn.Properties.Mask.EditMask = "N00";
            this.txtMinIn.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtMinIn.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtMinIn.Size = new System.Drawing.Size(50, 20);
            this.txtMinIn.StyleController = this.layoutControl1;
            this.txtMinIn.TabIndex = 5;
            // 
            // txtUsrednenie
            // 
            this.txtUsrednenie.EditValue = 3;
            this.txtUsrednenie.Location = new System.Drawing.Point(147, 12);
            this.txtUsrednenie.Name = "txtUsrednenie";
            this.txtUsrednenie.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.txtUsrednenie.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtUsrednenie.Properties.Maximum = 20;
            this.txtUsrednenie.Properties.Minimum = 1;
            this.txtUsrednenie.Size = new System.Drawing.Size(399, 45);
            this.txtUsrednenie.StyleController = this.layoutControl1;
            this.txtUsrednenie.TabIndex = 4;
            this.txtUsrednenie.Value = 3;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.simpleLabelItem1,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.lci_spinPoverVoltMax});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(558, 238);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtUsrednenie;
            this.layoutControlItem1.CustomizationFormText = "Уровень сглаживания";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(538, 49);
            this.layoutControlItem1.Text = "Уровень сглаживания";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtMinIn;
            this.layoutControlItem2.CustomizationFormText = "Увеличение на % от объема бака считается заправкой";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 97);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(429, 24);
            this.layoutControlItem2.Text = "Увеличение на % от объема бака считается заправкой";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(363, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtMinOut;
            this.layoutControlItem3.CustomizationFormText = "Уменьшение на % от объема бака в течение 3 минут считается сливом";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 121);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(429, 24);
            this.layoutControlItem3.Text = "Уменьшение на % от объема бака в течение 3 минут считается сливом";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(363, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(429, 73);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(109, 72);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.chkSpec;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 73);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(429, 24);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.checkEditHFFilter;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 49);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(538, 24);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem1.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.simpleLabelItem1.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleLabelItem1.CustomizationFormText = "* Внимание, ";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 169);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(538, 49);
            this.simpleLabelItem1.Text = "* Внимание! При использовании спецтехники сливы топлива не учитываются в данном отчете.";
            this.simpleLabelItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(489, 13);
            this.simpleLabelItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.chkUsePowerVoltFilter;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 145);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.spinPoverVoltMin;
            this.layoutControlItem7.CustomizationFormText = "мин V";
            this.layoutControlItem7.Location = new System.Drawing.Point(206, 145);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.OptionsToolTip.ToolTip = "Локации с напряжением ниже указанного не учитываются при подсчете топлива.";
            this.layoutControlItem7.Size = new System.Drawing.Size(185, 24);
            this.layoutControlItem7.Text = "больше (мВ)";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(61, 13);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // lci_spinPoverVoltMax
            // 
            this.lci_spinPoverVoltMax.Control = this.spinPoverVoltMax;
            this.lci_spinPoverVoltMax.CustomizationFormText = "max V";
            this.lci_spinPoverVoltMax.Location = new System.Drawing.Point(391, 145);
            this.lci_spinPoverVoltMax.Name = "lci_spinPoverVoltMax";
            this.lci_spinPoverVoltMax.Size = new System.Drawing.Size(147, 24);
            this.lci_spinPoverVoltMax.Text = "max V";
            this.lci_spinPoverVoltMax.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lci_spinPoverVoltMax.TextSize = new System.Drawing.Size(29, 13);
            this.lci_spinPoverVoltMax.TextToControlDistance = 5;
            this.lci_spinPoverVoltMax.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // TransportFuelWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 381);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TransportFuelWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Отчет по контролю топлива";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.pagePeriod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParking.Properties)).EndInit();
            this.completionWizardPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            this.pageTransport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFuel.Properties)).EndInit();
            this.wizardPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinPoverVoltMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPoverVoltMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsePowerVoltFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHFFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSpec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsrednenie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsrednenie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_spinPoverVoltMax)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
