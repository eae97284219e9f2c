namespace Renvolix.TELRILIX.Monitoring.Controls.GpsLabel
{
    partial class GpsLabelActivity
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GpsLabelActivity));
            this.logList1 = new Renvolix.TELRILIX.Monitoring.Controls.Log.LogList();
            this.mapView1 = new Renvolix.TELRILIX.Monitoring.Controls.Map.MapView();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gpsLabelInfo1 = new GpsLabelInfo();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // logList1
            // 
            this.logList1.CanDelete = false;
            this.logList1.CurrentItem = null;
            this.logList1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.logList1.EditMode = false;
            this.logList1.IsActive = false;
            this.logList1.IsWindow = false;
            this.logList1.Location = new System.Drawing.Point(0, 614);
            this.logList1.Name = "logList1";
            this.logList1.ReadOnly = false;
            this.logList1.Size = new System.Drawing.Size(1036, 182);
            this.logList1.TabIndex = 1;
            this.logList1.Title = null;
            this.logList1.Command += new System.EventHandler<Renvolix.Monitoring.Core.CommandEventArgs>(this.logList1_Command);
            // 
            // mapView1
            // 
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
            this.mapView1.Size = new System.Drawing.Size(783, 609);
            this.mapView1.TabIndex = 2;
            this.mapView1.Title = null;
            this.mapView1.ShowTraceChanged += new System.EventHandler(this.mapView1_ShowTraceChanged);
            this.mapView1.ShowTransportTraceInfoChanged += new System.EventHandler(this.mapView1_VisibleTraceImageChanged);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 609);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(1036, 5);
            this.splitterControl1.TabIndex = 3;
            this.splitterControl1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gpsLabelInfo1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(783, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(253, 609);
            this.panel1.TabIndex = 6;
            // 
            // gpsLabelInfo1
            // 
            this.gpsLabelInfo1.CanDelete = false;
            this.gpsLabelInfo1.CurrentItem = null;
            this.gpsLabelInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpsLabelInfo1.EditMode = false;
            this.gpsLabelInfo1.IsActive = false;
            this.gpsLabelInfo1.IsWindow = false;
            this.gpsLabelInfo1.Location = new System.Drawing.Point(2, 0);
            this.gpsLabelInfo1.Name = "gpsLabelInfo1";
            this.gpsLabelInfo1.ReadOnly = false;
            this.gpsLabelInfo1.Size = new System.Drawing.Size(251, 609);
            this.gpsLabelInfo1.TabIndex = 0;
            this.gpsLabelInfo1.Title = null;
            this.gpsLabelInfo1.Command += new System.EventHandler<Renvolix.Monitoring.Core.CommandEventArgs>(this.gpsLabelInfo1_Command);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 15000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // GpsLabelActivity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mapView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.logList1);
            this.Name = "GpsLabelActivity";
            this.Size = new System.Drawing.Size(1036, 796);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Renvolix.TELRILIX.Monitoring.Controls.Log.LogList logList1;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        internal Renvolix.TELRILIX.Monitoring.Controls.Map.MapView mapView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer1;
        private GpsLabelInfo gpsLabelInfo1;
    }
}
