namespace Renvolix.Monitoring.Reports.StopInZone
{
    partial class StopInZoneWizard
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.pagePeriod = new DevExpress.XtraWizard.WizardPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtParking = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.periodSelect1 = new Renvolix.Monitoring.Reports.Selectors.PeriodSelect();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.pageTransport = new DevExpress.XtraWizard.WizardPage();
            this.transportSelect1 = new Renvolix.Monitoring.Reports.Selectors.TransportSelect();
            this.pageObject = new DevExpress.XtraWizard.WizardPage();
            this.objectSelect1 = new Renvolix.Monitoring.Reports.Selectors.ObjectSelect();
            this.needSortedByEntryDate = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.pagePeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.completionWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            this.pageTransport.SuspendLayout();
            this.pageObject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.needSortedByEntryDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.pagePeriod);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.pageTransport);
            this.wizardControl1.Controls.Add(this.pageObject);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.FinishText = "Готово";
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.pagePeriod,
            this.pageTransport,
            this.pageObject,
            this.completionWizardPage1});
            this.wizardControl1.Size = new System.Drawing.Size(590, 381);
            this.wizardControl1.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.IntroductionText = "Зададим Вам несколько вопросов необходымых для формирования отчета";
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(373, 202);
            this.welcomeWizardPage1.Text = "Добро пожаловать в формирователь отчета по стоянке на объекте";
            // 
            // pagePeriod
            // 
            this.pagePeriod.Controls.Add(this.groupControl2);
            this.pagePeriod.Controls.Add(this.groupControl1);
            this.pagePeriod.DescriptionText = "Укажите интересующий Вас период времени";
            this.pagePeriod.Name = "pagePeriod";
            this.pagePeriod.Size = new System.Drawing.Size(558, 236);
            this.pagePeriod.Text = "Выбор отчетного периода";
            this.pagePeriod.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pagePeriod_PageValidating);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.txtParking);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl2.Location = new System.Drawing.Point(0, 127);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(558, 109);
            this.groupControl2.TabIndex = 11;
            this.groupControl2.Text = "Продолжительность стоянки";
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
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.needSortedByEntryDate);
            this.groupControl1.Controls.Add(this.periodSelect1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(558, 128);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Отчетный период";
            // 
            // periodSelect1
            // 
            this.periodSelect1.DateFrom = new System.DateTime(2017, 1, 23, 0, 0, 0, 0);
            this.periodSelect1.DateTo = new System.DateTime(2017, 1, 24, 0, 0, 0, 0);
            this.periodSelect1.Location = new System.Drawing.Point(5, 24);
            this.periodSelect1.Name = "periodSelect1";
            this.periodSelect1.Size = new System.Drawing.Size(330, 104);
            this.periodSelect1.TabIndex = 0;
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
            this.transportSelect1.ShowFuel = true;
            this.transportSelect1.Size = new System.Drawing.Size(558, 236);
            this.transportSelect1.TabIndex = 0;
            this.transportSelect1.SelectionChanged += new System.EventHandler(this.transportSelect1_SelectionChanged);
            // 
            // pageObject
            // 
            this.pageObject.AllowNext = false;
            this.pageObject.Controls.Add(this.objectSelect1);
            this.pageObject.DescriptionText = "Укажите объект";
            this.pageObject.Name = "pageObject";
            this.pageObject.Size = new System.Drawing.Size(558, 236);
            this.pageObject.Text = "Выбор объекта";
            // 
            // objectSelect1
            // 
            this.objectSelect1.DataSource = null;
            this.objectSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectSelect1.Location = new System.Drawing.Point(0, 0);
            this.objectSelect1.Name = "objectSelect1";
            this.objectSelect1.Size = new System.Drawing.Size(558, 236);
            this.objectSelect1.TabIndex = 0;
            this.objectSelect1.SelectionChanged += new System.EventHandler(this.objectSelect1_SelectionChanged);
            // 
            // needSortedByEntryDate
            // 
            this.needSortedByEntryDate.Location = new System.Drawing.Point(27, 80);
            this.needSortedByEntryDate.Name = "needSortedByEntryDate";
            this.needSortedByEntryDate.Properties.Caption = "Сортировать по дате (время приезда)";
            this.needSortedByEntryDate.Size = new System.Drawing.Size(219, 19);
            this.needSortedByEntryDate.TabIndex = 1;
            // 
            // StopInZoneWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 381);
            this.Controls.Add(this.wizardControl1);
            this.Name = "StopInZoneWizard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Отчет по превышения времени стоянки";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.pagePeriod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.completionWizardPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            this.pageTransport.ResumeLayout(false);
            this.pageObject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.needSortedByEntryDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.WizardPage pagePeriod;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Renvolix.Monitoring.Reports.Selectors.PeriodSelect periodSelect1;
        private DevExpress.XtraWizard.WizardPage pageTransport;
        private Renvolix.Monitoring.Reports.Selectors.TransportSelect transportSelect1;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SpinEdit txtParking;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraWizard.WizardPage pageObject;
        private Renvolix.Monitoring.Reports.Selectors.ObjectSelect objectSelect1;
        private DevExpress.XtraEditors.CheckEdit needSortedByEntryDate;
    }
}
