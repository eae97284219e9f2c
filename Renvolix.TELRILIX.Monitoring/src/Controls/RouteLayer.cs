/*
 * Draws a map overlay of an optional dashed, faintly filled zone polygon and a chain of markers
 * joined in list order. Zone vertices get their screen positions refreshed together with the base
 * markers, and rendering reads those positions. Each marker is drawn after the segment leading out
 * of it, so segments lie beneath markers.
 */
using GMap.NET;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Renvolix.TELRILIX.Monitoring.Controls
{
    public class RouteLayer : MapLayer
    {
        /// <summary>
        /// Zone vertices in drawing order; a null or empty list draws no zone.
        /// </summary>
        public List<MapObject> Zone;
        public bool VisibleZone
        {
            get;
            set;
        }
        public bool VisiblePath
        {
            get;
            set;
        }
        private List<MapObject> Routes = new List<MapObject>();

        public RouteLayer(GMapView control, string id)
            : base(control, id)
        {
            VisibleZone = true;
            VisiblePath = true;
            VisibleLabels = false;
        }

        // Update local varables of markers
        public override void UpdateMarkerLocalPosition()
        {
            base.UpdateMarkerLocalPosition();
            // Converts each vertex's lat/lng to screen coordinates, which OnRender reads as
            // LocalPosition; without this, the polygon would keep its old screen positions after
            // the map moves.
            if (Zone != null && Zone.Count > 0)
            {
                foreach (GMap.NET.MapObject Vertex in Zone)
                    Vertex.LocalPosition = MapView.FromLatLngToLocal(Vertex.Position);
            }
        }

        /// <summary>
        /// Straight-line pixel distance, truncated to int; for example, (0,0) to (30,40) gives 50.
        /// </summary>
        private int LineLen(GMap.NET.Point From, GMap.NET.Point To)
        {
            int X = To.X - From.X;
            int Y = To.Y - From.Y;
            return (int)Math.Sqrt(X * X + Y * Y);
        }

        // draw route and after that draw markers
        public override void OnRender(Graphics g, GMapView mapView)
        {
            // draw objects
            if (Visible || this.GetSelections().Count > 0)
            {
                // The zone is drawn first so the route and markers paint over it.
                if (VisibleZone)
                {
                    Pen polyPen = new Pen(Color.Blue, 1)
                    {
                        DashStyle = System.Drawing.Drawing2D.DashStyle.Dash
                    };
                    if (Zone != null && Zone.Count > 0)
                    {
                        List<System.Drawing.Point> Vertexes = new List<System.Drawing.Point>();
                        for (int i = 0; i < Zone.Count; i++)
                        {
                            GMap.NET.MapObject Ver = Zone[i];
                            GMap.NET.Point Pnt = Ver.LocalPosition;
                            Vertexes.Add(new System.Drawing.Point(Pnt.X, Pnt.Y));
                        }
                        // At least three vertices are needed to form an area; one or two vertices
                        // draw nothing.
                        if (Vertexes.Count > 2)
                        {
                            // An alpha of 10 out of 255 gives an almost transparent fill under the
                            // dashed outline.
                            g.FillPolygon(new SolidBrush(Color.FromArgb(10, Color.Blue)), Vertexes.ToArray()); g.DrawPolygon(polyPen, Vertexes.ToArray());
                        }
                    }
                }
                Pen LastPen = new Pen(Color.Blue, 2)
                {
                    CustomEndCap = new AdjustableArrowCap(3, 10, true)
                };

                Pen SmallPen = new Pen(Color.Blue, 2);
                SmallPen.DashStyle = DashStyle.DashDot;
                LastPen.DashStyle = DashStyle.DashDot;

                // Step i draws the segment from marker i-1 to marker i, then renders marker i-1.
                // The final marker is rendered at the last step, so a single marker is still
                // drawn.
                for (int i = 0; i < Markers.Count; i++)
                {
                    MapMarker m = Markers[i];
                    GMap.NET.Point p = Markers[i].LocalPosition;
                    if (i > 0)
                    {
                        MapMarker prev = Markers[i - 1];
                        if (VisiblePath)
                            g.DrawLine(LineLen(prev.LocalPosition, p) > 30 ? LastPen : SmallPen, prev.LocalPosition.X, prev.LocalPosition.Y, p.X, p.Y);
                        prev.OnRender(g, mapView, true, VisibleLabels);
                    }
                    if (i == Markers.Count - 1)
                        m.OnRender(g, mapView, true, VisibleLabels);
                }
            }
        }
    }
}
