namespace Renvolix.TELRILIX.Monitoring.Controls.Print
{
    partial class PrintTransportControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintTransportControl));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chTransportImage = new DevExpress.XtraEditors.CheckEdit();
            this.chHistoryEvents = new DevExpress.XtraEditors.CheckEdit();
            this.chCurrentJob = new DevExpress.XtraEditors.CheckEdit();
            this.chHistory = new DevExpress.XtraEditors.CheckEdit();
            this.chMap = new DevExpress.XtraEditors.CheckEdit();
            this.chTransportDevices = new DevExpress.XtraEditors.CheckEdit();
            this.chMain = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chTransportImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chHistoryEvents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chCurrentJob.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chHistory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chMap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chTransportDevices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chMain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl
            // 
            this.panelControl.Size = new System.Drawing.Size(581, 389);
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.Controls.Add(this.layoutControl1);
            this.panelControl3.Size = new System.Drawing.Size(581, 284);
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chTransportImage);
            this.layoutControl1.Controls.Add(this.chHistoryEvents);
            this.layoutControl1.Controls.Add(this.chCurrentJob);
            this.layoutControl1.Controls.Add(this.chHistory);
            this.layoutControl1.Controls.Add(this.chMap);
            this.layoutControl1.Controls.Add(this.chTransportDevices);
            this.layoutControl1.Controls.Add(this.chMain);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(20, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(541, 244);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chTransportImage
            // 
            this.chTransportImage.EditValue = true;
            this.chTransportImage.Location = new System.Drawing.Point(33, 104);
            this.chTransportImage.Name = "chTransportImage";
            this.chTransportImage.Properties.Caption = "Схема ТС";
            this.chTransportImage.Size = new System.Drawing.Size(496, 19);
            this.chTransportImage.StyleController = this.layoutControl1;
            this.chTransportImage.TabIndex = 22;
            this.chTransportImage.CheckedChanged += new System.EventHandler(this.chCurrentJobChildren_CheckedChanged);
            // 
            // chHistoryEvents
            // 
            this.chHistoryEvents.EditValue = true;
            this.chHistoryEvents.Location = new System.Drawing.Point(33, 127);
            this.chHistoryEvents.Name = "chHistoryEvents";
            this.chHistoryEvents.Properties.Caption = "Журнал событий";
            this.chHistoryEvents.Size = new System.Drawing.Size(496, 19);
            this.chHistoryEvents.StyleController = this.layoutControl1;
            this.chHistoryEvents.TabIndex = 21;
            this.chHistoryEvents.CheckedChanged += new System.EventHandler(this.chCurrentJobChildren_CheckedChanged);
            // 
            // chCurrentJob
            // 
            this.chCurrentJob.EditValue = true;
            this.chCurrentJob.Location = new System.Drawing.Point(12, 58);
            this.chCurrentJob.Name = "chCurrentJob";
            this.chCurrentJob.Properties.Caption = "Текущая работа";
            this.chCurrentJob.Size = new System.Drawing.Size(517, 19);
            this.chCurrentJob.StyleController = this.layoutControl1;
            this.chCurrentJob.TabIndex = 19;
            this.chCurrentJob.CheckedChanged += new System.EventHandler(this.chCurrentJob_CheckedChanged);
            // 
            // chHistory
            // 
            this.chHistory.EditValue = true;
            this.chHistory.Location = new System.Drawing.Point(12, 150);
            this.chHistory.Name = "chHistory";
            this.chHistory.Properties.Caption = "Журнал";
            this.chHistory.Size = new System.Drawing.Size(517, 19);
            this.chHistory.StyleController = this.layoutControl1;
            this.chHistory.TabIndex = 20;
            // 
            // chMap
            // 
            this.chMap.EditValue = true;
            this.chMap.Location = new System.Drawing.Point(33, 81);
            this.chMap.Name = "chMap";
            this.chMap.Properties.Caption = "Карта";
            this.chMap.Size = new System.Drawing.Size(496, 19);
            this.chMap.StyleController = this.layoutControl1;
            this.chMap.TabIndex = 16;
            this.chMap.CheckedChanged += new System.EventHandler(this.chCurrentJobChildren_CheckedChanged);
            // 
            // chTransportDevices
            // 
            this.chTransportDevices.EditValue = true;
            this.chTransportDevices.Location = new System.Drawing.Point(12, 35);
            this.chTransportDevices.Name = "chTransportDevices";
            this.chTransportDevices.Properties.Caption = "Бортовые комплекты";
            this.chTransportDevices.Size = new System.Drawing.Size(517, 19);
            this.chTransportDevices.StyleController = this.layoutControl1;
            this.chTransportDevices.TabIndex = 18;
            // 
            // chMain
            // 
            this.chMain.EditValue = true;
            this.chMain.Location = new System.Drawing.Point(12, 12);
            this.chMain.Name = "chMain";
            this.chMain.Properties.Caption = "Главное";
            this.chMain.Size = new System.Drawing.Size(517, 19);
            this.chMain.StyleController = this.layoutControl1;
            this.chMain.TabIndex = 17;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.layoutControlItem7,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(541, 244);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.chCurrentJob;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(521, 23);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.chMap;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(21, 69);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(500, 23);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.chHistoryEvents;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(21, 115);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(500, 23);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.chMain;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(521, 23);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.chTransportDevices;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(521, 23);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 69);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(21, 69);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.chTransportImage;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(21, 92);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(500, 23);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.chHistory;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(521, 86);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // PrintTransportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PrintTransportControl";
            this.Size = new System.Drawing.Size(581, 389);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chTransportImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chHistoryEvents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chCurrentJob.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chHistory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chMap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chTransportDevices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chMain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.CheckEdit chTransportImage;
        private DevExpress.XtraEditors.CheckEdit chHistoryEvents;
        private DevExpress.XtraEditors.CheckEdit chHistory;
        private DevExpress.XtraEditors.CheckEdit chCurrentJob;
        private DevExpress.XtraEditors.CheckEdit chMain;
        private DevExpress.XtraEditors.CheckEdit chTransportDevices;
        private DevExpress.XtraEditors.CheckEdit chMap;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
