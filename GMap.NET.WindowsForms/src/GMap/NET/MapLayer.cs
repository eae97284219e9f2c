/*
 * Base layer that holds an ordered list of markers for one GMapView, together with visibility and
 * tooltip flags. After the view changes, callers refresh the markers' pixel positions through
 * UpdateMarkerLocalPosition, and OnRender then draws them. Subclasses override OnRender to draw
 * the same list differently. Selection is a flag stored on each marker, which ClearSelection and
 * GetSelections read and reset.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GMap.NET
{
    public class MapLayer
    {
        public GMapView MapView { get; set; }

        public string Id { get; set; }
        public bool Visible = true;
        public bool VisibleLabels = true;
        public string ToolTip = string.Empty;
        public bool VisibleToolTip = true;

        public Dictionary<Guid, bool> VisibleTypes = new Dictionary<Guid, bool>();

        /// <summary>
        /// Adds the Guid or overwrites its earlier value, so repeated calls keep only the last
        /// setting.
        /// </summary>
        public void SetType(Guid id, bool visible)
        {
            VisibleTypes[id] = visible;
        }

        public List<MapMarker> Markers = new List<MapMarker>();

        public MapLayer(GMapView control, string id)
        {
            MapView = control;
            Id = id;
        }

        public void ClearSelection()
        {
            Markers.ForEach(marker => marker.IsSelected = false);
        }

        public List<MapMarker> GetSelections()
        {
            return Markers.FindAll(marker => marker.IsSelected);
        }

        /// <summary>
        /// Linear scan in list order: if several markers share an Id the first one wins, and if
        /// none matches the result is null.
        /// </summary>
        public MapMarker GetById(Guid id)
        {
            foreach (var item in Markers)
            {
                if (id.Equals(item.Id))
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Converts each marker's latitude and longitude (and its zone vertices) to pixel
        /// coordinates. It must run after a pan or zoom, before OnRender, or shapes are drawn at
        /// stale places.
        /// </summary>
        public virtual void UpdateMarkerLocalPosition()
        {
            foreach (var marker in Markers)
            {
                marker.UpdateLocalPosition(MapView);
            }
        }

        /// <summary>
        /// Draws only markers whose own Visible flag is set, always with zones enabled, and with
        /// labels following VisibleLabels.
        /// </summary>
        public virtual void OnRender(Graphics g, GMapView mapView)
        {
            if (Visible)
            {
                foreach (var marker in Markers)
                {
                    if (marker.Visible)
                        marker.OnRender(g, mapView, true, VisibleLabels);
                }
            }
        }
    }
}
