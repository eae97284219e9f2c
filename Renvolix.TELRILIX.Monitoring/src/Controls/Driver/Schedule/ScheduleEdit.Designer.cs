using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace Renvolix.TELRILIX.Monitoring.Controls.Driver.Schedule
{
    partial class ScheduleEdit
    {
        #region Component Designer generated code

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.Label lblGroupName;
        private System.Windows.Forms.Label lblIconGroup;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.RadioGroup rdoScheduleType;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private XtraTabPage xtraTabPage3;
        private XtraTabPage xtraTabPage4;
        private XtraTabPage xtraTabPage5;
        private XtraTabPage xtraTabPage6;
        private XtraTabPage xtraTabPage7;
        private XtraTabPage xtraTabPage8;
        private DevExpress.XtraEditors.RadioGroup rdoCustomDay;
        private PeriodView periodView1;
        private System.Windows.Forms.Panel panel1;
        private CheckEdit chkActive;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleEdit));
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.lblIconGroup = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkActive = new DevExpress.XtraEditors.CheckEdit();
            this.rdoCustomDay = new DevExpress.XtraEditors.RadioGroup();
            this.rdoScheduleType = new DevExpress.XtraEditors.RadioGroup();
            this.periodView1 = new Renvolix.TELRILIX.Monitoring.Controls.Driver.Schedule.PeriodView();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContent)).BeginInit();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCustomDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoScheduleType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelContent
            // 
            this.panelContent.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.panelContent.Appearance.Options.UseBackColor = true;
            this.panelContent.Controls.Add(this.periodView1);
            this.panelContent.Controls.Add(this.groupControl1);
            this.panelContent.Controls.Add(this.rdoScheduleType);
            this.panelContent.Controls.Add(this.groupControl2);
            this.panelContent.Size = new System.Drawing.Size(472, 606);
            // 
            // bar1
            // 
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lblGroupName);
            this.groupControl2.Controls.Add(this.lblIconGroup);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(472, 28);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "groupControl2";
            // 
            // lblGroupName
            // 
            this.lblGroupName.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGroupName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.lblGroupName.Location = new System.Drawing.Point(42, 2);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(428, 24);
            this.lblGroupName.TabIndex = 24;
            this.lblGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIconGroup
            // 
            this.lblIconGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblIconGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblIconGroup.Location = new System.Drawing.Point(2, 2);
            this.lblIconGroup.Name = "lblIconGroup";
            this.lblIconGroup.Size = new System.Drawing.Size(40, 24);
            this.lblIconGroup.TabIndex = 23;
            this.lblIconGroup.Text = "Имя:";
            this.lblIconGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.xtraTabControl1);
            this.groupControl1.Controls.Add(this.panel1);
            this.groupControl1.Controls.Add(this.rdoCustomDay);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 54);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(472, 274);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Режим контроля";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 87);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(468, 185);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage8,
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.xtraTabPage7});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(461, 156);
            this.xtraTabPage1.Text = "Пн";
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(641, 156);
            this.xtraTabPage8.Text = "Все";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(641, 156);
            this.xtraTabPage2.Text = "Вт";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(641, 156);
            this.xtraTabPage3.Text = "Ср";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(641, 156);
            this.xtraTabPage4.Text = "Чт";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(641, 156);
            this.xtraTabPage5.Text = "Пт";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(641, 156);
            this.xtraTabPage6.Text = "Сб";
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(641, 156);
            this.xtraTabPage7.Text = "Вск";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkActive);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(2, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(468, 25);
            this.panel1.TabIndex = 0;
            // 
            // chkActive
            // 
            this.chkActive.EditValue = true;
            this.chkActive.Location = new System.Drawing.Point(3, 4);
            this.chkActive.Name = "chkActive";
            this.chkActive.Properties.Caption = "Расписание активно";
            this.chkActive.Size = new System.Drawing.Size(172, 19);
            this.chkActive.TabIndex = 0;
            // 
            // rdoCustomDay
            // 
            this.rdoCustomDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoCustomDay.Location = new System.Drawing.Point(2, 22);
            this.rdoCustomDay.Name = "rdoCustomDay";
            this.rdoCustomDay.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoCustomDay.Properties.Columns = 1;
            this.rdoCustomDay.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Общее расписание на все дни"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Свое расписание на каждый день")});
            this.rdoCustomDay.Size = new System.Drawing.Size(468, 40);
            this.rdoCustomDay.TabIndex = 0;
            this.rdoCustomDay.SelectedIndexChanged += new System.EventHandler(this.rdoCustomDay_SelectedIndexChanged);
            // 
            // rdoScheduleType
            // 
            this.rdoScheduleType.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoScheduleType.Location = new System.Drawing.Point(0, 31);
            this.rdoScheduleType.Name = "rdoScheduleType";
            this.rdoScheduleType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoScheduleType.Properties.Columns = 3;
            this.rdoScheduleType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Не установлен"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Интервал"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Расписание")});
            this.rdoScheduleType.Size = new System.Drawing.Size(472, 23);
            this.rdoScheduleType.TabIndex = 0;
            this.rdoScheduleType.SelectedIndexChanged += new System.EventHandler(this.rdoScheduleType_SelectedIndexChanged);
            // 
            // periodView1
            // 
            this.periodView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.periodView1.EndDate = new System.DateTime(2010, 10, 31, 23, 59, 0, 0);
            this.periodView1.Location = new System.Drawing.Point(0, 328);
            this.periodView1.Name = "periodView1";
            this.periodView1.Size = new System.Drawing.Size(472, 278);
            this.periodView1.StartDate = new System.DateTime(2010, 10, 13, 16, 45, 0, 0);
            this.periodView1.TabIndex = 2;
            // 
            // ScheduleEdit
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ScheduleEdit";
            this.Size = new System.Drawing.Size(472, 632);
            this.StatusEnabled = false;
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContent)).EndInit();
            this.panelContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCustomDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoScheduleType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
