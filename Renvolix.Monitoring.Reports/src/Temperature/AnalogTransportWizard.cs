/*
 * Collects the options for an analog-input report in a modal DevExpress wizard: the period, one or
 * more transports, a chart type and a calibration flag. The constructor binds the caller's
 * transport list and sets the period to one day. The user then goes through the period, transport,
 * chart-type and completion pages, and the period and transport pages can each block Next. The
 * public properties are filled only in the Finish handler, so they hold defaults until Finish is
 * clicked. Finish also passes the selector's whole data source to ReportControl.SetTransports when
 * that delegate is assigned.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Renvolix.Monitoring.Reports.Data;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Renvolix.Monitoring.Reports.Temperature
{
    public class AnalogTransportWizard : XtraForm
    {
        private WizardControl wizardControl1;
        private WelcomeWizardPage welcomeWizardPage1;
        private WizardPage pagePeriod;
        private CompletionWizardPage completionWizardPage1;
        private WizardPage pageTransport;
        private Selectors.TransportSelect transportSelect1;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private Selectors.PeriodSelect periodSelector1;
        private WizardPage wizardPage1;
        private ImageComboBoxEdit cmbPeriod;

        public List<TransportSelector> SelectedTransports { get; set; }
        public System.DateTime DateFrom { get; set; }
        public System.DateTime DateTo { get; set; }
        public int AnalogType { get; set; }
        public bool IsCalibrate { get; set; }
        private CheckEdit chkCalibrate;

        /// <summary>
        /// A null or whitespace title keeps the designer caption. The list becomes the transport
        /// selector's data source.
        /// </summary>
        public AnalogTransportWizard(List<TransportSelector> list, string title = null)
        {
            InitializeComponent();

            if (!string.IsNullOrWhiteSpace(title))
                this.Text = title;

            this.transportSelect1.DataSource = list;

            // Overrides the period set in the designer with midnight today to midnight tomorrow, a
            // one-day window.
            this.periodSelector1.DateFrom = System.DateTime.Today;
            this.periodSelector1.DateTo = System.DateTime.Today.AddDays(1);
        }

        private void wizardControl1_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            // The summary is rebuilt on every entry to the completion page, so it shows changes
            // made after going back. Fuel is printed with one decimal, for example 7.46 gives 7.5.
            if (e.Page == this.completionWizardPage1)
            {
                this.txtMemo.Text = $"Отчетный период: с {this.periodSelector1.DateFrom:dd.MM.yyyy HH:mm} по {this.periodSelector1.DateTo:dd.MM.yyyy HH:mm}\r\n\r\n";

                this.txtMemo.Text += $"Транспортные средства:\r\n";
                foreach (var t in this.transportSelect1.SelectedTransports)
                {
                    this.txtMemo.Text += $" - {t.Name} ({t.Fuel.ToString("0.0")} л/100км)\r\n";
                }
            }
        }

        private void transportSelect1_SelectionChanged(object sender, EventArgs e)
        {
            // The designer starts this page with AllowNext false, so Next stays disabled until at
            // least one transport is selected.
            this.pageTransport.AllowNext = this.transportSelect1.SelectedTransports.Count > 0;
        }

        private void wizardControl1_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Copies the selection and the chart options into the public properties. Nothing else
            // sets them.
            this.SelectedTransports = this.transportSelect1.SelectedTransports;
            this.DateFrom = this.periodSelector1.DateFrom;
            this.DateTo = this.periodSelector1.DateTo;
            AnalogType = this.cmbPeriod.SelectedIndex;
            this.IsCalibrate = this.chkCalibrate.Checked;

            if (ReportControl.SetTransports != null)
                ReportControl.SetTransports(this.transportSelect1.DataSource);
        }

        private void pagePeriod_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // When Validate returns false, the wizard stays on the period page.
            e.Valid = this.periodSelector1.Validate();
        }

        #region Initialize

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.pagePeriod = new DevExpress.XtraWizard.WizardPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.periodSelector1 = new Renvolix.Monitoring.Reports.Selectors.PeriodSelect();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.pageTransport = new DevExpress.XtraWizard.WizardPage();
            this.transportSelect1 = new Renvolix.Monitoring.Reports.Selectors.TransportSelect();
            this.wizardPage1 = new DevExpress.XtraWizard.WizardPage();
            this.cmbPeriod = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.chkCalibrate = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.pagePeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.completionWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            this.pageTransport.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalibrate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.AllowTransitionAnimation = false;
            this.wizardControl1.CancelText = "Отмена";
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.pagePeriod);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.pageTransport);
            this.wizardControl1.Controls.Add(this.wizardPage1);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.FinishText = "Готово";
            this.wizardControl1.HelpText = "Справка";
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.NextText = "&Далее >";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.pagePeriod,
            this.pageTransport,
            this.wizardPage1,
            this.completionWizardPage1});
            this.wizardControl1.PreviousText = "< &Назад";
            this.wizardControl1.Size = new System.Drawing.Size(590, 381);
            this.wizardControl1.Text = "Заголовок Мастера";
            this.wizardControl1.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.IntroductionText = "Зададим Вам несколько вопросов необходымых для формирования отчета";
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.ProceedText = "Для продолжения, нажмите Далее";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(373, 225);
            this.welcomeWizardPage1.Text = "Добро пожаловать в формирователь отчета по пробегу";
            this.welcomeWizardPage1.Visible = false;
            // 
            // pagePeriod
            // 
            this.pagePeriod.AllowBack = false;
            this.pagePeriod.Controls.Add(this.groupControl2);
            this.pagePeriod.DescriptionText = "Укажите интересующий Вас период времени";
            this.pagePeriod.Name = "pagePeriod";
            this.pagePeriod.Size = new System.Drawing.Size(558, 236);
            this.pagePeriod.Text = "Выбор отчетного периода";
            this.pagePeriod.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pagePeriod_PageValidating);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.periodSelector1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(558, 236);
            this.groupControl2.TabIndex = 9;
            this.groupControl2.Text = "Отчетный период";
            // 
            // periodSelector1
            // 
            this.periodSelector1.DateFrom = new System.DateTime(2009, 8, 4, 0, 0, 0, 0);
            this.periodSelector1.DateTo = new System.DateTime(2009, 8, 5, 0, 0, 0, 0);
            this.periodSelector1.Dock = System.Windows.Forms.DockStyle.Left;
            this.periodSelector1.Location = new System.Drawing.Point(2, 21);
            this.periodSelector1.Name = "periodSelector1";
            this.periodSelector1.Size = new System.Drawing.Size(330, 213);
            this.periodSelector1.TabIndex = 0;
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Controls.Add(this.txtMemo);
            this.completionWizardPage1.FinishText = "Проверьте параметры отчета: ";
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.ProceedText = "Для формирования отчета нажмите Готово";
            this.completionWizardPage1.Size = new System.Drawing.Size(373, 248);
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
            this.txtMemo.UseOptimizedRendering = true;
            // 
            // pageTransport
            // 
            this.pageTransport.AllowNext = false;
            this.pageTransport.Controls.Add(this.transportSelect1);
            this.pageTransport.DescriptionText = "Укажите транспортное средство и средний расход топлива";
            this.pageTransport.Name = "pageTransport";
            this.pageTransport.Size = new System.Drawing.Size(558, 236);
            this.pageTransport.Text = "Выбор транспортного средства";
            // 
            // transportSelect1
            // 
            this.transportSelect1.DataSource = null;
            this.transportSelect1.Dock = System.Windows.Forms.DockStyle.Top;
            this.transportSelect1.Location = new System.Drawing.Point(0, 0);
            this.transportSelect1.Name = "transportSelect1";
            this.transportSelect1.ShowAvg = false;
            this.transportSelect1.ShowFuel = false;
            this.transportSelect1.Size = new System.Drawing.Size(558, 233);
            this.transportSelect1.TabIndex = 0;
            this.transportSelect1.SelectionChanged += new System.EventHandler(this.transportSelect1_SelectionChanged);
            // 
            // wizardPage1
            // 
            this.wizardPage1.Controls.Add(this.chkCalibrate);
            this.wizardPage1.Controls.Add(this.cmbPeriod);
            this.wizardPage1.DescriptionText = "Укажите тип графика по аналоговому входу";
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(558, 236);
            this.wizardPage1.Text = "Выбор типа графика";
            // 
            // cmbPeriod
            // 
            this.cmbPeriod.EditValue = 0;
            this.cmbPeriod.Location = new System.Drawing.Point(283, 213);
            this.cmbPeriod.Name = "cmbPeriod";
            this.cmbPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPeriod.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Исходные значения", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Датчик температуры", 1, -1)});
            this.cmbPeriod.Size = new System.Drawing.Size(272, 20);
            this.cmbPeriod.TabIndex = 8;
            this.cmbPeriod.Visible = false;
            // 
            // chkCalibrate
            // 
            this.chkCalibrate.EditValue = true;
            this.chkCalibrate.Location = new System.Drawing.Point(3, 3);
            this.chkCalibrate.Name = "chkCalibrate";
            this.chkCalibrate.Properties.Caption = "Использовать тарировку";
            this.chkCalibrate.Size = new System.Drawing.Size(190, 19);
            this.chkCalibrate.TabIndex = 27;
            // 
            // AnalogTransportWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 381);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnalogTransportWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Отчет по датчику температуры";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.pagePeriod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.completionWizardPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            this.pageTransport.ResumeLayout(false);
            this.wizardPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalibrate.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
