/*
 * Draws the layer's markers as a directed track whose segment colours depend on each marker's
 * speed. Each drawn segment is stroked twice: first with a 6-pixel white pen as a halo, then with
 * a 2-pixel coloured pen that carries an arrow head when the segment is longer than 30 pixels. For
 * markers inside the view it then adds an orange radius circle, a dot or image, and a label offset
 * from the point. The colour chosen for a segment is stored in LineColor. That value colours the
 * following dots and is the starting pen colour on the next render.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GMap.NET
{
    public class TraceLayer : MapLayer
    {
        public Color LineColor = Color.Black;
        public Boolean SpeedLine = true;
        public Boolean IsDash = false;
        /// <summary>
        /// Wide pen stroked under every segment so the coloured line stands out from the map.
        /// </summary>
        Pen white = new Pen(Color.White, 6);
        public TraceSpeedColor traceColor = new TraceSpeedColor();

        public TraceLayer(GMapView control, string id) : base(control, id)
        {
        }

        public override void OnRender(Graphics g, GMapView mapView)
        {
            if (!Visible) return;
            Pen pen = new Pen(LineColor, 2);
            // The arrow cap sits at the end of each segment, which is the later marker, so arrows
            // point along list order.
            pen.CustomEndCap = new AdjustableArrowCap(3, 10, true);

            Pen pen2 = new Pen(LineColor, 2);
            if (IsDash)
            {
                pen2.DashStyle = DashStyle.Dash;
                pen.DashStyle = DashStyle.Dash;
            }

            double dst = 0;

            for (int i = 0; i < Markers.Count; i++)
            {
                MapMarker marker = Markers[i];
                var position = Markers[i].LocalPosition;
                if (i > 0)
                {
                    var prev = Markers[i - 1];
                    // Consecutive markers at the same position add nothing and skip the distance
                    // call.
                    if(prev.Position != marker.Position)
                        dst += Singleton<GMaps>.Instance.GetDistance(prev.Position, marker.Position) * 1000;
                    {
                        // Because && binds tighter than ||, a segment is drawn when its end point
                        // is visible, or when its start point is visible and it is longer than one
                        // pixel.
                        if (mapView.Core.CurrentRegion.Contains(position.X, position.Y) || mapView.Core.CurrentRegion.Contains(prev.LocalPosition.X, prev.LocalPosition.Y) && LineLen(prev.LocalPosition, position) > 1)
                        {
                            // Bands are tested in order and the first match wins, each checking
                            // Speed or MaxSpeed. With the defaults 40/60/90, Speed 50 gives
                            // TwoColor, and Speed 30 with MaxSpeed 70 gives OneColor. Speed 95 or
                            // both values at zero fall through to AnotherColor.
                            if (marker.Speed > 0 && marker.Speed <= traceColor.OneSpeed || marker.MaxSpeed > 0 && marker.MaxSpeed <= traceColor.OneSpeed)
                            {
                                pen2.Color = pen.Color = LineColor = traceColor.OneColor;
                            }
                            else if (marker.Speed > traceColor.OneSpeed && marker.Speed <= traceColor.TwoSpeed || marker.MaxSpeed > traceColor.OneSpeed && marker.MaxSpeed <= traceColor.TwoSpeed)
                            {
                                pen2.Color = pen.Color = LineColor = traceColor.TwoColor;
                            }
                            else if (marker.Speed > traceColor.TwoSpeed && marker.Speed <= traceColor.ThreeSpeed || marker.MaxSpeed > traceColor.TwoSpeed && marker.MaxSpeed <= traceColor.ThreeSpeed)
                            {
                                pen2.Color = pen.Color =  LineColor = traceColor.ThreeColor;
                            }
                            else
                            {
                                pen2.Color = pen.Color = LineColor = traceColor.AnotherColor;
                            }
                            g.DrawLine(white, prev.LocalPosition.X, prev.LocalPosition.Y, position.X, position.Y);
                            // Segments longer than 30 pixels get the arrow pen, so short hops are
                            // not cluttered by arrow heads.
                            g.DrawLine(LineLen(prev.LocalPosition, position) > 30 ?pen:pen2, prev.LocalPosition.X, prev.LocalPosition.Y, position.X, position.Y);
                        }
                    }
                }

                // Circles are drawn only for a Radius above 5, using the same pixel scaling as
                // MapMarker.
                if (marker.Radius > 5 && mapView.Core.CurrentRegion.Contains(position.X, position.Y))
                {
                    // Позиционирование окна.
                    // Вычисление размера окна в пикселах.
                    var rd = (mapView.Core.pxRes10km * marker.Radius) / 10000;
                    if (rd > 10) // Если окно достаточно большое - рисуем его. Иначе смысла нет.
                    {
                        Rectangle Zone = new Rectangle(position.X - rd, position.Y - rd, rd * 2, rd * 2);
                        g.DrawEllipse(
                            new Pen(Color.Orange,1), Zone);
                    }
                }
                // Markers without an image become a dot in the last segment's colour. The dot is 8
                // pixels across on hover and 4 otherwise.
                if ( marker.Image == null && mapView.Core.CurrentRegion.Contains(position.X, position.Y))
                {
                    if (marker.IsMouseOver)
                        g.FillEllipse(new SolidBrush(LineColor), position.X - 4, position.Y - 4, 8, 8);
                    else
                        g.FillEllipse(new SolidBrush(LineColor), position.X - 2, position.Y - 2, 4, 4);
                }

                if (mapView.Core.CurrentRegion.Contains(position.X, position.Y))
                {
                    if (marker.Image != null)
                    {
                        if (marker.IsMouseOver)
                            g.DrawImage(marker.Image, marker.LocalPosition.X - (marker.Size.Width + 4) / 2, marker.LocalPosition.Y - (marker.Size.Height + 4) / 2, marker.Size.Width + 4, marker.Size.Height + 4);
                        else
                            g.DrawImage(marker.Image, marker.LocalPosition.X - marker.Size.Width / 2, marker.LocalPosition.Y - marker.Size.Height / 2, marker.Size.Width, marker.Size.Height);
                    }

                    // The (30,-30) offset only moves labels of markers without an image, because
                    // DrawLabel ignores the offset otherwise.
                    marker.DrawLabel(g, mapView, new Point(30, -30));
                }
            }
            pen.Dispose();
            pen2.Dispose();
        }

        /// <summary>
        /// Euclidean pixel length, truncated to an integer. Example: from (0,0) to (3,4) gives 5.
        /// </summary>
        private int LineLen(Point From, Point To)
        {
            int x = To.X - From.X;
            int y = To.Y - From.Y;
            return (int)Math.Sqrt((double)(x * x + y * y));
        }
    }

    /// <summary>
    /// Three ascending speed limits split speeds into the bands up to OneSpeed, up to TwoSpeed and
    /// up to ThreeSpeed, each with its own colour. Any other speed uses AnotherColor.
    /// </summary>
    public class TraceSpeedColor
    {
        public int OneSpeed { get; set; }
        public Color OneColor { get; set; }
        public int TwoSpeed { get; set; }
        public Color TwoColor { get; set; }
        public int ThreeSpeed { get; set; }
        public Color ThreeColor { get; set; }
        public Color AnotherColor { get; set; }
        public TraceSpeedColor()
        {
            OneSpeed = 40;
            TwoSpeed = 60;
            ThreeSpeed = 90;
            OneColor = Color.Green;
            TwoColor = Color.FromArgb(unchecked((int)0xFFE36C09));
            ThreeColor = Color.Red;
            AnotherColor = Color.Black;
        }

        public TraceSpeedColor(int oneSpeed, int twoSpeed, int threeSpeed, Color oneColor, Color twoColor, Color threeColor, Color anotherColor)
        {
            OneSpeed = oneSpeed;
            TwoSpeed = twoSpeed;
            ThreeSpeed = threeSpeed;
            OneColor = oneColor;
            TwoColor = twoColor;
            ThreeColor = threeColor;
            AnotherColor = anotherColor;
        }
    }
}
