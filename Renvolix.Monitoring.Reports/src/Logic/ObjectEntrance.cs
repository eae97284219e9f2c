/*
 * Finds the visits of a track to controlled objects. An object with geo-zones is a polygon tested
 * with Within; otherwise it is a circle of Radius around its point, tested by map distance.
 * GetObjectEntrances scans the whole track once per object. The result is therefore grouped by
 * object, in the order the objects are given, and ordered by time within each object.
 */
namespace Renvolix.Monitoring.Reports.Logic {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GMap.NET;
    using Renvolix.Monitoring.Reports.Data;
    using ObjectSelector = Renvolix.Monitoring.Core.b2b_report.ObjectSelector;
    using GeoZone = Renvolix.Monitoring.Core.b2b_report.GeoZone;

    /// <summary>
    /// Calculation of entrances in controlled zones
    /// </summary>
    public static class ObjectEntrance {

        /// <remarks>https://stackoverflow.com/questions/217578/how-can-i-determine-whether-a-2d-point-is-within-a-polygon </remarks>
        public static bool Within(IList<GeoZone> list, double x, double y) {
            // Crossing-number test: j counts polygon edges that a vertical ray from (x, y) toward
            // larger Y crosses, and an odd count means inside. An empty list gives false.
            int i, j = 0;
            for (i = 0; i < list.Count; i++) {
                var v1 = list[i];
                // The last vertex pairs with the first to close the polygon.
                var v2 = list[i + 1 == list.Count ? 0 : i + 1];

                // An edge counts when it straddles the vertical line through x and meets that line
                // at or above y. The straddle is half-open, so a shared vertex counts once. It
                // also guarantees v1.X differs from v2.X, so the slope division never divides by
                // zero.
                if ((
                        (v1.X <= x && v2.X > x) || (v1.X > x && v2.X <= x)
                    ) &&
                    (
                        v1.Y >= y && v2.Y >= y
                        ||
                        (v1.Y > y || v2.Y > y)
                        && (v2.Y - v1.Y) * (x - v1.X) / (v2.X - v1.X) + v1.Y >= y
                    )
                ) {
                    j = j + 1;
                }
            }
            return j % 2 == 1;
        }

        /// <summary>
        /// Динамика въезда в контролируемых зонах
        /// </summary>
        public static List<Data.ObjectEntrance> GetObjectEntrances(List<Location> locs, List<ObjectSelector> objects) {
            var entrances = new List<Data.ObjectEntrance>();
            Data.ObjectEntrance entrance = null;
            foreach (var obj in objects) {
                // Reset for each object, so a visit never carries over from one object to the
                // next.
                entrance = null;
                for (int i = 0; i < locs.Count; i++) {
                    var curr = locs[i];
                    if ((obj.GeoZones != null && ObjectEntrance.Within(obj.GeoZones, curr.X, curr.Y))
                        || (obj.GeoZones == null && GMaps.Instance.GetDistance(new PointLatLng(curr.Y, curr.X), new PointLatLng(obj.Y, obj.X)) <= obj.Radius / 1000d)) {
                        if (entrance == null) {
                            entrance = new Data.ObjectEntrance();
                            entrance.StartDate = curr.ActionDate.ToLocalTime();
                            entrance.Name = obj.Name;
                            entrance.Object = obj;
                            entrance.Locations = new List<Location>();
                            // A new visit also keeps the point before entry, if there is one, so
                            // its path starts outside the zone.
                            for (int j = Math.Max(i - 1, 0); j <= i; j++) entrance.Locations.Add(locs[j]);
                            entrances.Add(entrance);
                        } else {
                            entrance.Locations.Add(curr);
                        }
                    } else if (entrance != null) {
                        // The first point outside closes the visit and is kept as well. A visit
                        // still open at the end of the track has no EndDate and no ParkingTime.
                        entrance.EndDate = curr.ActionDate.ToLocalTime();
                        entrance.Locations.Add(curr);
                        if (entrance.EndDate.HasValue) entrance.ParkingTime = entrance.EndDate.Value.Subtract(entrance.StartDate).Ticks;
                        entrance = null;
                    }
                }
            }
            return entrances;
        }

    }

}
