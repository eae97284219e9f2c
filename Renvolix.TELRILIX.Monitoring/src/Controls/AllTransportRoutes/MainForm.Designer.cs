using Renvolix.TELRILIX.Monitoring.Properties;

namespace Renvolix.TELRILIX.Monitoring.Controls.AllTransportRoutes
{
    partial class MainForm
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

        private void InitializeComponent()
        {
            this.navBarCategory = new DevExpress.XtraNavBar.NavBarControl();
            this.navAllTransports = new DevExpress.XtraNavBar.NavBarGroup();
            this.navAllRoutes = new DevExpress.XtraNavBar.NavBarGroup();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.navBarCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // navBarCategory
            // 
            this.navBarCategory.ActiveGroup = this.navAllTransports;
            this.navBarCategory.Appearance.GroupHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.navBarCategory.Appearance.GroupHeader.Options.UseFont = true;
            this.navBarCategory.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarCategory.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navAllTransports,
            this.navAllRoutes});
            this.navBarCategory.Location = new System.Drawing.Point(0, 0);
            this.navBarCategory.Name = "navBarCategory";
            this.navBarCategory.OptionsNavPane.ExpandedWidth = 216;
            this.navBarCategory.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.navBarCategory.Size = new System.Drawing.Size(216, 677);
            this.navBarCategory.TabIndex = 0;
            this.navBarCategory.Text = "Все мартшруты в мониторинге";
            this.navBarCategory.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator("DevExpress Style");
            this.navBarCategory.ActiveGroupChanged += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.navBarCategory_ActiveGroupChanged);
            this.navBarCategory.NavPaneMinimizedGroupFormShowing += new System.EventHandler<DevExpress.XtraNavBar.NavPaneMinimizedGroupFormShowingEventArgs>(this.navBarCategory_NavPaneMinimizedGroupFormShowing);
            this.navBarCategory.SizeChanged += new System.EventHandler(this.navBarControl1_SizeChanged);
            // 
            // navAllTransports
            // 
            this.navAllTransports.Caption = "Все транспортные средства";
            this.navAllTransports.Expanded = true;
            this.navAllTransports.LargeImage = ImageNew.TransportAll;
            this.navAllTransports.Name = "navAllTransports";
            this.navAllTransports.SmallImage = ImageNew.TransportAll_small;
            // 
            // navAllRoutes
            // 
            this.navAllRoutes.Caption = "Все маршруты";
            this.navAllRoutes.LargeImage = ImageNew.BaseRoute;
            this.navAllRoutes.Name = "navAllRoutes";
            this.navAllRoutes.SmallImage = ImageNew.BaseRoute_small;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(216, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(935, 677);
            this.splitContainerControl1.SplitterPosition = 350;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(216, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(5, 677);
            this.panel1.TabIndex = 2;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1151, 677);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.navBarCategory);
            this.Name = "MainForm";
            this.Text = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.navBarCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraNavBar.NavBarControl navBarCategory;
        private DevExpress.XtraNavBar.NavBarGroup navAllTransports;
        private DevExpress.XtraNavBar.NavBarGroup navAllRoutes;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.Panel panel1;
    }
}
