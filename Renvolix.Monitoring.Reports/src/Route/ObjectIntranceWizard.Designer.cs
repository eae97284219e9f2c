using Renvolix.Monitoring.Core.b2b_report;
using Renvolix.Monitoring.Reports.Selectors;
namespace Renvolix.Monitoring.Reports.Route
{
    partial class ObjectIntranceWizard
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
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.periodSelector1 = new PeriodSelect();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.pageObject = new DevExpress.XtraWizard.WizardPage();
            this.objectSelect1 = new ObjectSelect();
            this.wizardPage1 = new DevExpress.XtraWizard.WizardPage();
            this.transportSelect1 = new Renvolix.Monitoring.Reports.Selectors.TransportSelect();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.pagePeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.completionWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            this.pageObject.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.AllowTransitionAnimation = false;
            this.wizardControl1.CancelText = "Отмена";
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.pagePeriod);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.pageObject);
            this.wizardControl1.Controls.Add(this.wizardPage1);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.FinishText = "Готово";
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.NextText = "&Далее >";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.pagePeriod,
            this.pageObject,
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
            this.periodSelector1.Location = new System.Drawing.Point(2, 22);
            this.periodSelector1.Name = "periodSelector1";
            this.periodSelector1.Size = new System.Drawing.Size(330, 212);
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
            // pageObject
            // 
            this.pageObject.AllowNext = false;
            this.pageObject.Controls.Add(this.objectSelect1);
            this.pageObject.DescriptionText = "Укажите объекты, по которым Вы хотите получить статистику";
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
            // wizardPage1
            // 
            this.wizardPage1.Controls.Add(this.transportSelect1);
            this.wizardPage1.DescriptionText = "Укажите ТС, по которым вы хотите получить статистику";
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(558, 236);
            this.wizardPage1.Text = "Выбор транспортного средства";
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
            // ObjectIntranceWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 381);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ObjectIntranceWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Контроль заезда транспортных средств в Объекты";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.pagePeriod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.completionWizardPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            this.pageObject.ResumeLayout(false);
            this.wizardPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.WizardPage pagePeriod;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraWizard.WizardPage pageObject;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private PeriodSelect periodSelector1;
        private Renvolix.Monitoring.Reports.Selectors.ObjectSelect objectSelect1;
        private DevExpress.XtraWizard.WizardPage wizardPage1;
        private Renvolix.Monitoring.Reports.Selectors.TransportSelect transportSelect1;
    }
}
