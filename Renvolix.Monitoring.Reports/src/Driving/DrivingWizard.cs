/*
 * Builds a dialog wizard that collects report parameters for vehicle movement: a reporting period,
 * a minimum parking duration in minutes, and one or more vehicles from the list passed to the
 * constructor. The pages run welcome, period, vehicles, then a summary. The Finish handler copies
 * the choices into the public properties, so a caller reads them only after Finish. The parking
 * value is also saved to settings and becomes the next default.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Renvolix.Monitoring.Reports.Data;

namespace Renvolix.Monitoring.Reports.Driving
{
	public class DrivingWizard : XtraForm
	{
		private DevExpress.XtraWizard.WizardControl wizardControl1;
		private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
		private DevExpress.XtraWizard.WizardPage pagePeriod;
		private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
		private Renvolix.Monitoring.Reports.Selectors.PeriodSelect periodSelector1;
		private DevExpress.XtraWizard.WizardPage pageTransport;
		private Renvolix.Monitoring.Reports.Selectors.TransportSelect transportSelect1;
		private MemoEdit txtMemo;
		private DevExpress.XtraEditors.GroupControl groupControl2;

		/// <summary>
		/// Filled only in wizardControl1_FinishClick; stays null if the wizard is closed another
		/// way.
		/// </summary>
		public List<TransportSelector> SelectedTransports { get; set; }

		public DateTime DateFrom { get; set; }

		public DateTime DateTo { get; set; }

		public CheckEdit chkMap;
		private System.Windows.Forms.Label label1;
		private SpinEdit spinEdit1;
		public int Parking { get; set; }

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public DrivingWizard(List<TransportSelector> list)
		{
			InitializeComponent();

			transportSelect1.DataSource = list;

			// Replaces the designer's fixed dates with a one-day span from midnight today to
			// midnight tomorrow.
			this.periodSelector1.DateFrom=DateTime.Today;
			this.periodSelector1.DateTo=DateTime.Today.AddDays(1);
			// Pre-fills the value saved by the last Finish.
			spinEdit1.Value = Properties.Settings.Default.DefaultParkingTime;
		}

		private void wizardControl1_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
		{
			// Rebuilt on each entry, so the summary reflects edits made after going back.
			if ( e.Page == this.completionWizardPage1 )
			{
				txtMemo.Text = String.Format("Отчетный период: с {0:dd.MM.yyyy HH:mm} по {1:dd.MM.yyyy HH:mm}\r\n", this.periodSelector1.DateFrom, this.periodSelector1.DateTo);
				txtMemo.Text += "Транспортные средства:\r\n";
				foreach ( TransportSelector t in this.transportSelect1.SelectedTransports )
					txtMemo.Text += " - " + t.Name + "\r\n";
			}
		}

		private void transportSelect1_SelectionChanged(object sender, EventArgs e)
		{
			// The designer starts this page with Next disabled; it opens only once at least one
			// vehicle is selected.
			this.pageTransport.AllowNext = (this.transportSelect1.SelectedTransports.Count > 0);
		}

		private void wizardControl1_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			SelectedTransports = this.transportSelect1.SelectedTransports;
			DateFrom = this.periodSelector1.DateFrom;
			DateTo = this.periodSelector1.DateTo;
			// spinEdit1 is capped at 10000 and set to whole numbers, so the cast keeps the shown
			// value.
			Parking = (int) spinEdit1.Value;
			
			Properties.Settings.Default.DefaultParkingTime = Parking;
			Properties.Settings.Default.Save();
		}

		private void pagePeriod_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
		{
			// Blocks moving past the period page while PeriodSelect reports invalid input.
			e.Valid = this.periodSelector1.Validate();
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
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
			this.label1 = new System.Windows.Forms.Label();
			this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.chkMap = new DevExpress.XtraEditors.CheckEdit();
			this.periodSelector1 = new Renvolix.Monitoring.Reports.Selectors.PeriodSelect();
			this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
			this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
			this.pageTransport = new DevExpress.XtraWizard.WizardPage();
			this.transportSelect1 = new Renvolix.Monitoring.Reports.Selectors.TransportSelect();
			((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
			this.wizardControl1.SuspendLayout();
			this.pagePeriod.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkMap.Properties)).BeginInit();
			this.completionWizardPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
			this.pageTransport.SuspendLayout();
			this.SuspendLayout();
			// 
			// wizardControl1
			// 
			this.wizardControl1.AllowTransitionAnimation = false;
			this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
			this.wizardControl1.Controls.Add(this.pagePeriod);
			this.wizardControl1.Controls.Add(this.completionWizardPage1);
			this.wizardControl1.Controls.Add(this.pageTransport);
			this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wizardControl1.FinishText = "Готово";
			this.wizardControl1.Location = new System.Drawing.Point(0, 0);
			this.wizardControl1.Name = "wizardControl1";
			this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
																							  this.welcomeWizardPage1,
																							  this.pagePeriod,
																							  this.pageTransport,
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
			this.welcomeWizardPage1.Size = new System.Drawing.Size(373, 225);
			this.welcomeWizardPage1.Text = "Добро пожаловать в формирователь отчета по пробегу";
			this.welcomeWizardPage1.Visible = false;
			// 
			// pagePeriod
			// 
			this.pagePeriod.AllowBack = false;
			this.pagePeriod.Controls.Add(this.label1);
			this.pagePeriod.Controls.Add(this.spinEdit1);
			this.pagePeriod.Controls.Add(this.groupControl2);
			this.pagePeriod.DescriptionText = "Укажите интересующий Вас период времени и продолжительность стоянки";
			this.pagePeriod.Name = "pagePeriod";
			this.pagePeriod.Size = new System.Drawing.Size(558, 236);
			this.pagePeriod.Text = "Выбор отчетного периода и продолжительности стоянки";
			this.pagePeriod.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pagePeriod_PageValidating);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 140);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(94, 13);
			this.label1.TabIndex = 12;
			this.label1.Text = "Стоянка от, мин.";
			// 
			// spinEdit1
			// 
			this.spinEdit1.EditValue = new decimal(new int[] {
																 0,
																 0,
																 0,
																 0});
			this.spinEdit1.Location = new System.Drawing.Point(103, 137);
			this.spinEdit1.Name = "spinEdit1";
			this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEdit1.Properties.IsFloatValue = false;
			this.spinEdit1.Properties.Mask.EditMask = "N00";
			this.spinEdit1.Properties.MaxValue = new decimal(new int[] {
																		   10000,
																		   0,
																		   0,
																		   0});
			this.spinEdit1.Size = new System.Drawing.Size(61, 20);
			this.spinEdit1.TabIndex = 11;
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.chkMap);
			this.groupControl2.Controls.Add(this.periodSelector1);
			this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupControl2.Location = new System.Drawing.Point(0, 0);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(558, 127);
			this.groupControl2.TabIndex = 8;
			this.groupControl2.Text = "Отчетный период";
			// 
			// chkMap
			// 
			this.chkMap.Location = new System.Drawing.Point(338, 24);
			this.chkMap.Name = "chkMap";
			this.chkMap.Properties.Caption = "Показать карту";
			this.chkMap.Size = new System.Drawing.Size(159, 19);
			this.chkMap.TabIndex = 2;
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
			// DrivingWizard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(590, 381);
			this.Controls.Add(this.wizardControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DrivingWizard";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Отчет по перемещению транспортных средств";
			((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
			this.wizardControl1.ResumeLayout(false);
			this.pagePeriod.ResumeLayout(false);
			this.pagePeriod.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkMap.Properties)).EndInit();
			this.completionWizardPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
			this.pageTransport.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
