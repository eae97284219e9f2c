// Stand-in for GMap.NET's core (not served by any registry): the map projection. Only the
// spherical ("Web") Mercator with 256-pixel square tiles is provided; every map type uses it.
using System;

namespace GMap.NET
{
    /// <summary>
    /// Turns degrees into global pixels at a zoom level and back. Global pixel (0, 0) is the
    /// north-west corner of the world, which is TileSize << zoom pixels wide and high.
    /// </summary>
    public abstract class PureProjection
    {
        public abstract Size TileSize { get; }
        public abstract Point FromLatLngToPixel(PointLatLng p, int zoom);
        public abstract PointLatLng FromPixelToLatLng(int x, int y, int zoom);

        /// <summary>
        /// Metres covered by one pixel at the given latitude.
        /// </summary>
        public abstract double GetGroundResolution(int zoom, double latitude);

        public long GetMapSize(int zoom)
        {
            return (long)TileSize.Width << zoom;
        }
    }

    public class MercatorProjection : PureProjection
    {
        public const double EarthRadius = 6378137;
        public const double MinLatitude = -85.05112878;
        public const double MaxLatitude = 85.05112878;

        static readonly Size tileSize = new Size(256, 256);

        public override Size TileSize
        {
            get { return tileSize; }
        }

        public override Point FromLatLngToPixel(PointLatLng p, int zoom)
        {
            double lat = Math.Min(Math.Max(p.Lat, MinLatitude), MaxLatitude);
            double lng = Math.Min(Math.Max(p.Lng, -180), 180);
            double sinLat = Math.Sin(lat * Math.PI / 180);
            double x = (lng + 180) / 360;
            double y = 0.5 - Math.Log((1 + sinLat) / (1 - sinLat)) / (4 * Math.PI);
            long size = GetMapSize(zoom);
            return new Point(Clip(x * size, size), Clip(y * size, size));
        }

        public override PointLatLng FromPixelToLatLng(int x, int y, int zoom)
        {
            double size = GetMapSize(zoom);
            double mx = x / size - 0.5;
            double my = 0.5 - y / size;
            double lat = 90 - 360 * Math.Atan(Math.Exp(-my * 2 * Math.PI)) / Math.PI;
            return new PointLatLng(lat, 360 * mx);
        }

        public override double GetGroundResolution(int zoom, double latitude)
        {
            return Math.Cos(latitude * Math.PI / 180) * 2 * Math.PI * EarthRadius / GetMapSize(zoom);
        }

        static int Clip(double v, long size)
        {
            return (int)Math.Min(Math.Max(Math.Round(v), 0), size - 1);
        }
    }
}
