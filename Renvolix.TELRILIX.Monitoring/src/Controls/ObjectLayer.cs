/*
 * Builds and maintains the map markers for geo objects held in the shared cache. LoadData fills
 * the layer from either the full or the filtered cache list, depending on MapView.LoadAllItems,
 * and keeps only located objects that the current user may edit. It then subscribes to that same
 * list, so later changes flow into LayerObject_ListChanged. Both paths use SetMarker to copy an
 * object's code, position, icon, radius, type tag and zone onto a marker. OnRender draws markers
 * whose type is switched on in VisibleTypes, and also any selected markers.
 */
using GMap.NET;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Renvolix.TELRILIX.Monitoring.Controls
{
    public class ObjectLayer : MapLayer
    {
        public bool VisibleZone { get; set; }

        public ObjectLayer(GMapView control, String id)
            : base(control, id)
        {
            this.VisibleZone = false;
        }
        public void LoadData()
        {
            DateTime t1 = DateTime.Now;
            // Clearing first makes a repeated call rebuild the layer rather than add duplicate
            // markers.
            this.Markers.Clear();
            foreach (GeoObject item in MapView.LoadAllItems ? Singleton<Cache>.Instance.GetAllObjects() : Singleton<Cache>.Instance.GetObjects())
            {
                if (item != null)
                {
                    // An object with either coordinate exactly zero counts as having no location
                    // and gets no marker.
                    if (item.X != 0.0 && item.Y != 0.0)
                    {
                        if (Utils.GetUserObjectPermission(item.Id, Program.CurrentUser, true).CanEdit)
                        {
                            // Latitude comes from Y and longitude from X, the same mapping
                            // SetMarker uses.
                            MapMarker m = new MapMarker(item.Id, String.Empty, new PointLatLng(item.Y, item.X));
                            SetMarker(m, item);

                            this.Markers.Add(m);
                        }
                    }
                }
            }
            // The handler is attached to the same list that was just read, so later updates match
            // the loaded set.
            if (MapView.LoadAllItems)
                Singleton<Cache>.Instance.GetAllObjects().ListChanged += LayerObject_ListChanged;
            else
                Singleton<Cache>.Instance.GetObjects().ListChanged += new System.ComponentModel.ListChangedEventHandler(LayerObject_ListChanged);
            Console.WriteLine("ObjectLoadData " + DateTime.Now.Subtract(t1).ToString());
        }


        public void SetMarker(MapMarker marker, GeoObject item)
        {
            if (item != null)
            {
                marker.Name = item.Code;
                marker.ToolTip = string.Format("Объект: {0} ({1})", item.Code, item.Name);
                marker.Position = new PointLatLng(item.Y, item.X);
                // The image index is the object's Icon value, taken modulo 18 when the object has
                // no group; for example, Icon 20 with no group picks image 2.
                marker.Image = Utils.GetObjectImagesDPI(Properties.Settings.Default.SelectDPI).Images[item.GroupId == null ? (item.Icon % 18) : item.Icon];
                marker.Radius = item.Radius;
                marker.Tag = item.EnumerationId;
                // In full-load mode, a type id not found among the cached geozone types becomes
                // Guid.Empty, and OnRender then looks the marker up under that key in
                // VisibleTypes.
                if (MapView.LoadAllItems&& item.EnumerationId!=null)
                { 
                    List<Renvolix.Monitoring.Core.b2b.Enumeration> types = new List<Renvolix.Monitoring.Core.b2b.Enumeration>(Singleton<Cache>.Instance.GetEnumeration(EntityType.GeozoneType));
                    if(types.Count(x=>x.Id==item.EnumerationId) == 0)
                        marker.Tag = Guid.Empty;

                }
                marker.Zone = Utils.ConvertFromGeoZone(item.GeoZone);
                marker.UpdateLocalPosition(MapView);
            }
        }
        /// <summary>
        /// Fills a marker like SetMarker, but with a route-point tooltip, the image list without a
        /// DPI choice, and no check of the type tag.
        /// </summary>
        public void SetMarkerPoint(MapMarker marker, GeoObject item)
        {
            if (item != null)
            {
                marker.Name = item.Code;
                marker.ToolTip = string.Format("Точка маршрута: {0} ({1})", item.Code, item.Name);
                marker.Position = new PointLatLng(item.Y, item.X);
                marker.Image = Utils.GetObjectImages().Images[item.GroupId == null ? (item.Icon % 18) : item.Icon];
                marker.Radius = item.Radius;
                marker.Tag = item.EnumerationId;
                marker.Zone = Utils.ConvertFromGeoZone(item.GeoZone);
                marker.UpdateLocalPosition(MapView);
            }
        }
        void LayerObject_ListChanged(object sender, ListChangedEventArgs e)
        {
            CoreBindingList<GeoObject> collection = sender as CoreBindingList<GeoObject>;
            if (collection != null)
            {
                // After a deletion the event index no longer points at a live item, so the markers
                // are scanned from the end for the first id missing from the list; each event
                // removes at most one marker.
                if (e.ListChangedType == ListChangedType.ItemDeleted)
                {
                    for (int i = this.Markers.Count - 1; i >= 0; i--)
                    {
                        if (collection.GetByKey(this.Markers[i].Id) == null)
                        {
                            this.Markers.RemoveAt(i);
                            MapView.Invalidate(false);
                            break;
                        }
                    }
                    return;
                }
                else if (e.NewIndex >= 0 && e.NewIndex < collection.Count)
                {
                    // For an addition or change, the item at NewIndex refreshes its existing
                    // marker, or gets a new one if it passes the same location and permission
                    // checks as LoadData.
                    GeoObject item = collection[e.NewIndex];
                    MapMarker m = this.GetById(item.Id);
                    if (m != null)
                        SetMarker(m, item);
                    else if (item.X != 0.0 && item.Y != 0.0 && Utils.GetUserObjectPermission(item.Id, Program.CurrentUser, true).CanEdit)
                    {
                        m = new MapMarker(item.Id, String.Empty, new PointLatLng(item.Y, item.X));
                        SetMarker(m, item);

                        this.Markers.Add(m);
                    }
                    MapView.Invalidate(false);
                }
            }
        }

        public override void OnRender(Graphics g, GMapView mapView)
        {
            // This outer check lets selected markers still draw while the layer itself is hidden.
            if (this.Visible || this.GetSelections().Count > 0)
            {
                foreach (MapMarker item in Markers)
                {
                    Guid? tag = (Guid?)item.Tag;
                    Guid type = tag ?? Guid.Empty;
                    // A marker whose type key is absent from VisibleTypes is drawn only while it
                    // is selected.
                    if ((item.Visible && this.Visible && this.VisibleTypes.ContainsKey(type) && this.VisibleTypes[type]) || item.IsSelected)
                        item.OnRender(g, mapView, true, this.VisibleLabels);
                }
            }
        }
    }
}
