/*
 * Draws the layer's markers as one connected path and labels each marker with the running distance
 * from the first marker to it. OnRender walks Markers in list order and adds the distance between
 * each pair of neighbouring positions. It draws a highlight line between their pixel positions and
 * a small dot for each marker inside the visible region. Each marker's ToolTip gets the total up
 * to that marker, and after the loop the layer's ToolTip holds the total for the whole path.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GMap.NET
{
    public class DistanceLayer : MapLayer
    {
        public DistanceLayer(GMapView control, string id) : base(control, id)
        {
        }

        public override void OnRender(Graphics g, GMapView mapView)
        {
            // A hidden layer draws nothing and leaves every ToolTip as it was.
            if (!Visible) return;

            // Reset first so that an empty marker list leaves the layer with an empty ToolTip and
            // not the previous total.
            ToolTip = string.Empty;
            double dst = 0;

            {
                for (int i = 0; i < Markers.Count; i++)
                {
                    var marker = Markers[i];

                    if (i > 0)
                    {
                        // GetDistance is scaled by 1000 here and divided by 1000 again in the
                        // label, so labels come out in GetDistance's own units. Example: segments
                        // of 1.5 and 2.0 give labels 0, 1.5 and 3.5.
                        dst += Singleton<GMaps>.Instance.GetDistance(Markers[i - 1].Position, Markers[i].Position) * 1000;
                        // Segments are drawn even when both ends are off screen, using
                        // LocalPosition values that UpdateMarkerLocalPosition must already have
                        // refreshed.
                        g.DrawLine(new Pen(SystemColors.Highlight, 2), Markers[i].LocalPosition.X, Markers[i].LocalPosition.Y, Markers[i - 1].LocalPosition.X, Markers[i - 1].LocalPosition.Y);
                    }

                    // Only markers inside the current view region get a dot.
                    if (mapView.Core.CurrentRegion.Contains(Markers[i].LocalPosition.X, Markers[i].LocalPosition.Y))
                    {
                        g.FillEllipse(SystemBrushes.Highlight, Markers[i].LocalPosition.X - 2, Markers[i].LocalPosition.Y - 2, 4, 4);
                    }

                    // The first marker always gets a label of zero because dst is still 0 for it.
                    marker.ToolTip = string.Format(GMap.NET.MapView.Texts.DistanceToolTip, dst / 1000);
                    ToolTip = marker.ToolTip;
                }
            }
        }
    }
}
