/*
 * Sets up a GMap-based map control: the constructor applies process-wide GMaps cache and language
 * settings, fills the map-type combo box and picks an initial MapType. OnLoad runs later and picks
 * the map type again, so its zoom limits and default choices are the ones that take effect. Three
 * static fields are shared by every instance and read by both methods, so they must be set before
 * a view is created: UrlMap, LocalMap and MEMap. Outside local mode the choices come from the
 * started Cache; in local mode a fixed list and one tile URL are used.
 */
using System;
using System.Windows.Forms;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using GMap.NET;
namespace Renvolix.Monitoring.Reports.Map
{
    public class MapView : GMapView
    {
        /// <summary>
        /// Local tile server address, copied to all five GMaps URL slots in local mode; in OnLoad,
        /// null or empty in local mode skips the rest and forces OpenStreetOsm.
        /// </summary>
        public static string UrlMap = string.Empty;
        /// <summary>
        /// Selects between the cache-driven map list and the fixed local list that uses UrlMap.
        /// </summary>
        public static bool LocalMap = false;
        /// <summary>
        /// Puts MobilePark3 at the top of the local list and makes it the local default; outside
        /// local mode, with the cache not started, it picks MobilePark over OpenStreetOsm.
        /// </summary>
        public static bool MEMap = true;
        public MapView()
        {
            // When DesignMode is true, the global GMaps setup and all cache access are skipped.
            if (!DesignMode)
            {
                // GMaps.Instance is shared, so each new MapView resets these settings for every
                // view in the process.
                GMaps.Instance.Language = Application.CurrentCulture.TwoLetterISOLanguageName;
                GMaps.Instance.UseRouteCache = true;
                GMaps.Instance.UseGeocoderCache = true;
                GMaps.Instance.UsePlacemarkCache = false;
                GMaps.Instance.Mode = AccessMode.ServerAndCache;
                // OnLoad later lowers MaxZoom to 16.
                MaxZoom = 17;
                MinZoom = 3;
                Zoom = 12;
                VisibleTrafficJam(false);
                if (!LocalMap)
                {
                    // If the cache is not started, the combo box is neither cleared nor filled
                    // here; only the default type is chosen.
                    if (Core.Singleton<Cache>.Instance.IsStarted)
                    {
                        Setting setting = Core.Singleton<Cache>.Instance.GetSetting("DefaultMap");

                        cmbMapType.Items.Clear();
                        var allowMap = Core.Singleton<Cache>.Instance.GetAllowMaps();
                        // A null or empty allow list leaves the combo box empty after Clear, and
                        // names the switch does not know are skipped.
                        if (allowMap != null && allowMap.Length > 0)
                        {
                            foreach (var s in allowMap)
                            {
                                switch (s)
                                {
                                    case "GoogleMap":
                                        cmbMapType.Items.Add(new MapTypeHelper("Google Maps", MapType.GoogleMap));
                                        break;
                                    case "OpenStreetMap":
                                        cmbMapType.Items.Add(new MapTypeHelper("OpenStreet Maps", MapType.OpenStreetMap));
                                        break;
                                    case "GoogleSatellite":
                                        cmbMapType.Items.Add(new MapTypeHelper("Google Satellite", MapType.GoogleSatellite));
                                        break;
                                    case "Map2gis":
                                        cmbMapType.Items.Add(new MapTypeHelper("2GIS", MapType.Map2gis));
                                        break;
                                    case "MobilePark":
                                        cmbMapType.Items.Add(new MapTypeHelper("Mobilepark", MapType.MobilePark));
                                        break;
                                    case "YandexMap":
                                        cmbMapType.Items.Add(new MapTypeHelper("Yandex Map", MapType.YandexMap));
                                        break;
                                    case "YandexSatellite":
                                        cmbMapType.Items.Add(new MapTypeHelper("Yandex Satellite", MapType.YandexSatellite));
                                        break;
                                }
                            }
                        }

                        // setting.Value is cast straight to MapType; with no DefaultMap setting
                        // this gives OpenStreetOsm, while OnLoad uses GoogleMap in that case.
                        MapType = setting != null ? (MapType)setting.Value : MapType.OpenStreetOsm;
                    } else MapType = MEMap ? MapType.MobilePark : MapType.OpenStreetOsm;
                }
                else
                {
                    cmbMapType.Items.Clear();
                    // Added before AddRange, so that when MEMap is true the list starts with
                    // MobilePark3.
                    if (MEMap) cmbMapType.Items.Add(new MapTypeHelper("Мобайл Парк", MapType.MobilePark3));
                    cmbMapType.Items.AddRange(new object[] { 
                        new MapTypeHelper("Карта", MapType.GoogleMap3), 
                        new MapTypeHelper("Спутник", MapType.GoogleSatellite3),
                        new MapTypeHelper("OSM", MapType.OpenStreetMap3),
                        new MapTypeHelper("Спутник Google", MapType.LocalMap),
                    });
                    // All five URL slots point at the one local server.
                    GMaps.Instance.UrlMap1 = UrlMap;
                    GMaps.Instance.UrlMap2 = GMaps.Instance.UrlMap1;
                    GMaps.Instance.UrlMap3 = GMaps.Instance.UrlMap1;
                    GMaps.Instance.UrlMap4 = GMaps.Instance.UrlMap1;
                    GMaps.Instance.UrlMap5 = GMaps.Instance.UrlMap1;

                    if (MEMap) MapType = MapType.MobilePark3; else MapType = MapType.GoogleMap3;
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // These values replace the ones the constructor set, so the effective range is 3 to
            // 16.
            MaxZoom = 16;
            MinZoom = 3;
            Zoom = 12;
            // On this branch the combo box keeps whatever the constructor built, and the URL slots
            // are not set again.
            if (LocalMap && String.IsNullOrEmpty(UrlMap))
            {
                MapType = MapType.OpenStreetOsm;
            }
            else
            {
                if (!LocalMap)
                {
                    if (Core.Singleton<Cache>.Instance.IsStarted)
                    {
                        Setting setting = Core.Singleton<Cache>.Instance.GetSetting("DefaultMap");
                        // The fallback here is GoogleMap, not the constructor's OpenStreetOsm, and
                        // this assignment comes later.
                        MapType = setting != null ? (MapType)setting.Value : MapType.GoogleMap;
                    } else MapType = MEMap ? MapType.MobilePark : MapType.OpenStreetOsm;
                }
                else
                {
                    // The rebuilt local list has no LocalMap ("Спутник Google") entry, unlike the
                    // constructor's list.
                    cmbMapType.Items.Clear();
                    if (MEMap) cmbMapType.Items.Add(new MapTypeHelper("Мобайл Парк", MapType.MobilePark3));
                    cmbMapType.Items.AddRange(new object[]
                    {
                        new MapTypeHelper("Карта", MapType.GoogleMap3),
                        new MapTypeHelper("Спутник", MapType.GoogleSatellite3),
                        new MapTypeHelper("OSM", MapType.OpenStreetMap3),                    
                    });
                    GMaps.Instance.UrlMap1 = UrlMap;
                    GMaps.Instance.UrlMap2 = GMaps.Instance.UrlMap1;
                    GMaps.Instance.UrlMap3 = GMaps.Instance.UrlMap1;
                    GMaps.Instance.UrlMap4 = GMaps.Instance.UrlMap1;
                    GMaps.Instance.UrlMap5 = GMaps.Instance.UrlMap1;

                    if (MEMap) MapType = MapType.MobilePark3; else MapType = MapType.GoogleMap3;
                }
            }
        }

    }
}
