namespace Renvolix.Monitoring.Reports
{
    partial class ReportControl
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.FlowLayoutPanel panelReport;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelReport = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.AutoScroll = true;
            this.panelReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelReport.Location = new System.Drawing.Point(0, 0);
            this.panelReport.Name = "panelReport";
            this.panelReport.Size = new System.Drawing.Size(539, 428);
            this.panelReport.TabIndex = 0;
            // 
            // ReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelReport);
            this.Name = "ReportControl";
            this.Size = new System.Drawing.Size(539, 428);
            this.ResumeLayout(false);
        }
    }
}
