/*
 * A map marker draws a filled red circle, centred on its local pixel position, with the radius
 * taken from the base MapMarker and the opacity taken from Alpha.
 */
using System.Drawing;
using System.Windows.Forms;
using GMap.NET;
using Rectangle = System.Drawing.Rectangle;

namespace Renvolix.Monitoring.Reports.Debug
{
    public class MapMarkerGsm : MapMarker
    {
	    /// <summary>
	    /// This is passed to Color.FromArgb, so it must be 0 to 255. The default of 0 draws a fully
	    /// transparent circle.
	    /// </summary>
	    public int Alpha = 0;
	    public MapMarkerGsm(System.Guid id,string toolTip, PointLatLng pos) : base(id, toolTip, pos)
        {
        }

        public override void OnRender(Graphics g, GMapView mapView)
        {
            if (this.Position != PointLatLng.Empty)
            {
                Pen p = new Pen(Color.Red, 1);  
                		
                // The square's corner is offset by Radius on both axes so the ellipse is centred
                // on LocalPosition.
                Rectangle rec = new Rectangle(this.LocalPosition.X - this.Radius, this.LocalPosition.Y - this.Radius, Radius * 2, Radius * 2);
                g.FillEllipse(new SolidBrush(Color.FromArgb(Alpha, Color.Red)), rec);

	
                p.Dispose();
            }
        }   
    }
}
