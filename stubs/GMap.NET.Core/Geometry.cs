// Stand-in for GMap.NET's core (not served by any registry): integer pixel point, size and
// rectangle. They convert implicitly to and from System.Drawing's, since the map control hands
// them to Graphics.
namespace GMap.NET
{
    public struct Point
    {
        public static readonly Point Empty = new Point();

        public int X { get; set; }
        public int Y { get; set; }

        public Point(int x, int y)
        {
            X = x;
            Y = y;
        }

        public void Offset(int dx, int dy)
        {
            X += dx;
            Y += dy;
        }

        public void Offset(Point p)
        {
            Offset(p.X, p.Y);
        }

        public static bool operator ==(Point a, Point b) { return a.X == b.X && a.Y == b.Y; }
        public static bool operator !=(Point a, Point b) { return !(a == b); }
        public override bool Equals(object obj) { return obj is Point && this == (Point)obj; }
        public override int GetHashCode() { return X ^ (Y << 16); }
        public override string ToString() { return "{X=" + X + ",Y=" + Y + "}"; }

        public static implicit operator System.Drawing.Point(Point p) { return new System.Drawing.Point(p.X, p.Y); }
        public static implicit operator Point(System.Drawing.Point p) { return new Point(p.X, p.Y); }
    }

    public struct Size
    {
        public static readonly Size Empty = new Size();

        public int Width { get; set; }
        public int Height { get; set; }

        public Size(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public static implicit operator System.Drawing.Size(Size s) { return new System.Drawing.Size(s.Width, s.Height); }
        public static implicit operator Size(System.Drawing.Size s) { return new Size(s.Width, s.Height); }
    }

    public struct Rectangle
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }

        public Rectangle(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public Point Location
        {
            get { return new Point(X, Y); }
            set { X = value.X; Y = value.Y; }
        }

        public Size Size
        {
            get { return new Size(Width, Height); }
            set { Width = value.Width; Height = value.Height; }
        }

        public int Left { get { return X; } }
        public int Top { get { return Y; } }
        public int Right { get { return X + Width; } }
        public int Bottom { get { return Y + Height; } }

        public bool Contains(int x, int y)
        {
            return x >= X && x < Right && y >= Y && y < Bottom;
        }

        public bool IntersectsWith(Rectangle r)
        {
            return r.X < Right && X < r.Right && r.Y < Bottom && Y < r.Bottom;
        }

        public void Offset(int dx, int dy)
        {
            X += dx;
            Y += dy;
        }

        public void Offset(Point p)
        {
            Offset(p.X, p.Y);
        }

        public void Inflate(int width, int height)
        {
            X -= width;
            Y -= height;
            Width += 2 * width;
            Height += 2 * height;
        }

        public static implicit operator System.Drawing.Rectangle(Rectangle r) { return new System.Drawing.Rectangle(r.X, r.Y, r.Width, r.Height); }
        public static implicit operator System.Drawing.RectangleF(Rectangle r) { return new System.Drawing.RectangleF(r.X, r.Y, r.Width, r.Height); }
    }
}
