/*
 * MapObject pairs a geographic Position with a pixel rectangle whose Location is the on-screen
 * point and whose Size is the drawing size. MapMarker adds an image, a name label, hover and
 * selection state, and an optional zone given either as a polygon of MapObjects or as a radius.
 * UpdateLocalPosition fills LocalPosition for the marker and each zone vertex from the map view,
 * and OnRender relies on those values. Rendering goes in order: zone shape first, then, for
 * markers inside the view, the centred image, the selection marker and the label.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace GMap.NET
{
    public class MapMarker : MapObject
    {
        public Color StatusRadiusColor;
        public List<MapObject> Zone = null;
        /// <summary>
        /// Icon
        /// </summary>
        private Image image = null;
        /// <summary>
        /// Setting a non-null image resizes the marker to the image's size. Setting null keeps the
        /// previous Size.
        /// </summary>
        public Image Image
        {
            get { return this.image; }
            set
            {
                this.image = value;
                if (this.image != null) this.Size = new Size(this.Image.Size.Width, this.Image.Size.Height);
            }
        }

        /// <summary>
        /// int.MinValue means no rotation is applied.
        /// </summary>
        public int ImageRotate = int.MinValue;
        public string Name { get; set; }
        public string ToolTip { get; set; }
        public Guid Id { get; set; }
        public bool IsMouseOver { get; set; }
        public bool IsSelected { get; set; }
        public bool Visible { get; set; }
        public int Radius = 0;
        public Boolean NeedRadius = false;
        public int StatusRadius = 0;
        public Color GroupColor = Color.Red;

        public int Speed = 0;
        public int MaxSpeed = 0; //скорости за период

        /// <summary>
        /// New markers start visible, with no image and zero size.
        /// </summary>
        public MapMarker(Guid id, string toolTip, PointLatLng pos)
        {
            Id = id;
            Position = pos;
            ToolTip = toolTip;
            Visible = true;
        }

        public MapMarker(Guid id, string toolTip, PointLatLng pos, Image img)
            : this(id, toolTip, pos)
        {
            Image = img;
        }

        public virtual void OnRender(Graphics g, GMapView mapView)
        {
            OnRender(g, mapView, true, true);
        }

        public void DrawLabel(Graphics g, GMapView mapView)
        {
            DrawLabel(g, mapView, Point.Empty);
        }

        /// <summary>
        /// Without an image the label sits one text height above the point and is shifted by
        /// offset. With an image it sits two text heights up and offset is ignored. Example: a
        /// 40x12 name at (100,100) with no image gives the rectangle (100,88,42,12).
        /// </summary>
        public virtual void DrawLabel(Graphics g, GMapView mapView, Point offset)
        {
            // Drawn only when the view shows labels, the marker is visible and it has a name.
            if (mapView.VisibleLabels && this.Visible && !string.IsNullOrEmpty(this.Name))
            {
                Rectangle label;
                SizeF size = g.MeasureString(this.Name, mapView.Font);
                if (this.Image == null)
                {
                    label = new Rectangle(this.LocalPosition.X, this.LocalPosition.Y - (int)size.Height, (int)size.Width + 2, (int)size.Height);
                    label.Offset(offset);
                }
                else
                {
                    label = new Rectangle(this.LocalPosition.X, this.LocalPosition.Y - 2 * (int)size.Height, (int)size.Width + 2, (int)size.Height);
                }

                // dbg is fixed to false, so the drawing block below always runs.
                bool dbg = false;
                if (!dbg)
                {
                    g.FillRectangle(new SolidBrush(Color.White), label);
                    g.DrawString(this.Name, mapView.Font, new SolidBrush(Color.Black), label);
                    // Inflating after the fill puts the one-pixel border just outside the text
                    // box. The leader line then joins the point to the box's lower-left corner.
                    label.Inflate(1, 1);
                    g.DrawRectangle(new Pen(Color.Black), label);
                    g.DrawLine(new Pen(Color.Black), this.LocalPosition.X, this.LocalPosition.Y, label.Left, label.Bottom);
                }
            }
        }

        /// <summary>
        /// A zone polygon with entries takes precedence over Radius, and it is filled only when it
        /// has at least three vertices. Zones are drawn even for markers outside the view.
        /// </summary>
        public virtual void OnRender(Graphics g, GMapView mapView, bool visibleZone, bool visibleLabels)
        {
            if (visibleZone)
            {
                var p = new Pen(Color.Red, 2);
                p.DashStyle = DashStyle.Dash;
                if (Zone != null && Zone.Count > 0)
                {
                    List<System.Drawing.Point> pArray = new List<System.Drawing.Point>();
                    for (int i = 0; i < Zone.Count; i++)
                    {
                        MapObject mo = Zone[i];
                        Point pt = mo.LocalPosition;
                        pArray.Add(new Point(pt.X, pt.Y));
                    }

                    if (pArray.Count > 2)
                    {

                        g.FillPolygon(new SolidBrush(Color.FromArgb(20, Color.Red)), pArray.ToArray());
                        g.DrawPolygon(p, pArray.ToArray());
                    }
                }
                else if (Radius > 0)
                {
                    // Radius is scaled so that 10000 maps to pxRes10km pixels, and integer
                    // division truncates. Example: with pxRes10km 200 and Radius 1000, rd is 20
                    // and a 40x40 circle is drawn. Radius 500 gives 10, which is not drawn.
                    int rd = (mapView.Core.pxRes10km * Radius) / 10000;
                    if (rd > 10)
                    {
                        Rectangle Zone = new Rectangle(LocalPosition.X - rd, LocalPosition.Y - rd, rd * 2, rd * 2);
                        g.FillEllipse(new SolidBrush(Color.FromArgb(10, Color.Red)), Zone);
                        g.DrawEllipse(p, Zone);
                    }
                }
                p.Dispose();
            }

            // A marker with an empty position still gets its zone above but no image, selection
            // marker or label.
            if (this.Position != PointLatLng.Empty)
            {
                if (mapView.Core.CurrentRegion.Contains(this.LocalPosition.X, this.LocalPosition.Y))
                {
                    if (this.Image != null)
                    {
                        // The rotation is by ImageRotate minus 90 around the point, so a value of
                        // 90 draws the image upright. The Graphics transform is replaced and then
                        // reset, not combined with any existing one.
                        if (!(this.ImageRotate == int.MinValue))
                        {
                            Matrix myMatrix = new Matrix();
                            myMatrix.RotateAt(this.ImageRotate - 90, new PointF(this.LocalPosition.X, this.LocalPosition.Y));
                            g.Transform = myMatrix;
                        }
                        // On hover the image grows by 4 pixels in each direction while staying
                        // centred on the point.
                        if (this.IsMouseOver)
                            g.DrawImage(this.Image, this.LocalPosition.X - (this.Size.Width + 4) / 2, this.LocalPosition.Y - (this.Size.Height + 4) / 2, this.Size.Width + 4, this.Size.Height + 4);
                        else
                            g.DrawImage(this.Image, this.LocalPosition.X - this.Size.Width / 2, this.LocalPosition.Y - this.Size.Height / 2, this.Size.Width, this.Size.Height);
                        if (!(this.ImageRotate == int.MinValue)) g.ResetTransform();
                    }
                    if (IsSelected)
                    {
                        // The selection marker is drawn with its bottom centre on the point.
                        var img = GMap.NET.MapView.Properties.Resources.bigMarkerGreen;
                        g.DrawImageUnscaled(img, LocalPosition.X - img.Width / 2, LocalPosition.Y - img.Height);
                    }
                    if (visibleLabels) DrawLabel(g, mapView);
                }
            }
        }

        /// <summary>
        /// Zone vertices are converted too, because OnRender reads their LocalPosition directly.
        /// </summary>
        public void UpdateLocalPosition(GMapView mapView)
        {
            LocalPosition = mapView.FromLatLngToLocal(Position);

            if (Zone != null && Zone.Count > 0)
            {
                foreach (var item in Zone)
                    item.LocalPosition = mapView.FromLatLngToLocal(item.Position);
            }
        }
    }

    public class MapObject
    {
        public PointLatLng Position;
        public Point LocalPosition
        {
            get { return area.Location; }
            set { area.Location = value; }
        }
        private Rectangle area;

        public Size Size
        {
            get { return area.Size; }
            set { area.Size = value; }
        }

        /// <summary>
        /// Returns the rectangle shifted so that it is centred on LocalPosition. Example: location
        /// (100,100) with size 20x10 gives (90,95,20,10).
        /// </summary>
        internal Rectangle LocalArea
        {
            get
            {
                Rectangle rect = area;
                rect.Offset(-Size.Width / 2, -Size.Height / 2);
                return rect;
            }
        }

        public object Tag;

        public MapObject()
        {
            Position = PointLatLng.Empty;
            LocalPosition = Point.Empty;
        }

        public MapObject(PointLatLng position)
        {
            Position = position;
            LocalPosition = Point.Empty;
        }
    }
}
