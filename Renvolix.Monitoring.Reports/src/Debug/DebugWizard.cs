/*
 * A wizard dialog collects a report period, a set of vehicles and, optionally, an alarm outage
 * length in minutes. The caller passes the vehicle list to the constructor and reads the results
 * from the public properties after Finish. The pages run welcome, period, transport, then
 * completion. The period page must validate before the user can move on. The transport page
 * enables Next only once something is selected. On reaching the completion page, a read-only
 * summary of the choices is written into the memo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Renvolix.Monitoring.Reports.Data;
using GMap.NET;

namespace Renvolix.Monitoring.Reports.Debug
{
    public class DebugWizard : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraWizard.WizardControl wizardControl1;
		private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
		private DevExpress.XtraWizard.WizardPage pagePeriod;
		private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
		private Renvolix.Monitoring.Reports.Selectors.PeriodSelect periodSelector1;
		private DevExpress.XtraWizard.WizardPage pageTransport;
		private Renvolix.Monitoring.Reports.Selectors.TransportSelect transportSelect1;
		private DevExpress.XtraEditors.MemoEdit txtMemo;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.SpinEdit txtParking;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		public DevExpress.XtraEditors.GroupControl groupControl1;
		
		/// <summary>
		/// Together with DateFrom, DateTo and Duration, this is set only in
		/// wizardControl1_FinishClick, so it holds its default until Finish is clicked.
		/// </summary>
		public List<TransportSelector> SelectedTransports { get; set; }
		public DateTime DateFrom { get; set; }
		public DateTime DateTo { get; set; }
		public int Duration { get; set; }

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent must run first: it assigns fixed designer dates, which the next
		/// lines replace with today 00:00 to tomorrow 00:00.
		/// </summary>
		public DebugWizard(List<TransportSelector> list)
		{
			InitializeComponent();
			this.transportSelect1.DataSource = list;

			this.periodSelector1.DateFrom = DateTime.Today;
			this.periodSelector1.DateTo = DateTime.Today.AddDays(1);
		}

        private void wizardControl1_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
		{
			// The summary is rebuilt from scratch each time the completion page is entered, so
			// going Back and changing a choice refreshes it.
			if (e.Page == this.completionWizardPage1)
			{
				this.txtMemo.Text = String.Format("Отчетный период: с {0:dd.MM.yyyy HH:mm} по {1:dd.MM.yyyy HH:mm}\r\n", 
					this.periodSelector1.DateFrom, this.periodSelector1.DateTo);

				// The outage group is hidden by the designer; its line is added only if a caller
				// has made the public groupControl1 visible.
				if (this.groupControl1.Visible)
				{
				this.txtMemo.Text += "Отключение МТ более:" + Convert.ToInt32(this.txtParking.EditValue).ToString() + 
				                     " минут\r\n";
				}
                this.txtMemo.Text += "Транспортные средства:\r\n";

				foreach(var p in this.transportSelect1.SelectedTransports)
					this.txtMemo.Text += " - " + p.Name + "\r\n";
					
			}
		}

		private void transportSelect1_SelectionChanged(object sender, EventArgs e)
		{
			// The designer starts this page with Next disabled; this re-enables it only while at
			// least one vehicle is selected.
			this.pageTransport.AllowNext = (this.transportSelect1.SelectedTransports.Count > 0);
		}

        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
		{
			this.SelectedTransports	= this.transportSelect1.SelectedTransports;
			this.DateFrom = this.periodSelector1.DateFrom;
			this.DateTo = this.periodSelector1.DateTo;
			// This is read even when the outage group is hidden, so Duration is then the spin
			// edit's default of 5 (its range is 1 to 100000).
			this.Duration = Convert.ToInt32(this.txtParking.EditValue);
		}

        private void pagePeriod_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
		{
			// Setting e.Valid to false keeps the wizard on the period page.
			e.Valid = this.periodSelector1.Validate();
		}

		#region Код, автоматически созданный конструктором форм Windows

		/// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Обязательный метод для поддержки конструктора - не изменяйте 
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
        private void InitializeComponent()
		{
			wizardControl1 = new DevExpress.XtraWizard.WizardControl();
			welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
			pagePeriod = new DevExpress.XtraWizard.WizardPage();
			groupControl1 = new DevExpress.XtraEditors.GroupControl();
			txtParking = new DevExpress.XtraEditors.SpinEdit();
			labelControl2 = new DevExpress.XtraEditors.LabelControl();
			labelControl3 = new DevExpress.XtraEditors.LabelControl();
			labelControl1 = new DevExpress.XtraEditors.LabelControl();
			groupControl2 = new DevExpress.XtraEditors.GroupControl();
			periodSelector1 = new Renvolix.Monitoring.Reports.Selectors.PeriodSelect();
			completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
			txtMemo = new DevExpress.XtraEditors.MemoEdit();
			pageTransport = new DevExpress.XtraWizard.WizardPage();
			transportSelect1 = new Renvolix.Monitoring.Reports.Selectors.TransportSelect();
			((System.ComponentModel.ISupportInitialize)(wizardControl1)).BeginInit();
			wizardControl1.SuspendLayout();
			pagePeriod.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
			groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(txtParking.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(groupControl2)).BeginInit();
			groupControl2.SuspendLayout();
			completionWizardPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(txtMemo.Properties)).BeginInit();
			pageTransport.SuspendLayout();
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
			this.wizardControl1.FinishText = "Готово";
			this.wizardControl1.Name = "wizardControl1";
			this.wizardControl1.NextText = "&Далее >";
			this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.pagePeriod,
            this.pageTransport,
            this.completionWizardPage1});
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
			this.pagePeriod.DescriptionText = "Укажите интересующий Вас период времени";
			this.pagePeriod.Name = "pagePeriod";
			this.pagePeriod.Size = new System.Drawing.Size(558, 236);
			this.pagePeriod.Text = "Выбор отчетного периода";
			this.pagePeriod.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pagePeriod_PageValidating);
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.txtParking);
			this.groupControl1.Controls.Add(this.labelControl2);
			this.groupControl1.Controls.Add(this.labelControl3);
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(0, 106);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(558, 130);
			this.groupControl1.TabIndex = 9;
			this.groupControl1.Text = "Продолжительность отключения МТ";
			this.groupControl1.Visible = false;
			// 
			// txtParking
			// 
			this.txtParking.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.txtParking.Location = new System.Drawing.Point(115, 26);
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
			this.labelControl2.Size = new System.Drawing.Size(491, 13);
			this.labelControl2.TabIndex = 10;
			this.labelControl2.Text = "Укажите продолжительность времени отключения МТ, которое следует считать «тревожн" +
    "ым»";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(187, 29);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(30, 13);
			this.labelControl3.TabIndex = 8;
			this.labelControl3.Text = "минут";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(7, 29);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(102, 13);
			this.labelControl1.TabIndex = 4;
			this.labelControl1.Text = "Отключение: более";
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.periodSelector1);
			this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupControl2.Location = new System.Drawing.Point(0, 0);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(558, 106);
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
			this.periodSelector1.Size = new System.Drawing.Size(330, 84);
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
			this.transportSelect1.DataSource = null;
			this.transportSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.transportSelect1.Location = new System.Drawing.Point(0, 0);
			this.transportSelect1.Name = "transportSelect1";
			this.transportSelect1.ShowFuel = false;
			this.transportSelect1.Size = new System.Drawing.Size(558, 236);
			this.transportSelect1.TabIndex = 0;
			this.transportSelect1.SelectionChanged += new System.EventHandler(this.transportSelect1_SelectionChanged);
			// 
			// DebugWizard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(590, 381);
			this.Controls.Add(this.wizardControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DebugWizard";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Отчет по перемещению транспортных средств";
			((System.ComponentModel.ISupportInitialize)(wizardControl1)).EndInit();
			wizardControl1.ResumeLayout(false);
			pagePeriod.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
			groupControl1.ResumeLayout(false);
			groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(txtParking.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(groupControl2)).EndInit();
			groupControl2.ResumeLayout(false);
			completionWizardPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(txtMemo.Properties)).EndInit();
			pageTransport.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

	}

}
