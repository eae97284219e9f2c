/*
 * Lets the user pick a default map position and zoom: X holds longitude, Y latitude and Zoom the
 * zoom level. Each starts from the constructor arguments and then follows the embedded map through
 * its position and zoom change events.
 */
using GMap.NET;
using Renvolix.TELRILIX.Monitoring.Controls.Map;
using System.ComponentModel;
using System.Drawing;

namespace Renvolix.TELRILIX.Monitoring.Controls.Account
{
    public class MapEdit : ViewControl
	{
        private MapView mapView1;
        private System.ComponentModel.IContainer components = null;

        public double X { get; set; }

        public double Y { get; set; }

        public int Zoom{get; set; }

		public MapEdit(double x, double y, int zoom)
		{
            InitializeComponent();
            mapView1.MainMap.OnCurrentPositionChanged += new CurrentPositionChanged(MainMap_OnCurrentPositionChanged);
            mapView1.MainMap.OnMapZoomChanged += new MapZoomChanged(MainMap_OnMapZoomChanged);
            // A zero x means no stored position: neither X nor Y is set and the map keeps its own
            // starting point, even if y is nonzero.
            if (!(x == 0))
            {
                X = x;
                Y = y;
                // PointLatLng takes latitude first, hence y before x.
                mapView1.MainMap.CurrentPosition = new PointLatLng(y, x);
            }
            if (zoom != 0)
            {
                Zoom = zoom;
                mapView1.MainMap.Zoom = zoom;
            }
		}

        private void MainMap_OnMapZoomChanged()
        {
            Zoom = mapView1.MainMap.Zoom;
        }

        private void MainMap_OnCurrentPositionChanged(GMap.NET.PointLatLng point)
        {
            X = mapView1.MainMap.CurrentPosition.Lng;
            Y = mapView1.MainMap.CurrentPosition.Lat;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MapEdit));
            this.mapView1 = new Renvolix.TELRILIX.Monitoring.Controls.Map.MapView();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContent)).BeginInit();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.mapView1);
            this.panelContent.Size = new System.Drawing.Size(588, 407);
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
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
            this.mapView1.Location = new System.Drawing.Point(0, 3);
            this.mapView1.Name = "mapView1";
            this.mapView1.ReadOnly = false;
            this.mapView1.ShowObjects = true;
            this.mapView1.ShowRouteTrace = false;
            this.mapView1.ShowTransports = true;
            this.mapView1.ShowTransportTrace = false;
            this.mapView1.ShowTransportTraceInfo = false;
            this.mapView1.ShowZones = false;
            this.mapView1.Size = new System.Drawing.Size(588, 404);
            this.mapView1.TabIndex = 0;
            this.mapView1.Title = null;
            // 
            // MapEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MapEdit";
            this.Size = new System.Drawing.Size(588, 433);
            this.StatusEnabled = false;
            this.Title = "Задать местоположение по умолчанию";
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContent)).EndInit();
            this.panelContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
