// Stand-in for GMap.NET's core (not served by any registry): the map state behind the map control's
// GMapView - position, zoom, projection to control pixels, the visible tile matrix, dragging and
// tile loading. Tiles are blank placeholders made here (no network); loading runs on the calling
// (UI) thread.
using System.Collections.Generic;
using System.IO;
using GMap.NET.MapProviders;

namespace GMap.NET.Internals
{
    public class Core
    {
        /// <summary>
        /// Control pixel = global pixel + renderOffset.
        /// </summary>
        public Point renderOffset;
        public PointLatLng currentPosition;
        public Point centerTileXYLocation;
        /// <summary>
        /// Tiles on each side of the centre tile needed to cover CurrentRegion.
        /// </summary>
        public Size sizeOfMapArea;
        public Point tilePoint;
        public Rectangle tileRect;
        public Point mouseDown;
        public Point mouseCurrent;
        public Rectangle CurrentRegion;
        public readonly Matrix Matrix = new Matrix();
        public readonly Queue<Point> tileLoadQueue = new Queue<Point>();
        public readonly PureProjection Projection = new MercatorProjection();
        public int Width;
        public int Height;
        public bool IsDragging;
        // No tiles from these providers are shown, so no notice is drawn for them.
        public string googleCopyright = string.Empty;
        public string openStreetMapCopyright = string.Empty;
        public string yahooMapCopyright = string.Empty;
        public RenderMode RenderMode;
        public bool RoutesEnabled = true;
        public bool MarkersEnabled = true;
        public bool CanDragMap = true;
        public bool SensorDisplay;
        public Size TooltipTextPadding = new Size(10, 10);

        public event CurrentPositionChanged OnCurrentPositionChanged;
        public event TileLoadStart OnTileLoadStart;
        public event TileLoadComplete OnTileLoadComplete;
        public event MapDrag OnMapDrag;
        public event MapZoomChanged OnMapZoomChanged;
        public event NeedInvalidation OnNeedInvalidation;

        int zoom = 3;
        MapType mapType = MapType.OpenStreetMap;
        Point currentPositionGPixel;
        Point dragStart;
        Point dragStartOffset;
        bool started;

        public Core()
        {
            tileRect = new Rectangle(0, 0, Projection.TileSize.Width, Projection.TileSize.Height);
        }

        /// <summary>
        /// A new zoom keeps currentPosition at the centre of the control.
        /// </summary>
        public int Zoom
        {
            get { return zoom; }
            set
            {
                if (zoom == value) return;
                zoom = value;
                ClearTiles();
                GoToCurrentPosition();
                if (OnMapZoomChanged != null) OnMapZoomChanged();
            }
        }

        public PointLatLng CurrentPosition
        {
            get { return currentPosition; }
            set
            {
                currentPosition = value;
                GoToCurrentPosition();
                if (OnCurrentPositionChanged != null) OnCurrentPositionChanged(currentPosition);
            }
        }

        public Point CurrentPositionGPixel
        {
            get { return currentPositionGPixel; }
        }

        public MapType MapType
        {
            get { return mapType; }
            set
            {
                if (mapType == value) return;
                mapType = value;
                ClearTiles();
                UpdateView();
            }
        }

        public RectLatLng CurrentViewArea
        {
            get
            {
                PointLatLng tl = FromLocalToLatLng(0, 0);
                PointLatLng br = FromLocalToLatLng(Width, Height);
                return RectLatLng.FromLTRB(tl.Lng, tl.Lat, br.Lng, br.Lat);
            }
        }

        /// <summary>
        /// Pixels that 10 km cover at the current zoom and latitude.
        /// </summary>
        public int pxRes10km
        {
            get { return (int)(10000 / Projection.GetGroundResolution(zoom, currentPosition.Lat)); }
        }

        public Point FromLatLngToLocal(PointLatLng p)
        {
            Point g = Projection.FromLatLngToPixel(p, zoom);
            return new Point(g.X + renderOffset.X, g.Y + renderOffset.Y);
        }

        public PointLatLng FromLocalToLatLng(int x, int y)
        {
            return Projection.FromPixelToLatLng(x - renderOffset.X, y - renderOffset.Y, zoom);
        }

        /// <summary>
        /// The highest zoom (up to 20) at which the rectangle fits inside the control, or 0 when
        /// it fits at none.
        /// </summary>
        public int GetMaxZoomToFitRect(RectLatLng rect)
        {
            for (int z = 20; z > 0; z--)
            {
                Point tl = Projection.FromLatLngToPixel(new PointLatLng(rect.Lat, rect.Lng), z);
                Point br = Projection.FromLatLngToPixel(new PointLatLng(rect.Lat - rect.HeightLat, rect.Lng + rect.WidthLng), z);
                if (br.X - tl.X < Width && br.Y - tl.Y < Height) return z;
            }
            return 0;
        }

