// Stand-in for GMap.NET's core (not served by any registry): geographic point and rectangle,
// written from the callers in the map control, the program and the reports.
using System;

namespace GMap.NET
{
    /// <summary>
    /// A point in degrees. Empty is (0, 0), which the callers treat as "no position".
    /// </summary>
    public struct PointLatLng
    {
        public static readonly PointLatLng Empty = new PointLatLng();

        public double Lat { get; set; }
        public double Lng { get; set; }

        public PointLatLng(double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
        }

        public static bool operator ==(PointLatLng a, PointLatLng b)
        {
            return a.Lat == b.Lat && a.Lng == b.Lng;
        }

        public static bool operator !=(PointLatLng a, PointLatLng b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is PointLatLng && this == (PointLatLng)obj;
        }

        public override int GetHashCode()
        {
            return Lat.GetHashCode() ^ Lng.GetHashCode();
        }

        public override string ToString()
        {
            return string.Format("{{Lat={0}, Lng={1}}}", Lat, Lng);
        }
    }

    /// <summary>
    /// Lat is the north edge and Lng the west edge; the rectangle reaches HeightLat south and
    /// WidthLng east of them.
    /// </summary>
    public struct RectLatLng
    {
        public static readonly RectLatLng Empty = new RectLatLng();

        public double Lat { get; set; }
        public double Lng { get; set; }
        public double WidthLng { get; set; }
        public double HeightLat { get; set; }

        public RectLatLng(double lat, double lng, double widthLng, double heightLat)
        {
            Lat = lat;
            Lng = lng;
            WidthLng = widthLng;
            HeightLat = heightLat;
        }

        public static RectLatLng FromLTRB(double left, double top, double right, double bottom)
        {
            return new RectLatLng(top, left, right - left, top - bottom);
        }

        public static bool operator ==(RectLatLng a, RectLatLng b)
        {
            return a.Lat == b.Lat && a.Lng == b.Lng && a.WidthLng == b.WidthLng && a.HeightLat == b.HeightLat;
        }

        public static bool operator !=(RectLatLng a, RectLatLng b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is RectLatLng && this == (RectLatLng)obj;
        }

        public override int GetHashCode()
        {
            return Lat.GetHashCode() ^ Lng.GetHashCode() ^ WidthLng.GetHashCode() ^ HeightLat.GetHashCode();
        }
    }
}
