/*
 * Measures a route through controlled objects. It takes the visits found by ObjectEntrance, then
 * spans the track from the earliest visit start to the latest visit start. That slice is measured
 * with TrackAlgorithm.
 */
namespace Renvolix.Monitoring.Reports.Logic {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GMap.NET;
    using Renvolix.Monitoring.Reports.Data;
    using ObjectSelector = Renvolix.Monitoring.Core.b2b_report.ObjectSelector;
    using Renvolix.Locator.TrackMan;

    /// <summary>
    /// Calculation of the breakthrough of objects for a given route
    /// </summary>
    public static class Route {

        public static TransportEntrance GetRoute(List<Location> locs, List<ObjectSelector> objects) {
            var result = new TransportEntrance();
            result.Entrances = ObjectEntrance.GetObjectEntrances(locs, objects);
            // Sentinel extremes make the first visit set both bounds.
            result.StartDate = DateTime.MaxValue;
            result.EndDate = DateTime.MinValue;
            Location astart = null, afinish = null;
            foreach (var obj in result.Entrances) {
                if (obj.StartDate < result.StartDate) {
                    astart = obj.Locations[0];
                    result.StartDate = obj.StartDate;
                }
                // The latest entry wins here, and EndDate is set from that entry's
                // start, not its exit.
                if (obj.StartDate > result.EndDate) {
                    afinish = obj.Locations[0];
                    result.EndDate = obj.StartDate;
                }
            }
            // With no visits both points stay null, so the dates keep their sentinel values and
            // Locations, DrivingTime and Distance are left unset.
            if (astart != null && afinish != null) {
                result.DrivingTime = result.EndDate.Subtract(result.StartDate).Ticks;
                result.Locations = new List<IGpsLocation>();
                // Each visit's first location is the point before entry where one exists, so the
                // slice starts just outside the first zone.
                for (int i = locs.IndexOf(astart); i <= locs.IndexOf(afinish); i++) {
                    result.Locations.Add(locs[i]);
                }
                TrackAlgorithm track = new TrackAlgorithm();
                var tracks = track.GetTracks(result.Locations, false, 0, false, true, false, null, null, true, true, true, false);
                // The distances of the returned tracks are summed and divided by 1000.
                result.Distance = tracks.Sum(x => x.Distance) / 1000;
            }
            return result;
        }
    }

}