        public void GoToCurrentPosition()
        {
            currentPositionGPixel = Projection.FromLatLngToPixel(currentPosition, zoom);
            renderOffset = new Point(Width / 2 - currentPositionGPixel.X, Height / 2 - currentPositionGPixel.Y);
            UpdateView();
        }

        public void BeginDrag(Point p)
        {
            dragStart = p;
            dragStartOffset = renderOffset;
            IsDragging = true;
        }

        /// <summary>
        /// Moves the map with the pointer; the point under the control centre becomes the current
        /// position.
        /// </summary>
        public void Drag(Point p)
        {
            renderOffset = new Point(dragStartOffset.X + p.X - dragStart.X, dragStartOffset.Y + p.Y - dragStart.Y);
            currentPosition = FromLocalToLatLng(Width / 2, Height / 2);
            currentPositionGPixel = new Point(Width / 2 - renderOffset.X, Height / 2 - renderOffset.Y);
            UpdateView();
            if (OnCurrentPositionChanged != null) OnCurrentPositionChanged(currentPosition);
        }

        public void EndDrag()
        {
            IsDragging = false;
        }

        /// <summary>
        /// From here on queued tiles are loaded as soon as the view asks for them.
        /// </summary>
        public void StartSystem()
        {
            started = true;
            GoToCurrentPosition();
        }

        public void ReloadMap()
        {
            ClearTiles();
            UpdateView();
        }

        public void OnMapClose()
        {
            started = false;
            ClearTiles();
        }

        public void OnMapSizeChanged(int width, int height)
        {
            Width = width;
            Height = height;
            GoToCurrentPosition();
        }

        /// <summary>
        /// Geocoding needs a service this stand-in does not have: nothing is ever found.
        /// </summary>
        public GeoCoderStatusCode SetCurrentPositionByKeywords(string keys)
        {
            return GeoCoderStatusCode.NotFound;
        }

        /// <summary>
        /// Loads every queued tile, between one start and one completion event.
        /// </summary>
        public void LoaderWork(int loaderId)
        {
            if (tileLoadQueue.Count == 0) return;
            if (OnTileLoadStart != null) OnTileLoadStart(loaderId);
            while (tileLoadQueue.Count > 0)
            {
                Point p = tileLoadQueue.Dequeue();
                Tile t = new Tile(zoom, p);
                byte[] data = GetTileData(p);
                PureImageProxy proxy = GMaps.Instance.ImageProxy;
                if (data != null && proxy != null)
                {
                    PureImage img = proxy.FromStream(new MemoryStream(data));
                    if (img != null) t.Overlays.Add(img);
                }
                Matrix[p] = t;
            }
            if (OnTileLoadComplete != null) OnTileLoadComplete(loaderId);
            if (OnNeedInvalidation != null) OnNeedInvalidation();
        }

        /// <summary>
        /// Recomputes the centre tile and the tiles to cover, queues the missing ones, and tells
        /// the view that the map moved.
        /// </summary>
        void UpdateView()
        {
            int tw = tileRect.Width, th = tileRect.Height;
            centerTileXYLocation = new Point(FloorDiv(Width / 2 - renderOffset.X, tw), FloorDiv(Height / 2 - renderOffset.Y, th));
            sizeOfMapArea = new Size((Width / 2 + 50) / tw + 1, (Height / 2 + 50) / th + 1);
            long count = Projection.GetMapSize(zoom) / tw;
            for (int i = -sizeOfMapArea.Width; i <= sizeOfMapArea.Width; i++)
            {
                for (int j = -sizeOfMapArea.Height; j <= sizeOfMapArea.Height; j++)
                {
                    Point p = new Point(centerTileXYLocation.X + i, centerTileXYLocation.Y + j);
                    if (p.X >= 0 && p.Y >= 0 && p.X < count && p.Y < count && Matrix[p] == null && !tileLoadQueue.Contains(p))
                        tileLoadQueue.Enqueue(p);
                }
            }
            if (started) LoaderWork(0);
            if (OnMapDrag != null) OnMapDrag();
            if (OnNeedInvalidation != null) OnNeedInvalidation();
        }

        void ClearTiles()
        {
            tileLoadQueue.Clear();
            Matrix.Clear();
        }

        /// <summary>
        /// The tile from the cache or, unless the mode is cache only, the placeholder that the
        /// stand-in's "server" gives; null when there is none.
        /// </summary>
        byte[] GetTileData(Point p)
        {
            Cache cache = Singleton<Cache>.Instance;
            string key = Cache.Key(mapType, zoom, p);
            AccessMode mode = GMaps.Instance.Mode;
            byte[] data;
            if (mode != AccessMode.ServerOnly && cache.Tiles.TryGetValue(key, out data)) return data;
            if (mode == AccessMode.CacheOnly) return null;
            data = PlaceholderProvider.GetTile();
            if (mode == AccessMode.ServerAndCache) cache.Tiles[key] = data;
            return data;
        }

        static int FloorDiv(int a, int b)
        {
            return a >= 0 ? a / b : (a - b + 1) / b;
        }
    }
}
