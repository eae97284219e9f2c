namespace Renvolix.TELRILIX.Monitoring.Controls.Transport
{
    partial class TransportActivity
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Map.MapView.TraceColorChanged -= MapView1_TraceColorChanged;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransportActivity));
            this.infoTransportFord1 = new Renvolix.TELRILIX.Monitoring.Controls.Transport.Info.InfoTransportFordNew();
            this.logList1 = new Renvolix.TELRILIX.Monitoring.Controls.Log.LogList();
            this.mapView1 = new Renvolix.TELRILIX.Monitoring.Controls.Map.MapView();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.routeEventList1 = new Renvolix.TELRILIX.Monitoring.Controls.Route.RouteEventList();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // infoTransportFord1
            // 
            this.infoTransportFord1.AllowEdit = true;
            this.infoTransportFord1.CanDelete = false;
            this.infoTransportFord1.CurrentItem = null;
            this.infoTransportFord1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoTransportFord1.EditMode = false;
            this.infoTransportFord1.IsActive = false;
            this.infoTransportFord1.IsWindow = false;
            this.infoTransportFord1.Location = new System.Drawing.Point(2, 0);
            this.infoTransportFord1.Name = "infoTransportFord1";
            this.infoTransportFord1.ReadOnly = false;
            this.infoTransportFord1.Size = new System.Drawing.Size(214, 357);
            this.infoTransportFord1.TabIndex = 0;
            this.infoTransportFord1.Title = null;
            this.infoTransportFord1.Command += new System.EventHandler<Renvolix.Monitoring.Core.CommandEventArgs>(this.infoTransportFord1_Command);
            // 
            // logList1
            // 
            this.logList1.AllowEdit = true;
            this.logList1.CanDelete = false;
            this.logList1.CurrentItem = null;
            this.logList1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.logList1.EditMode = false;
            this.logList1.IsActive = false;
            this.logList1.IsWindow = false;
            this.logList1.Location = new System.Drawing.Point(0, 533);
            this.logList1.Name = "logList1";
            this.logList1.ReadOnly = false;
            this.logList1.Size = new System.Drawing.Size(1036, 182);
            this.logList1.TabIndex = 1;
            this.logList1.Title = null;
            this.logList1.Command += new System.EventHandler<Renvolix.Monitoring.Core.CommandEventArgs>(this.logList1_Command);
            // 
            // mapView1
            // 
            this.mapView1.AllowEdit = true;
            this.mapView1.AutoSearch = true;
            this.mapView1.CanDelete = false;
            this.mapView1.CurrentItem = null;
            this.mapView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mapView1.EditMode = false;
            this.mapView1.IsActive = false;
            this.mapView1.IsWindow = false;
            this.mapView1.Location = new System.Drawing.Point(0, 0);
            this.mapView1.Name = "mapView1";
            this.mapView1.ReadOnly = false;
            this.mapView1.ShowObjects = true;
            this.mapView1.ShowRouteTrace = true;
            this.mapView1.ShowTransports = true;
            this.mapView1.ShowTransportTrace = true;
            this.mapView1.ShowTransportTraceInfo = true;
            this.mapView1.ShowZones = true;
            this.mapView1.Size = new System.Drawing.Size(820, 521);
            this.mapView1.TabIndex = 2;
            this.mapView1.Title = null;
            this.mapView1.ShowTraceChanged += new System.EventHandler(this.mapView1_ShowTraceChanged);
            this.mapView1.ShowTransportTraceInfoChanged += new System.EventHandler(this.mapView1_VisibleTraceImageChanged);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 521);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(1036, 12);
            this.splitterControl1.TabIndex = 3;
            this.splitterControl1.TabStop = false;
            // 
            // routeEventList1
            // 
            this.routeEventList1.AllowEdit = true;
            this.routeEventList1.CanDelete = false;
            this.routeEventList1.CurrentItem = null;
            this.routeEventList1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.routeEventList1.EditMode = false;
            this.routeEventList1.IsActive = false;
            this.routeEventList1.IsWindow = false;
            this.routeEventList1.Location = new System.Drawing.Point(0, 727);
            this.routeEventList1.Name = "routeEventList1";
            this.routeEventList1.ReadOnly = false;
            this.routeEventList1.Size = new System.Drawing.Size(1036, 69);
            this.routeEventList1.TabIndex = 4;
            this.routeEventList1.Title = null;
            // 
            // splitterControl2
            // 
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl2.Location = new System.Drawing.Point(0, 715);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(1036, 12);
            this.splitterControl2.TabIndex = 5;
            this.splitterControl2.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoTransportFord1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(820, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(216, 521);
            this.panel1.TabIndex = 6;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox1.Location = new System.Drawing.Point(2, 357);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.pictureBox1.Size = new System.Drawing.Size(214, 164);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 15000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // TransportActivity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mapView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.logList1);
            this.Controls.Add(this.splitterControl2);
            this.Controls.Add(this.routeEventList1);
            this.Name = "TransportActivity";
            this.Size = new System.Drawing.Size(1036, 796);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Renvolix.TELRILIX.Monitoring.Controls.Transport.Info.InfoTransportFordNew infoTransportFord1;
        private Renvolix.TELRILIX.Monitoring.Controls.Log.LogList logList1;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private Renvolix.TELRILIX.Monitoring.Controls.Route.RouteEventList routeEventList1;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        internal Renvolix.TELRILIX.Monitoring.Controls.Map.MapView mapView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer timer1;
    }
}
