using GMap.NET;

namespace System.Windows.Forms
{
    /// <summary>
    /// Kind of picture a map type shows, for comparing with GMapView.MapType (the program's SearchView asks
    /// whether the map shows the satellite picture).
    /// </summary>
    public sealed class GMapType
    {
        /// <summary>
        /// Satellite pictures, hybrids (satellite with labels) included.
        /// </summary>
        public static readonly GMapType sat = new GMapType(MapType.GoogleSatellite, MapType.GoogleHybrid,
            MapType.YahooSatellite, MapType.YahooHybrid, MapType.VirtualEarthSatellite, MapType.VirtualEarthHybrid,
            MapType.YandexSatellite, MapType.MobileParkHybridMap, MapType.GoogleSatellite3);

        readonly MapType[] types;

        GMapType(params MapType[] types)
        {
            this.types = types;
        }

        public static bool operator ==(MapType type, GMapType kind)
        {
            return kind is object && Array.IndexOf(kind.types, type) >= 0;
        }

        public static bool operator !=(MapType type, GMapType kind)
        {
            return !(type == kind);
        }
    }
}
