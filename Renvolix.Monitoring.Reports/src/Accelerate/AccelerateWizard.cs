/*
 * Collects the parameters for a vehicle acceleration and braking report in a DevExpress wizard,
 * for the caller to read from its public properties. The pages run welcome, period and mode,
 * vehicles, then completion. The period page checks the dates and the speed thresholds before
 * moving on, and the vehicle page allows Next only while at least one vehicle is selected. The
 * completion page shows a summary, and Finish copies the selection, the dates and the computed
 * threshold into the properties.
 */
namespace Renvolix.Monitoring.Reports.Accelerate
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraWizard;    
    using Renvolix.Monitoring.Reports.Data;
    using Renvolix.Monitoring.Reports.Selectors;

    public class AccelerateWizard : DevExpress.XtraEditors.XtraForm
    {
        private WizardControl wizardControl1;
        private WelcomeWizardPage welcomeWizardPage1;
        private WizardPage pagePeriod;
        private CompletionWizardPage completionWizardPage1;
        private PeriodSelect periodSelector1;
        private WizardPage pageTransport;
        private Renvolix.Monitoring.Reports.Selectors.TransportSelect transportSelect1;
        private MemoEdit txtMemo;
        private CheckEdit chkAcceleratePos;
        private CheckEdit chkAccelerateNeg;
        private SpinEdit txtSpeedFromPos;
        private LabelControl labelControl1;
        private GroupControl groupControl1;
        private LabelControl labelControl2;
        private GroupControl groupControl2;
        private LabelControl labelControl4;
        private SpinEdit txtSpeedToPos;
        private LabelControl labelControl5;
        private SpinEdit txtTimePos;
        private LabelControl labelControl6;
        private LabelControl labelControl3;
        private LabelControl labelControl7;
        private SpinEdit txtTimeNeg;
        private LabelControl labelControl8;
        private SpinEdit txtSpeedToNeg;
        private LabelControl labelControl9;
        private SpinEdit txtSpeedFromNeg;
        private LabelControl labelControl10;
        private CheckEdit chkDiagram;

        private System.ComponentModel.IContainer components = null;

        public List<TransportSelector> SelectedTransports { get; set; }

        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }

        /// <summary>
        /// Threshold in m/s², set only on Finish and only for the acceleration or braking modes;
        /// otherwise it keeps its previous value, 0 by default.
        /// </summary>
        public double Accelerate { get; set; }

        /// <summary>
        /// Maps the radio state to 0 for acceleration, 1 for braking and 2 for anything else, which
        /// covers the hidden diagram radio or no selection. It reads the controls live, so it
        /// reflects the current state rather than a value saved on Finish.
        /// </summary>
        public int Type
        {
            get
            {
                if(chkAcceleratePos.Checked)
                    return 0;
                else if(chkAccelerateNeg.Checked)
                    return 1;
                else
                    return 2;
            }
        }

        /// <summary>
        /// Builds the mode line for the summary memo from the editors' current EditValue, so the
        /// text matches what is on screen.
        /// </summary>
        public string AccelerateType
        {
            get
            {
                if (chkAcceleratePos.Checked)
                    return string.Format("Резкое ускорение с {0} по {1} км/ч за {2} сек.", txtSpeedFromPos.EditValue, txtSpeedToPos.EditValue, txtTimePos.EditValue);
                else if (chkAccelerateNeg.Checked)
                    return string.Format("Резкое торможение с {0} по {1} км/ч за {2} сек.", txtSpeedFromNeg.EditValue, txtSpeedToNeg.EditValue, txtTimeNeg.EditValue);
                else
                    return "Графики ускорений и торможений";
            }
        }

        /// <summary>
        /// The designer sets fixed dates, so the period is replaced with today 00:00 to tomorrow
        /// 00:00. The three radios share RadioGroupIndex 0, so checking acceleration here makes it
        /// the only selected mode.
        /// </summary>
        public AccelerateWizard(List<TransportSelector> list)
        {
            InitializeComponent();

            transportSelect1.DataSource = list;
            periodSelector1.DateFrom = DateTime.Today;
            periodSelector1.DateTo = DateTime.Today.AddDays(1);
            chkAcceleratePos.Checked = true;
        }

        private void wizardControl1_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            // The memo is rebuilt from scratch on each visit to the completion page, so going back
            // and changing a choice refreshes the summary.
            if (e.Page == completionWizardPage1)
            {
                txtMemo.Text = string.Format("Отчетный период: с {0:dd.MM.yyyy HH:mm} по {1:dd.MM.yyyy HH:mm}\r\n",
                    periodSelector1.DateFrom, periodSelector1.DateTo);
                txtMemo.Text += "Режим контроля: " + AccelerateType + "\r\n\r\n";
                txtMemo.Text += "Транспортные средства:\r\n";
                foreach (TransportSelector transport in transportSelect1.SelectedTransports)
                {
                    txtMemo.Text += " - " + transport.Name + "\r\n";
                }
            }
        }

        private void transportSelect1_SelectionChanged(object sender, EventArgs e)
        {
            // pageTransport starts with AllowNext false, so Next stays blocked until a selection
            // change leaves at least one vehicle chosen.
            pageTransport.AllowNext = transportSelect1.SelectedTransports.Count > 0;
        }

        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            SelectedTransports = transportSelect1.SelectedTransports;
            DateFrom = periodSelector1.DateFrom;
            DateTo = periodSelector1.DateTo;

            // Converts km/h to m/s, then divides by seconds; for example, 0 to 100 km/h in 5 s
            // gives 100*1000/3600/5 ≈ 5.56. Braking gives a negative value, such as 100 to 0 in 5
            // s ≈ -5.56. The time editors have MinValue 1, which keeps the divisor above zero.
            if (chkAcceleratePos.Checked)
                Accelerate = (double)((txtSpeedToPos.Value - txtSpeedFromPos.Value) * 1000 / 3600 / txtTimePos.Value);
            else if (chkAccelerateNeg.Checked)
                Accelerate = (double)((txtSpeedToNeg.Value - txtSpeedFromNeg.Value) * 1000 / 3600 / txtTimeNeg.Value);
        }

        /// <summary>
        /// Wired to all three radios, this enables only the editor row of the selected mode; with
        /// the diagram radio checked, both rows are disabled.
        /// </summary>
        private void SpeedTypeChanged(object sender, EventArgs e)
        {
            txtSpeedFromPos.Enabled = chkAcceleratePos.Checked;
            txtSpeedToPos.Enabled = chkAcceleratePos.Checked;
            txtTimePos.Enabled = chkAcceleratePos.Checked;

            txtSpeedFromNeg.Enabled = chkAccelerateNeg.Checked;
            txtSpeedToNeg.Enabled = chkAccelerateNeg.Checked;
            txtTimeNeg.Enabled = chkAccelerateNeg.Checked;
        }

        private void pagePeriod_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // The speed checks run only after the period passes validation. Acceleration needs
            // from < to and braking needs from > to, so equal speeds are rejected in both modes.
            e.Valid = periodSelector1.Validate();
            if (e.Valid && chkAcceleratePos.Checked && txtSpeedFromPos.Value >= txtSpeedToPos.Value)
            {
                e.Valid = false;
                e.ErrorText = "Начальная скорость не может превышать конечную.";
            }
            if (e.Valid && chkAccelerateNeg.Checked && txtSpeedFromNeg.Value <= txtSpeedToNeg.Value)
            {
                e.Valid = false;
                e.ErrorText = "Конечная скорость не может превышать начальную.";
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when it was created; the child controls are
            // released through base.Dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.pagePeriod = new DevExpress.XtraWizard.WizardPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkDiagram = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtTimeNeg = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtSpeedToNeg = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtSpeedFromNeg = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtTimePos = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtSpeedToPos = new DevExpress.XtraEditors.SpinEdit();
            this.chkAcceleratePos = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkAccelerateNeg = new DevExpress.XtraEditors.CheckEdit();
            this.txtSpeedFromPos = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.periodSelector1 = new Renvolix.Monitoring.Reports.Selectors.PeriodSelect();
            this.pageTransport = new DevExpress.XtraWizard.WizardPage();
            this.transportSelect1 = new Renvolix.Monitoring.Reports.Selectors.TransportSelect();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.pagePeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiagram.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeNeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpeedToNeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpeedFromNeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimePos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpeedToPos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAcceleratePos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAccelerateNeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpeedFromPos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.pageTransport.SuspendLayout();
            this.completionWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.AllowTransitionAnimation = false;
            this.wizardControl1.CancelButtonCausesValidation = false;
            this.wizardControl1.CancelText = "Отмена";
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.pagePeriod);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.pageTransport);
            this.wizardControl1.FinishText = "Готово";
            this.wizardControl1.HelpButtonCausesValidation = false;
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.NextText = "&Далее >";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.pagePeriod,
            this.pageTransport,
            this.completionWizardPage1});
            this.wizardControl1.PreviousButtonCausesValidation = false;
            this.wizardControl1.PreviousText = "< &Назад";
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
            this.pagePeriod.Controls.Add(this.groupControl1);
            this.pagePeriod.Controls.Add(this.groupControl2);
            this.pagePeriod.DescriptionText = "Укажите интересующий Вас период времени и режим контроля скорости";
            this.pagePeriod.Name = "pagePeriod";
            this.pagePeriod.Size = new System.Drawing.Size(558, 236);
            this.pagePeriod.Text = "Выбор отчетного периода и режима контроля скорости";
            this.pagePeriod.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pagePeriod_PageValidating);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkDiagram);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.txtTimeNeg);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.txtSpeedToNeg);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.txtSpeedFromNeg);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtTimePos);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtSpeedToPos);
            this.groupControl1.Controls.Add(this.chkAcceleratePos);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.chkAccelerateNeg);
            this.groupControl1.Controls.Add(this.txtSpeedFromPos);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 127);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(558, 109);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Режим контроля";
            // 
            // chkDiagram
            // 
            this.chkDiagram.Location = new System.Drawing.Point(5, 83);
            this.chkDiagram.Name = "chkDiagram";
            this.chkDiagram.Properties.Caption = "Графики ускорений и торможений";
            this.chkDiagram.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkDiagram.Properties.RadioGroupIndex = 0;
            this.chkDiagram.Size = new System.Drawing.Size(206, 19);
            this.chkDiagram.TabIndex = 21;
            this.chkDiagram.TabStop = false;
            this.chkDiagram.Visible = false;
            this.chkDiagram.CheckedChanged += new System.EventHandler(this.SpeedTypeChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(418, 60);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(17, 13);
            this.labelControl3.TabIndex = 20;
            this.labelControl3.Text = "сек";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(337, 61);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(11, 13);
            this.labelControl7.TabIndex = 19;
            this.labelControl7.Text = "за";
            // 
            // txtTimeNeg
            // 
            this.txtTimeNeg.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtTimeNeg.Location = new System.Drawing.Point(355, 57);
            this.txtTimeNeg.Name = "txtTimeNeg";
            this.txtTimeNeg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTimeNeg.Properties.IsFloatValue = false;
            this.txtTimeNeg.Properties.Mask.EditMask = "N00";
            this.txtTimeNeg.Properties.MaxValue = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.txtTimeNeg.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtTimeNeg.Size = new System.Drawing.Size(57, 20);
            this.txtTimeNeg.TabIndex = 18;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(143, 61);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(5, 13);
            this.labelControl8.TabIndex = 17;
            this.labelControl8.Text = "с";
            // 
            // txtSpeedToNeg
            // 
            this.txtSpeedToNeg.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSpeedToNeg.Location = new System.Drawing.Point(235, 58);
            this.txtSpeedToNeg.Name = "txtSpeedToNeg";
            this.txtSpeedToNeg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSpeedToNeg.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtSpeedToNeg.Properties.IsFloatValue = false;
            this.txtSpeedToNeg.Properties.Mask.EditMask = "N00";
            this.txtSpeedToNeg.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtSpeedToNeg.Size = new System.Drawing.Size(57, 20);
            this.txtSpeedToNeg.TabIndex = 16;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(217, 60);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(12, 13);
            this.labelControl9.TabIndex = 15;
            this.labelControl9.Text = "по";
            // 
            // txtSpeedFromNeg
            // 
            this.txtSpeedFromNeg.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtSpeedFromNeg.Location = new System.Drawing.Point(154, 58);
            this.txtSpeedFromNeg.Name = "txtSpeedFromNeg";
            this.txtSpeedFromNeg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSpeedFromNeg.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtSpeedFromNeg.Properties.IsFloatValue = false;
            this.txtSpeedFromNeg.Properties.Mask.EditMask = "N00";
            this.txtSpeedFromNeg.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtSpeedFromNeg.Size = new System.Drawing.Size(57, 20);
            this.txtSpeedFromNeg.TabIndex = 13;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(298, 61);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(22, 13);
            this.labelControl10.TabIndex = 14;
            this.labelControl10.Text = "км/ч";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(418, 34);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(17, 13);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "сек";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(337, 35);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(11, 13);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "за";
            // 
            // txtTimePos
            // 
            this.txtTimePos.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtTimePos.Location = new System.Drawing.Point(355, 31);
            this.txtTimePos.Name = "txtTimePos";
            this.txtTimePos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTimePos.Properties.IsFloatValue = false;
            this.txtTimePos.Properties.Mask.EditMask = "N00";
            this.txtTimePos.Properties.MaxValue = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.txtTimePos.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtTimePos.Size = new System.Drawing.Size(57, 20);
            this.txtTimePos.TabIndex = 10;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(143, 35);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(5, 13);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "с";
            // 
            // txtSpeedToPos
            // 
            this.txtSpeedToPos.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtSpeedToPos.Location = new System.Drawing.Point(235, 32);
            this.txtSpeedToPos.Name = "txtSpeedToPos";
            this.txtSpeedToPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSpeedToPos.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtSpeedToPos.Properties.IsFloatValue = false;
            this.txtSpeedToPos.Properties.Mask.EditMask = "N00";
            this.txtSpeedToPos.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtSpeedToPos.Size = new System.Drawing.Size(57, 20);
            this.txtSpeedToPos.TabIndex = 7;
            // 
            // chkAcceleratePos
            // 
            this.chkAcceleratePos.Location = new System.Drawing.Point(5, 32);
            this.chkAcceleratePos.Name = "chkAcceleratePos";
            this.chkAcceleratePos.Properties.Caption = "Резкое ускорение";
            this.chkAcceleratePos.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkAcceleratePos.Properties.RadioGroupIndex = 0;
            this.chkAcceleratePos.Size = new System.Drawing.Size(116, 19);
            this.chkAcceleratePos.TabIndex = 1;
            this.chkAcceleratePos.TabStop = false;
            this.chkAcceleratePos.EditValueChanged += new System.EventHandler(this.SpeedTypeChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(217, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "по";
            // 
            // chkAccelerateNeg
            // 
            this.chkAccelerateNeg.Location = new System.Drawing.Point(5, 58);
            this.chkAccelerateNeg.Name = "chkAccelerateNeg";
            this.chkAccelerateNeg.Properties.Caption = "Резкое торможение";
            this.chkAccelerateNeg.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkAccelerateNeg.Properties.RadioGroupIndex = 0;
            this.chkAccelerateNeg.Size = new System.Drawing.Size(150, 19);
            this.chkAccelerateNeg.TabIndex = 2;
            this.chkAccelerateNeg.TabStop = false;
            this.chkAccelerateNeg.EditValueChanged += new System.EventHandler(this.SpeedTypeChanged);
            // 
            // txtSpeedFromPos
            // 
            this.txtSpeedFromPos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSpeedFromPos.Location = new System.Drawing.Point(154, 32);
            this.txtSpeedFromPos.Name = "txtSpeedFromPos";
            this.txtSpeedFromPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSpeedFromPos.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtSpeedFromPos.Properties.IsFloatValue = false;
            this.txtSpeedFromPos.Properties.Mask.EditMask = "N00";
            this.txtSpeedFromPos.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtSpeedFromPos.Size = new System.Drawing.Size(57, 20);
            this.txtSpeedFromPos.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(298, 35);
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
            this.periodSelector1.Location = new System.Drawing.Point(2, 20);
            this.periodSelector1.Name = "periodSelector1";
            this.periodSelector1.Size = new System.Drawing.Size(330, 105);
            this.periodSelector1.TabIndex = 0;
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
            this.transportSelect1.DataSource = null;
            this.transportSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transportSelect1.Location = new System.Drawing.Point(0, 0);
            this.transportSelect1.Name = "transportSelect1";
            this.transportSelect1.ShowFuel = false;
            this.transportSelect1.Size = new System.Drawing.Size(558, 236);
            this.transportSelect1.TabIndex = 0;
            this.transportSelect1.SelectionChanged += new System.EventHandler(this.transportSelect1_SelectionChanged);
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
            // AccelerateWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 381);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AccelerateWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Отчет по ускорению / торможению транспортных средств";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.pagePeriod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiagram.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeNeg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpeedToNeg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpeedFromNeg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimePos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpeedToPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAcceleratePos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAccelerateNeg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpeedFromPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.pageTransport.ResumeLayout(false);
            this.completionWizardPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
