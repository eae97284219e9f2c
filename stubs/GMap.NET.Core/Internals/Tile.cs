// Stand-in for GMap.NET's core (not served by any registry): loaded tiles, the tile matrix of
// the current view, the tile cache and a cursor helper.
using System.Collections.Generic;

namespace GMap.NET.Internals
{
    /// <summary>
    /// One tile of the map grid; Overlays are drawn in order over the tile and are locked while
    /// drawn.
    /// </summary>
    public class Tile
    {
        public readonly List<PureImage> Overlays = new List<PureImage>();
        public int Zoom { get; private set; }
        public Point Pos { get; private set; }

        public Tile(int zoom, Point pos)
        {
            Zoom = zoom;
            Pos = pos;
        }
    }

    /// <summary>
    /// Loaded tiles of the current zoom, by tile X/Y; a missing tile reads as null.
    /// </summary>
    public class Matrix
    {
        readonly Dictionary<Point, Tile> tiles = new Dictionary<Point, Tile>();

        public Tile this[Point p]
        {
            get
            {
                Tile t;
                lock (tiles) return tiles.TryGetValue(p, out t) ? t : null;
            }
            set
            {
                lock (tiles) tiles[p] = value;
            }
        }

        /// <summary>
        /// Drops every tile and disposes its pictures.
        /// </summary>
        public void Clear()
        {
            lock (tiles)
            {
                foreach (Tile t in tiles.Values)
                    lock (t.Overlays) t.Overlays.ForEach(img => img.Dispose());
                tiles.Clear();
            }
        }
    }

    /// <summary>
    /// Tile pictures kept in memory by map type, zoom and tile X/Y. CacheLocation is the folder
    /// the program names for it; the stand-in keeps nothing there.
    /// </summary>
    public class Cache
    {
        public string CacheLocation { get; set; }
        internal readonly System.Collections.Concurrent.ConcurrentDictionary<string, byte[]> Tiles = new System.Collections.Concurrent.ConcurrentDictionary<string, byte[]>();

        internal static string Key(MapType type, int zoom, Point pos)
        {
            return (int)type + "/" + zoom + "/" + pos.X + "/" + pos.Y;
        }
    }

    public static class Stuff
    {
        public static void SetCursorPos(int x, int y)
        {
            System.Windows.Forms.Cursor.Position = new System.Drawing.Point(x, y);
        }
    }
}
