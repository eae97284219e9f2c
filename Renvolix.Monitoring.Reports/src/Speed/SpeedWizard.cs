/*
 * Collects speed-report settings in a modal wizard: a reporting period, a speed-control mode and a
 * set of transports. The period page will not advance unless the period is valid and, in interval
 * mode, the lower speed is below the upper. The transport page enables Next only while at least
 * one transport is selected. Entering the completion page rebuilds a text summary. Finish copies
 * the choices into the public properties, which the caller reads after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using Renvolix.Monitoring.Reports.Data;
using DevExpress.Data;
using Renvolix.Monitoring.Reports.Selectors;

namespace Renvolix.Monitoring.Reports.Speed
{
    public class SpeedWizard : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.WizardPage pagePeriod;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private Renvolix.Monitoring.Reports.Selectors.PeriodSelect periodSelector1;
        private DevExpress.XtraWizard.WizardPage pageTransport;
        private Renvolix.Monitoring.Reports.Selectors.TransportSelect transportSelect1;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraEditors.CheckEdit chkSpeedAbove;
        private DevExpress.XtraEditors.CheckEdit chkSpeedBetween;
        private DevExpress.XtraEditors.SpinEdit txtSpeedAbove;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit txtSpeedFrom;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit txtSpeedTo;
        private DevExpress.XtraEditors.CheckEdit chkDiagram;

        private System.ComponentModel.IContainer components = null;

        public List<TransportSelector> SelectedTransports { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public int SpeedFrom { get; set; }
        public int SpeedTo { get; set; }

        /// <summary>
        /// Gives 0 for "above" mode and 1 for "interval" mode. Any other state gives 2, for example
        /// when the hidden chkDiagram is checked.
        /// </summary>
        public int Type
        {
            get
            {
                if (chkSpeedAbove.Checked) return 0;
                else if (chkSpeedBetween.Checked) return 1;
                else return 2;
            }
        }

        public string SpeedType
        {
            get
            {
                // chkDiagram is tested first, so it takes precedence over the other two radio
                // buttons.
                return chkDiagram.Checked
                    ? "Графики скоростей"
                    : chkSpeedAbove.Checked
                        ? string.Format("Превышение скорости более {0} км/ч", txtSpeedAbove.EditValue)
                        : string.Format("Скорость в интервале от {0} до {1} км/ч",
                                                                txtSpeedFrom.EditValue, txtSpeedTo.EditValue);
            }
        }

        public SpeedWizard(List<TransportSelector> list)
        {
            InitializeComponent();
            // The transport list passed in becomes the selector's rows.
            this.transportSelect1.DataSource = list;
            periodSelector1.DateFrom = DateTime.Today;
            periodSelector1.DateTo = DateTime.Today.AddDays(1);
            // Setting Checked raises EditValueChanged, which runs SpeedTypeChanged, so only the
            // "above" spin editor starts enabled.
            chkSpeedAbove.Checked = true;
        }

        /// <summary>
        /// The summary is rebuilt from scratch on every entry to the completion page, so going back
        /// and changing the settings is reflected.
        /// </summary>
        private void wizardControl1_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            // Load the requested items to the completionWizardPage.
            if (e.Page == completionWizardPage1)
            {
                txtMemo.Text = string.Format("Отчетный период: с {0:dd.MM.yyyy HH:mm} по {1:dd.MM.yyyy HH:mm}\r\n",
                    periodSelector1.DateFrom, periodSelector1.DateTo);
                txtMemo.Text += "Контроль скорости: " + SpeedType + "\r\n\r\n";
                txtMemo.Text += "Транспортные средства:\r\n";
                foreach (var transport in transportSelect1.SelectedTransports)
                    txtMemo.Text += " - " + transport.Name + "\r\n";
                    
            }
        }

        private void transportSelect1_SelectionChanged(object sender, EventArgs e)
        {
            // Starts false in the designer; Next stays disabled until at least one transport is
            // selected.
            pageTransport.AllowNext = transportSelect1.SelectedTransports.Count > 0;
        }

        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            SelectedTransports = transportSelect1.SelectedTransports;
            DateFrom = periodSelector1.DateFrom;
            DateTo = periodSelector1.DateTo;
            // "Above" mode turns into an open-ended range: a threshold of 110 gives SpeedFrom =
            // 110 and SpeedTo = int.MaxValue. Interval mode with 0 and 40 gives 0 and 40. Any
            // other mode also takes the interval editors' values.
            SpeedFrom = chkSpeedAbove.Checked ? Convert.ToInt32(txtSpeedAbove.EditValue) : Convert.ToInt32(txtSpeedFrom.EditValue);
            SpeedTo = chkSpeedAbove.Checked ? int.MaxValue : Convert.ToInt32(txtSpeedTo.EditValue);
        }

        private void SpeedTypeChanged(object sender, EventArgs e)
        {
            txtSpeedAbove.Enabled = chkSpeedAbove.Checked;
            txtSpeedFrom.Enabled = chkSpeedBetween.Checked;
            txtSpeedTo.Enabled = chkSpeedBetween.Checked;
        }

        private void pagePeriod_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            e.Valid = periodSelector1.Validate();
            // Uses >=, so equal bounds such as 40 and 40 are rejected too. Speeds are only checked
            // once the period itself validates.
            if (e.Valid && chkSpeedBetween.Checked && txtSpeedFrom.Value >= txtSpeedTo.Value)
            {
                e.Valid = false;
                e.ErrorText = "Начальная скорость не может превышать конечную.";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Pages.AddRange sets the navigation order (welcome, period, transport, completion), not
        /// the order of Controls.Add. Each spin editor is integer-only, steps by 5 and is capped at
        /// 400.
        /// </summary>
        private void InitializeComponent()
        {
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.pagePeriod = new DevExpress.XtraWizard.WizardPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkDiagram = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtSpeedTo = new DevExpress.XtraEditors.SpinEdit();
            this.chkSpeedAbove = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkSpeedBetween = new DevExpress.XtraEditors.CheckEdit();
            this.txtSpeedFrom = new DevExpress.XtraEditors.SpinEdit();
            this.txtSpeedAbove = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.periodSelector1 = new Renvolix.Monitoring.Reports.Selectors.PeriodSelect();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.pageTransport = new DevExpress.XtraWizard.WizardPage();
            this.transportSelect1 = new Renvolix.Monitoring.Reports.Selectors.TransportSelect();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.pagePeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiagram.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpeedTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSpeedAbove.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSpeedBetween.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpeedFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpeedAbove.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.completionWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            this.pageTransport.SuspendLayout();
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
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.FinishText = "Готово";
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.NextText = "&Далее >";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.pagePeriod,
            this.pageTransport,
            this.completionWizardPage1});
            this.wizardControl1.PreviousText = "< &Назад";
            this.wizardControl1.Size = new System.Drawing.Size(590, 380);
            this.wizardControl1.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.IntroductionText = "Зададим Вам несколько вопросов необходымых для формирования отчета";
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.ProceedText = "Для продолжения, нажмите Далее";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(373, 224);
            this.welcomeWizardPage1.Text = "Добро пожаловать в формирователь отчета по пробегу";
            this.welcomeWizardPage1.Visible = false;
            // 
            // pagePeriod
            // 
            this.pagePeriod.AllowBack = false;
            this.pagePeriod.Controls.Add(this.groupControl1);
            this.pagePeriod.Controls.Add(this.groupControl2);
            this.pagePeriod.DescriptionText = "Укажите интересующий Вас период времени и режим контроля скорости";
            this.pagePeriod.Name = "pagePeriod";
            this.pagePeriod.Size = new System.Drawing.Size(558, 235);
            this.pagePeriod.Text = "Выбор отчетного периода и режима контроля скорости";
            this.pagePeriod.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pagePeriod_PageValidating);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkDiagram);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txtSpeedTo);
            this.groupControl1.Controls.Add(this.chkSpeedAbove);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.chkSpeedBetween);
            this.groupControl1.Controls.Add(this.txtSpeedFrom);
            this.groupControl1.Controls.Add(this.txtSpeedAbove);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 127);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(558, 108);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Режим контроля скорости";
            // 
            // chkDiagram
            // 
            this.chkDiagram.Location = new System.Drawing.Point(5, 83);
            this.chkDiagram.Name = "chkDiagram";
            this.chkDiagram.Properties.Caption = "Графики скоростей";
            this.chkDiagram.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkDiagram.Properties.RadioGroupIndex = 0;
            this.chkDiagram.Size = new System.Drawing.Size(150, 19);
            this.chkDiagram.TabIndex = 10;
            this.chkDiagram.TabStop = false;
            this.chkDiagram.Visible = false;
            this.chkDiagram.CheckedChanged += new System.EventHandler(this.SpeedTypeChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(171, 60);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 13);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "от";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(334, 61);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(22, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "км/ч";
            // 
            // txtSpeedTo
            // 
            this.txtSpeedTo.EditValue = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.txtSpeedTo.Location = new System.Drawing.Point(271, 57);
            this.txtSpeedTo.Name = "txtSpeedTo";
            this.txtSpeedTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSpeedTo.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtSpeedTo.Properties.IsFloatValue = false;
            this.txtSpeedTo.Properties.Mask.EditMask = "N00";
            this.txtSpeedTo.Properties.MaxValue = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.txtSpeedTo.Size = new System.Drawing.Size(57, 20);
            this.txtSpeedTo.TabIndex = 7;
            // 
            // chkSpeedAbove
            // 
            this.chkSpeedAbove.Location = new System.Drawing.Point(5, 32);
            this.chkSpeedAbove.Name = "chkSpeedAbove";
            this.chkSpeedAbove.Properties.Caption = "Превышение скорости более";
            this.chkSpeedAbove.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkSpeedAbove.Properties.RadioGroupIndex = 0;
            this.chkSpeedAbove.Size = new System.Drawing.Size(178, 19);
            this.chkSpeedAbove.TabIndex = 1;
            this.chkSpeedAbove.TabStop = false;
            this.chkSpeedAbove.EditValueChanged += new System.EventHandler(this.SpeedTypeChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(252, 60);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(13, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "до";
            // 
            // chkSpeedBetween
            // 
            this.chkSpeedBetween.Location = new System.Drawing.Point(5, 58);
            this.chkSpeedBetween.Name = "chkSpeedBetween";
            this.chkSpeedBetween.Properties.Caption = "Скорость в интервале";
            this.chkSpeedBetween.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkSpeedBetween.Properties.RadioGroupIndex = 0;
            this.chkSpeedBetween.Size = new System.Drawing.Size(150, 19);
            this.chkSpeedBetween.TabIndex = 2;
            this.chkSpeedBetween.TabStop = false;
            this.chkSpeedBetween.EditValueChanged += new System.EventHandler(this.SpeedTypeChanged);
            // 
            // txtSpeedFrom
            // 
            this.txtSpeedFrom.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSpeedFrom.Location = new System.Drawing.Point(189, 58);
            this.txtSpeedFrom.Name = "txtSpeedFrom";
            this.txtSpeedFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSpeedFrom.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtSpeedFrom.Properties.IsFloatValue = false;
            this.txtSpeedFrom.Properties.Mask.EditMask = "N00";
            this.txtSpeedFrom.Properties.MaxValue = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.txtSpeedFrom.Size = new System.Drawing.Size(57, 20);
            this.txtSpeedFrom.TabIndex = 5;
            // 
            // txtSpeedAbove
            // 
            this.txtSpeedAbove.EditValue = new decimal(new int[] {
            110,
            0,
            0,
            0});
            this.txtSpeedAbove.Location = new System.Drawing.Point(189, 32);
            this.txtSpeedAbove.Name = "txtSpeedAbove";
            this.txtSpeedAbove.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSpeedAbove.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtSpeedAbove.Properties.IsFloatValue = false;
            this.txtSpeedAbove.Properties.Mask.EditMask = "N00";
            this.txtSpeedAbove.Properties.MaxValue = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.txtSpeedAbove.Size = new System.Drawing.Size(57, 20);
            this.txtSpeedAbove.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(252, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(22, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "км/ч";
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
            this.periodSelector1.Location = new System.Drawing.Point(2, 22);
            this.periodSelector1.Name = "periodSelector1";
            this.periodSelector1.Size = new System.Drawing.Size(330, 103);
            this.periodSelector1.TabIndex = 0;
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Controls.Add(this.txtMemo);
            this.completionWizardPage1.FinishText = "Проверьте параметры отчета: ";
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.ProceedText = "Для формирования отчета нажмите Готово";
            this.completionWizardPage1.Size = new System.Drawing.Size(373, 247);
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
            this.pageTransport.Size = new System.Drawing.Size(558, 235);
            this.pageTransport.Text = "Выбор транспортного средства";
            // 
            // transportSelect1
            // 
            this.transportSelect1.DataSource = null;
            this.transportSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transportSelect1.Location = new System.Drawing.Point(0, 0);
            this.transportSelect1.Name = "transportSelect1";
            this.transportSelect1.ShowFuel = false;
            this.transportSelect1.Size = new System.Drawing.Size(558, 235);
            this.transportSelect1.TabIndex = 0;
            this.transportSelect1.SelectionChanged += new System.EventHandler(this.transportSelect1_SelectionChanged);
            // 
            // SpeedWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 380);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SpeedWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Отчет по контролю скоростного режима";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.pagePeriod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiagram.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpeedTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSpeedAbove.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSpeedBetween.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpeedFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpeedAbove.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.completionWizardPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            this.pageTransport.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
