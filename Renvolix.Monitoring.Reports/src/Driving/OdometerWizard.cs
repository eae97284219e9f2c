/*
 * Collects the parameters for a mileage report in a modal wizard dialog: a reporting period, one
 * or more vehicles and a fuel price. The pages run in the order welcome, period, vehicles, extra
 * parameters, completion. The period page will not move on until the period selector validates,
 * and the vehicle page keeps Next disabled until something is selected. The choices are copied
 * into the public properties only when Finish is clicked, so callers should read them after the
 * dialog closes that way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Renvolix.Monitoring.Reports.Data;

namespace Renvolix.Monitoring.Reports.Driving {
    public class OdometerWizard : XtraForm {
        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.WizardPage pagePeriod;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private Renvolix.Monitoring.Reports.Selectors.PeriodSelect periodSelector1;
        private DevExpress.XtraWizard.WizardPage pageTransport;
        private Renvolix.Monitoring.Reports.Selectors.TransportSelect transportSelect1;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        /// <summary>
        /// These four properties keep their default values until the Finish click copies the
        /// wizard's choices into them.
        /// </summary>
        public List<TransportSelector> SelectedTransports { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public float Amount { get; set; }
        private WizardPage wizardPage1;
        private DevExpress.XtraEditors.SpinEdit txtFuelAmount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer's fixed dates are replaced by a one-day period, from today's midnight to
        /// tomorrow's midnight.
        /// </summary>
        public OdometerWizard(List<TransportSelector> list) {
            InitializeComponent();
            transportSelect1.DataSource = list;
            periodSelector1.DateFrom = DateTime.Today;
            periodSelector1.DateTo = DateTime.Today.AddDays(1);
        }

        /// <summary>
        /// The summary is rebuilt from scratch each time the completion page is shown, so going
        /// back and editing a value refreshes it. It reads the controls directly, because the
        /// public properties are not filled until Finish.
        /// </summary>
        private void wizardControl1_SelectedPageChanged(object sender, WizardPageChangedEventArgs e) {
            if (e.Page == completionWizardPage1) {
                txtMemo.Text = string.Format("Отчетный период: с {0:dd.MM.yyyy HH:mm} по {1:dd.MM.yyyy HH:mm}\r\n", periodSelector1.DateFrom, periodSelector1.DateTo);
                txtMemo.Text += string.Format("Стоимость за литр: с {0:0.0}\r\n", txtFuelAmount.Value);
                txtMemo.Text += "Транспортные средства:\r\n";
                foreach (TransportSelector item in transportSelect1.SelectedTransports) {
                    txtMemo.Text += " - " + item.Name + "\r\n";
                }
            }
        }

        /// <summary>
        /// The vehicle page starts with Next disabled, so the user cannot pass it until this
        /// handler sees at least one selected vehicle.
        /// </summary>
        private void transportSelect1_SelectionChanged(object sender, EventArgs e) {
            pageTransport.AllowNext = transportSelect1.SelectedTransports.Count > 0;
        }

        /// <summary>
        /// The handler never sets e.Cancel, so Finish always goes ahead. The spin editor's decimal
        /// value, which starts at 40 and is capped at 1000, is narrowed to float.
        /// </summary>
        private void wizardControl1_FinishClick(object sender, CancelEventArgs e) {
            SelectedTransports = transportSelect1.SelectedTransports;
            DateFrom = periodSelector1.DateFrom;
            DateTo = periodSelector1.DateTo;
            Amount = Convert.ToSingle(txtFuelAmount.Value);
        }

        private void pagePeriod_PageValidating(object sender, WizardPageValidatingEventArgs e) {
            // The wizard leaves the period page only if the selector's Validate returns true.
            e.Valid = periodSelector1.Validate();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtFuelAmount = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.pagePeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.completionWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            this.pageTransport.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuelAmount.Properties)).BeginInit();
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
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(558, 127);
            this.groupControl2.TabIndex = 8;
            this.groupControl2.Text = "Отчетный период";
            // 
            // periodSelector1
            // 
            this.periodSelector1.DateFrom = new System.DateTime(2009, 8, 4, 0, 0, 0, 0);
            this.periodSelector1.DateTo = new System.DateTime(2009, 8, 5, 0, 0, 0, 0);
            this.periodSelector1.Dock = System.Windows.Forms.DockStyle.Left;
            this.periodSelector1.Location = new System.Drawing.Point(2, 21);
            this.periodSelector1.Name = "periodSelector1";
            this.periodSelector1.Size = new System.Drawing.Size(330, 104);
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
            // 
            // pageTransport
            // 
            this.pageTransport.AllowNext = false;
            this.pageTransport.Controls.Add(this.transportSelect1);
            this.pageTransport.DescriptionText = "Укажите транспортное средство";
            this.pageTransport.Name = "pageTransport";
            this.pageTransport.Size = new System.Drawing.Size(558, 236);
            this.pageTransport.Text = "Выбор транспортного средства";
            // 
            // transportSelect1
            // 
            this.transportSelect1.AllowMultiSelection = true;
            this.transportSelect1.DataSource = null;
            this.transportSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transportSelect1.Location = new System.Drawing.Point(0, 0);
            this.transportSelect1.Name = "transportSelect1";
            this.transportSelect1.ShowAvg = false;
            this.transportSelect1.ShowFuel = false;
            this.transportSelect1.Size = new System.Drawing.Size(558, 236);
            this.transportSelect1.TabIndex = 0;
            this.transportSelect1.SelectionChanged += new System.EventHandler(this.transportSelect1_SelectionChanged);
            // 
            // wizardPage1
            // 
            this.wizardPage1.Controls.Add(this.labelControl1);
            this.wizardPage1.Controls.Add(this.txtFuelAmount);
            this.wizardPage1.DescriptionText = "Укажите стоимость топлива. Средний расход и значения одометра можно ввести в карт" +
    "очке транспортного средства.";
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(558, 236);
            this.wizardPage1.Text = "Дополнительные параметры";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(116, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Стоимость топлива, р.";
            // 
            // txtFuelAmount
            // 
            this.txtFuelAmount.EditValue = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.txtFuelAmount.Location = new System.Drawing.Point(125, 12);
            this.txtFuelAmount.Name = "txtFuelAmount";
            this.txtFuelAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFuelAmount.Properties.DisplayFormat.FormatString = "0.0";
            this.txtFuelAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtFuelAmount.Properties.EditFormat.FormatString = "0.0";
            this.txtFuelAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtFuelAmount.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.txtFuelAmount.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtFuelAmount.Size = new System.Drawing.Size(60, 20);
            this.txtFuelAmount.TabIndex = 13;
            // 
            // OdometerWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 381);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OdometerWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Отчет по одометру";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.pagePeriod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.completionWizardPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            this.pageTransport.ResumeLayout(false);
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuelAmount.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
