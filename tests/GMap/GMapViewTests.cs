/*
 * These tests check GMapView on a 600 by 400 control that is never shown: the mapping between
 * coordinates and local pixels, fitting two points, choosing a map type in the combo box, pan
 * dragging and zoom limits. Pixel works out the expected Web Mercator global pixels on its own.
 * The control's local positions are then checked as offsets from the centre pixel, (300, 200).
 * MouseMap subclasses the control so a test can call its protected mouse handlers directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GMap.NET;
using Xunit;
using MapPoint = GMap.NET.Point;

namespace Monitoring.Tests.GMap
{
    public class GMapViewTests
    {
        /// <summary>
        /// Web Mercator global pixel of a point, 256-pixel tiles.
        /// </summary>
        static double[] Pixel(double lat, double lng, int zoom)
        {
            // The world width in pixels is 256 times 2 to the zoom. At zoom 11 that is 524288
            // pixels.
            double size = 256.0 * (1 << zoom);
            double s = Math.Sin(lat * Math.PI / 180);
            // x grows linearly with longitude. y is zero at the equator term and grows southwards,
            // so at latitude 0 it comes to size / 2, the middle of the world square.
            return new[] { (lng + 180) / 360 * size, (0.5 - Math.Log((1 + s) / (1 - s)) / (4 * Math.PI)) * size };
        }

        static GMapView NewMap()
        {
            GMapView map = new GMapView();
            // The size fixes the centre pixel that the tests compare against, at (300, 200).
            map.Size = new System.Drawing.Size(600, 400);
            return map;
        }

        [Fact]
        public void MarkerSitsAtProjectedPixelAndMapsBack()
        {
            using (GMapView map = NewMap())
            {
                MapLayer layer = new MapLayer(map, "Objects");
                // The marker is added before the zoom and the position are set. Its local position
                // must therefore follow those later changes.
                map.Layers.Add(layer);
                MapMarker marker = new MapMarker(Guid.NewGuid(), "", new PointLatLng(55.80, 37.70));
                layer.Markers.Add(marker);

                map.Zoom = 11;
                map.CurrentPosition = new PointLatLng(55.75, 37.62);

                // The marker's expected local position is the centre pixel plus the difference
                // between the marker's and the centre's global pixels. The ±1 allows for rounding
                // to whole pixels.
                double[] c = Pixel(55.75, 37.62, 11), m = Pixel(55.80, 37.70, 11);
                Assert.Equal(new MapPoint(300, 200), map.FromLatLngToLocal(map.CurrentPosition));
                Assert.InRange(marker.LocalPosition.X, 300 + m[0] - c[0] - 1, 300 + m[0] - c[0] + 1);
                Assert.InRange(marker.LocalPosition.Y, 200 + m[1] - c[1] - 1, 200 + m[1] - c[1] + 1);

                // Converting the marker's pixel back must return its latitude and longitude within
                // 0.001 degrees.
                PointLatLng back = map.FromLocalToLatLng(marker.LocalPosition.X, marker.LocalPosition.Y);
                Assert.InRange(back.Lat, 55.80 - 0.001, 55.80 + 0.001);
                Assert.InRange(back.Lng, 37.70 - 0.001, 37.70 + 0.001);
            }
        }

        [Fact]
        public void ZoomToFitTwoPointsKeepsBothInView()
        {
            using (GMapView map = NewMap())
            {
                PointLatLng a = new PointLatLng(55.60, 37.30), b = new PointLatLng(55.90, 37.90);
                Assert.True(map.ZoomAndCenterPoints(new List<PointLatLng> { a, b }));

                foreach (PointLatLng p in new[] { a, b })
                {
                    MapPoint px = map.FromLatLngToLocal(p);
                    Assert.InRange(px.X, 0, 599);
                    Assert.InRange(px.Y, 0, 399);
                }
                // The best zoom: one level closer the pair no longer fits.
                double[] pa = Pixel(a.Lat, a.Lng, map.Zoom + 1), pb = Pixel(b.Lat, b.Lng, map.Zoom + 1);
                // Point a lies south and west of b, so pb[0] − pa[0] is the pair's width in pixels
                // and pa[1] − pb[1] is its height.
                Assert.True(pb[0] - pa[0] >= 600 || pa[1] - pb[1] >= 400);
            }
        }
        [Fact]
        public void PickingAnotherMapTypeInTheComboRaisesMapTypeChanged_AfterTheTypeWasSetInCode()
        {
            using (GMapView map = NewMap())
            {
                int changed = 0;
                map.MapTypeChanged += (s, e) => changed++;
                map.MapType = MapType.OpenStreetMap;
                // Set again to the type the combo already shows.
                map.MapType = MapType.OpenStreetMap;
                // Neither assignment in code raises MapTypeChanged.
                Assert.Equal(0, changed);

                // FindStringExact gives the index of the item with that exact text. Selecting it
                // through the combo box raises the event once and changes MapType.
                map.cmbMapType.SelectedIndex = map.cmbMapType.FindStringExact("Yandex Map");

                Assert.Equal(1, changed);
                Assert.Equal(MapType.YandexMap, map.MapType);
            }
        }

        /// <summary>
        /// Feeds mouse input to the control as Windows Forms does.
        /// </summary>
        class MouseMap : GMapView
        {
            /// <summary>
            /// This sends a press, one move and a release, the way Windows Forms delivers a drag.
            /// The press and release carry a click count of 1, and the move carries 0.
            /// </summary>
            public void Drag(int x0, int y0, int x1, int y1)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x0, y0, 0));
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, x1, y1, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
            }
        }

        [Fact]
        public void PanDragMovesMapAndMarkersWithThePointer()
        {
            using (MouseMap map = new MouseMap())
            {
                map.Size = new System.Drawing.Size(600, 400);
                map.Zoom = 12;
                map.CurrentPosition = new PointLatLng(55.75, 37.62);
                MapLayer layer = new MapLayer(map, "Objects");
                map.Layers.Add(layer);
                MapMarker marker = new MapMarker(Guid.NewGuid(), "", new PointLatLng(55.76, 37.64));
                layer.Markers.Add(marker);
                // The marker's pixel is brought up to date before it is read as the starting
                // point.
                marker.UpdateLocalPosition(map);
                MapPoint before = marker.LocalPosition;
                // This is the ground point under the pointer where the drag starts. A drag by
                // (−100, −50) must leave it under the pointer's end point, (300, 250).
                PointLatLng underPointer = map.FromLocalToLatLng(400, 300);

                map.CurrentTool = "Pan";
                map.Drag(400, 300, 300, 250);

                Assert.Equal(new MapPoint(before.X - 100, before.Y - 50), marker.LocalPosition);
                Assert.Equal(new MapPoint(300, 250), map.FromLatLngToLocal(underPointer));
                // The current position stays at the centre pixel. The pan moved CurrentPosition,
                // not just the drawing.
                Assert.Equal(new MapPoint(300, 200), map.FromLatLngToLocal(map.CurrentPosition));
                Assert.False(map.IsDragging);
            }
        }

        [Fact]
        public void ZoomStaysWithinBoundsAndEmptyFitIsRefused()
        {
            using (GMapView map = NewMap())
            {
                map.Zoom = 10;
                // Values out of range are ignored, not clamped: after both assignments the zoom is
                // still 10.
                map.Zoom = map.MaxZoom + 1;
                map.Zoom = map.MinZoom - 1;
                Assert.Equal(10, map.Zoom);
                // An empty list returns false and leaves the zoom unchanged.
                Assert.False(map.ZoomAndCenterPoints(new List<PointLatLng>()));
                Assert.Equal(10, map.Zoom);
            }
        }
    }
}
