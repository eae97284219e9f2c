// Stand-in for GMap.NET's core (not served by any registry): shared map settings, the map type
// list, geodesic distance and the tile cache's export/import. No network is used: tiles are
// blank placeholders and geocoding finds nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using GMap.NET.Internals;

namespace GMap.NET
{
    /// <summary>
    /// Map sources. The numbers are stored in the server setting "DefaultMap", so they must not
    /// change. Names that the code spells several ways for one map share one value.
    /// </summary>
    public enum MapType
    {
        GoogleMap = 1,
        GoogleSatellite = 2,
        GoogleLabels = 3,
        GoogleTerrain = 4,
        GoogleHybrid = 5,
        YahooMap = 10,
        YahooSatellite = 11,
        YahooLabels = 12,
        YahooHybrid = 13,
        VirtualEarth = 20,
        VirtualEarthSatellite = 21,
        VirtualEarthHybrid = 22,
        OpenStreetMap = 30,
        OpenStreetOsm = 31,
        OpenStreetCycleMap = 32,
        OpenStreet_Map = 33,
        YandexMap = 40,
        YandexSatellite = 41,
        YandexSatelliteMap = YandexSatellite,
        TwoGis = 50,
        Map2Gis = TwoGis,
        Map2gis = TwoGis,
        MobilePark = 60,
        MobileParkMap = 61,
        MobileParkHybridMap = 62,
        OrenburgMap = 70,
        LocalMap = 80,
        GoogleMap3 = 81,
        GoogleSatellite3 = 82,
        OpenStreetMap3 = 83,
        MobilePark3 = 84,
    }

    /// <summary>
    /// Where tiles come from: the (placeholder) server, the cache, or the server filling the cache.
    /// </summary>
    public enum AccessMode
    {
        ServerOnly,
        ServerAndCache,
        CacheOnly,
    }

    public enum RenderMode
    {
        GDI_PLUS,
    }

    public enum GeoCoderStatusCode
    {
        Success,
        NotFound,
    }

    public interface IGControl
    {
    }

    public delegate void CurrentPositionChanged(PointLatLng point);
    public delegate void TileLoadStart(int loaderId);
    public delegate void TileLoadComplete(int loaderId);
    public delegate void MapDrag();
    public delegate void MapZoomChanged();
    public delegate void NeedInvalidation();
    public delegate void EmptyTileError(int zoom, Point pos);

    /// <summary>
    /// One shared instance per type, created on first use.
    /// </summary>
    internal class Singleton<T> where T : new()
    {
        public static T Instance
        {
            get { return Holder.Value; }
        }

        static class Holder
        {
            internal static readonly T Value = new T();
        }
    }

    /// <summary>
    /// Settings shared by every map view. GMaps.Instance and Singleton&lt;GMaps&gt;.Instance are
    /// the same object.
    /// </summary>
    public class GMaps
    {
        public static GMaps Instance
        {
            get { return Singleton<GMaps>.Instance; }
        }

        public PureImageProxy ImageProxy { get; set; }
        public IWebProxy Proxy { get; set; }
        public AccessMode Mode { get; set; }
        public string Language { get; set; }
        public bool UseRouteCache { get; set; }
        public bool UseGeocoderCache { get; set; }
        public bool UsePlacemarkCache { get; set; }
        public bool TrafficJam { get; set; }
        public string UrlMap1 { get; set; }
        public string UrlMap2 { get; set; }
        public string UrlMap3 { get; set; }
        public string UrlMap4 { get; set; }
        public string UrlMap5 { get; set; }

        public GMaps()
        {
            Mode = AccessMode.ServerAndCache;
            Language = "en";
        }

        /// <summary>
        /// Great-circle distance in kilometres (haversine, mean earth radius 6371 km).
        /// </summary>
        public double GetDistance(PointLatLng p1, PointLatLng p2)
        {
            double dLat = (p2.Lat - p1.Lat) * Math.PI / 180;
            double dLng = (p2.Lng - p1.Lng) * Math.PI / 180;
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) +
                Math.Cos(p1.Lat * Math.PI / 180) * Math.Cos(p2.Lat * Math.PI / 180) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
            return 6371 * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }

        /// <summary>
        /// Writes the cached tiles to a file; tiles already in an existing file are kept and only
        /// new ones are added.
        /// </summary>
        public bool ExportToGMDB(string file)
        {
            try
            {
                Dictionary<string, byte[]> all = File.Exists(file) ? ReadGMDB(file) : new Dictionary<string, byte[]>();
                foreach (KeyValuePair<string, byte[]> t in Singleton<Cache>.Instance.Tiles)
                    if (!all.ContainsKey(t.Key)) all[t.Key] = t.Value;
                using (BinaryWriter w = new BinaryWriter(File.Create(file)))
                {
                    w.Write(all.Count);
                    foreach (KeyValuePair<string, byte[]> t in all)
                    {
                        w.Write(t.Key);
                        w.Write(t.Value.Length);
                        w.Write(t.Value);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Adds the tiles of a file written by ExportToGMDB that the cache does not hold yet.
        /// </summary>
        public bool ImportFromGMDB(string file)
        {
            try
            {
                foreach (KeyValuePair<string, byte[]> t in ReadGMDB(file))
                    if (!Singleton<Cache>.Instance.Tiles.ContainsKey(t.Key)) Singleton<Cache>.Instance.Tiles[t.Key] = t.Value;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        static Dictionary<string, byte[]> ReadGMDB(string file)
        {
            Dictionary<string, byte[]> all = new Dictionary<string, byte[]>();
            using (BinaryReader r = new BinaryReader(File.OpenRead(file)))
            {
                for (int n = r.ReadInt32(); n > 0; n--)
                {
                    string key = r.ReadString();
                    all[key] = r.ReadBytes(r.ReadInt32());
                }
            }
            return all;
        }
    }
}
