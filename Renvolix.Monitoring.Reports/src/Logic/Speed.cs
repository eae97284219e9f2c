/*
 * Builds speed and acceleration reports from a time-ordered list of locations, and draws speed and
 * acceleration charts as bitmaps. The speed report groups in-range points into intervals and
 * tolerates short dips out of range. The acceleration report groups consecutive points whose
 * acceleration passes a threshold. Both diagram methods share one layout: a 20-pixel margin, a
 * time axis in pixels per minute from the from date, day labels thinned so they do not overlap,
 * and lines joining consecutive points. Addresses for interval ends come from
 * ReportControl.GetAddress.
 */
namespace Renvolix.Monitoring.Reports.Logic {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using GMap.NET;
    using Point = System.Drawing.Point;
    using Renvolix.Monitoring.Reports.Data;

    /// <summary>
    /// Работа со скоростями
    /// </summary>
    public static class Speed {

        /// <summary>
        /// Превышение скорости
        /// </summary>
        public static List<SpeedReport> GetSpeedReport(List<Location> locs, int type, int from, int to) {
            // A point is in range when from ≤ Speed ≤ to and Speed is under 180. An interval stays
            // open through out-of-range points while in-range points keep arriving within a minute
            // of its last in-range time. The out-of-range points seen meanwhile are held in
            // storing and merged in when the range resumes. AvgSpeed holds a running sum that is
            // divided by the point count when the interval closes.
            var result = new List<SpeedReport>();
            SpeedReport speed = null;
            // The one-minute tolerance is measured from speed.EndDate, which holds the time of the
            // last in-range point.
            var tsofs = new TimeSpan(0, 1, 0);
            // store last speed report
            SpeedReport storing = null;
            for (int i = 0; i < locs.Count; i++) {
                var curr = locs[i];
                if (curr.Speed >= from && curr.Speed <= to && curr.Speed < 180) {
                    if (storing == null) {
                        if (speed == null) {
                            speed = new SpeedReport();
                            speed.StartDate = curr.ActionDate.ToLocalTime();
                            speed.StartAddress = ReportControl.GetAddress(curr.Address, curr.X, curr.Y);
                            speed.Locations = new List<Location>();
                            result.Add(speed);
                        }
                        speed.Locations.Add(curr);
                        speed.EndDate = curr.ActionDate.ToLocalTime();
                        if (speed.MaxSpeed < curr.Speed) speed.MaxSpeed = curr.Speed;
                        speed.AvgSpeed += curr.Speed;
                    } else if (curr.ActionDate.ToLocalTime() - speed.EndDate <= tsofs) {
                        storing.Locations.Add(curr);
                        if (storing.MaxSpeed < curr.Speed) storing.MaxSpeed = curr.Speed;
                        storing.AvgSpeed += curr.Speed;
                        speed.Locations.AddRange(storing.Locations);
                        if (speed.MaxSpeed < storing.MaxSpeed) speed.MaxSpeed = storing.MaxSpeed;
                        speed.AvgSpeed += storing.AvgSpeed;
                        speed.EndDate = curr.ActionDate.ToLocalTime();
                        storing = null;
                    } else {
                        // Too long since the last in-range point: the old interval closes at the
                        // previous point's address, a new one opens here, and the buffered points
                        // are dropped.
                        storing = null;
                        var last = locs[i - 1];
                        speed.EndAddress = ReportControl.GetAddress(last.Address, last.X, last.Y);
                        speed.AvgSpeed /= speed.Locations.Count;

                        speed = new SpeedReport();
                        speed.StartDate = curr.ActionDate.ToLocalTime();
                        speed.StartAddress = ReportControl.GetAddress(curr.Address, curr.X, curr.Y);
                        speed.Locations = new List<Location>();
                        result.Add(speed);
                        speed.Locations.Add(curr);
                        speed.EndDate = curr.ActionDate.ToLocalTime();
                        if (speed.MaxSpeed < curr.Speed) speed.MaxSpeed = curr.Speed;
                        speed.AvgSpeed += curr.Speed;
                    }
                } else if (speed != null && curr.ActionDate.ToLocalTime() - speed.EndDate > tsofs) {
                    var last = speed.Locations[speed.Locations.Count - 1];
                    speed.EndAddress = ReportControl.GetAddress(last.Address, last.X, last.Y);
                    speed.AvgSpeed /= speed.Locations.Count;
                    speed = null;
                    storing = null;
                } else if (speed != null) {
                    if (storing == null) {
                        storing = new SpeedReport();
                        storing.StartDate = curr.ActionDate.ToLocalTime();
                        storing.StartAddress = ReportControl.GetAddress(curr.Address, curr.X, curr.Y);
                        storing.Locations = new List<Location>();
                    }
                    storing.Locations.Add(curr);
                    storing.EndDate = curr.ActionDate.ToLocalTime();
                    if (storing.MaxSpeed < curr.Speed) storing.MaxSpeed = curr.Speed;
                    storing.AvgSpeed += curr.Speed;
                }
            }
            // An interval still open at the end takes its EndDate and EndAddress from the list's
            // last point, which may be a buffered out-of-range point. Buffered points are not
            // added to its locations.
            if (speed != null) {
                var last = locs[locs.Count - 1];
                speed.EndDate = last.ActionDate.ToLocalTime();
                speed.EndAddress = ReportControl.GetAddress(last.Address, last.X, last.Y);
                speed.AvgSpeed /= speed.Locations.Count;
                speed = null;
            }
            return result;
        }

        /// <summary>
        /// Draws speed over time into a new Bitmap, which the caller receives and must dispose.
        /// Returns null for a null or empty list.
        /// </summary>
        public static Image GetSpeedDiagram(int width, int height, List<Location> locations, DateTime from, DateTime to) {
            if (locations == null || locations.Count == 0) return null;
            int maxspeed = locations[0].Speed;
            for (int i = 1; i < locations.Count; i++) maxspeed = Math.Max(maxspeed, locations[i].Speed);
            // The scale top is the next multiple of 10 strictly above the maximum: 87 gives 90, 90
            // gives 100 and 0 gives 10, so the divisor for yp is never zero.
            maxspeed = (maxspeed / 10 + 1) * 10;

            Bitmap result = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(result)) {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                // X
                g.DrawLine(new Pen(Color.Black, 2), 20, result.Size.Height - 20, result.Size.Width - 20, result.Size.Height - 20);
                // Y
                g.DrawLine(new Pen(Color.Black, 2), 20, result.Size.Height - 20, 20, 20);
                // xp is pixels per minute of the from–to span, and yp is pixels per unit of speed,
                // inside a 20-pixel margin on each side.
                double xp = (double)(result.Size.Width - 40) / (double)to.Subtract(from).TotalMinutes;
                double yp = (double)(result.Size.Height - 40) / (double)maxspeed;

                // One step per day from the from date. Each day gets a grid line except the first,
                // which lies on the Y axis.
                for (int i = 0; i <= to.Subtract(from).TotalDays; i++) {
                    var curr = from.AddDays(i);
                    var str = string.Format("{0:dd.MM}", curr);
                    
                    var size = g.MeasureString(str, SystemFonts.DefaultFont);
                    
                    var pnt = new Point((int)(curr.Subtract(from).TotalMinutes * xp), result.Size.Height - (int)size.Height);

                    // Labels are thinned to every n-th day, where n is the label width over the
                    // pixels per day, rounded up. A 30-pixel label at 12 pixels per day prints
                    // every third day.
                    if (i % (int) Math.Ceiling(size.Width / (xp * 1440)) == 0) {
                        g.DrawString(str, SystemFonts.DefaultFont, SystemBrushes.InfoText,
                            pnt.X - (int) size.Width / 2 + 20, pnt.Y);
                    }

                    if (i > 0) g.DrawLine(SystemPens.Highlight, pnt.X + 20, 20, pnt.X + 20, result.Size.Height - 20);
                }
                g.DrawString(string.Format("{0:0 км/ч}", maxspeed), SystemFonts.DefaultFont, SystemBrushes.InfoText, 0, 10);

                for (int i = 1; i < locations.Count; i++) {
                    var curr = locations[i];
                    var prev = locations[i - 1];
                    // Points are shifted right by the margin and raised above the X axis by speed
                    // times yp.
                    Point p1 = new Point((int)(prev.ActionDate.Subtract(from).TotalMinutes * xp) + 20, result.Size.Height - 20 - (int)(prev.Speed * yp));
                    Point p2 = new Point((int)(curr.ActionDate.Subtract(from).TotalMinutes * xp) + 20, result.Size.Height - 20 - (int)(curr.Speed * yp));
                    g.DrawLine(new Pen(Color.Red), p1, p2);
                }
            }
            return result;
        }

        public static Image GetAccelerateDiagram(int width, int height, List<Location> locations, DateTime from, DateTime to) {
            if (locations == null || locations.Count == 0) return null;
            // Every location needs both AccelMaxNeg and AccelMaxPos, because reading Value of an
            // empty nullable throws. The scale top is the largest raw value and is not rounded.
            double maxspeed = Math.Max(locations[0].AccelMaxNeg.Value, locations[0].AccelMaxPos.Value);
            for (int i = 1; i < locations.Count; i++)
                maxspeed = Math.Max(maxspeed, Math.Max(locations[i].AccelMaxNeg.Value, locations[i].AccelMaxPos.Value));

            Bitmap result = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(result)) {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                // X
                g.DrawLine(new Pen(Color.Black, 2), 20, result.Size.Height - 20, result.Size.Width - 20, result.Size.Height - 20);
                // Y
                g.DrawLine(new Pen(Color.Black, 2), 20, result.Size.Height - 20, 20, 20);
                var xp = (double)(result.Size.Width - 40) / to.Subtract(from).TotalMinutes;
                var yp = (double)(result.Size.Height - 40) / maxspeed;

                for (int i = 0; i <= to.Subtract(from).TotalDays; i++) {
                    var curr = from.AddDays(i);
                    var str = string.Format("{0:dd.MM}", curr);
                    var size = g.MeasureString(str, SystemFonts.DefaultFont);
                    Point pnt = new Point((int)(curr.Subtract(from).TotalMinutes * xp), result.Size.Height - (int)size.Height);

                    if (i % (int)Math.Ceiling(size.Width / (xp * 1440)) == 0) {
                        g.DrawString(str, SystemFonts.DefaultFont, SystemBrushes.InfoText, pnt.X - (int)size.Width / 2 + 20, pnt.Y);
                    }

                    if (i > 0) g.DrawLine(SystemPens.Highlight, pnt.X + 20, 20, pnt.X + 20, result.Size.Height - 20);
                }
                g.DrawString(string.Format("{0:0.0 м/с2}", maxspeed), SystemFonts.DefaultFont, SystemBrushes.InfoText, 0, 10);

                for (int i = 1; i < locations.Count; i++) {
                    var curr = locations[i];
                    var prev = locations[i - 1];
                    // AccelMaxNeg is drawn in red and AccelMaxPos in blue. A negative value maps
                    // below the X axis.
                    Point p1 = new Point((int)(prev.ActionDate.Subtract(from).TotalMinutes * xp) + 20, result.Size.Height - 20 - (int)(prev.AccelMaxNeg * yp));
                    Point p2 = new Point((int)(curr.ActionDate.Subtract(from).TotalMinutes * xp) + 20, result.Size.Height - 20 - (int)(curr.AccelMaxNeg * yp));
                    g.DrawLine(new Pen(Color.Red), p1, p2);
                    p1 = new Point((int)(prev.ActionDate.Subtract(from).TotalMinutes * xp) + 20, result.Size.Height - 20 - (int)(prev.AccelMaxPos * yp));
                    p2 = new Point((int)(curr.ActionDate.Subtract(from).TotalMinutes * xp) + 20, result.Size.Height - 20 - (int)(curr.AccelMaxPos * yp));
                    g.DrawLine(new Pen(Color.Blue), p1, p2);
                }
            }
            return result;
        }


        /// <summary>
        /// Finds runs of consecutive points whose acceleration passes a threshold. Type 0 tests
        /// AccelMaxPos against accelerate, type 1 tests AccelMaxNeg against -accelerate, and any
        /// other type gives an empty list. A null value never matches.
        /// </summary>
        public static List<SpeedReport> GetAccelerateReport(List<Location> locs, int type, double accelerate) {
            var result = new List<SpeedReport>();
            SpeedReport speed = null;
            int start = 0;
            // The scan starts at 1 because a run begins at the previous point, so fewer than two
            // points give an empty result.
            for (int i = 1; i < locs.Count; i++) {
                var curr = locs[i];
                var prev = locs[i - 1];
                if (locs[i].AccelMaxPos >= accelerate && type == 0
                    || locs[i].AccelMaxNeg >= -accelerate && type == 1) {
                    if (speed == null) {
                        speed = new SpeedReport();
                        // A run starts at the point before the first match. With type 0,
                        // accelerate 2 and AccelMaxPos 1, 2.5, 3, 1 at indexes 1 to 4, the run
                        // covers indexes 1 to 3 with AccelMax 3 and closes when index 4 fails.
                        speed.StartDate = prev.ActionDate.ToLocalTime();
                        speed.StartAddress = ReportControl.GetAddress(prev.Address, prev.X, prev.Y);
                        speed.StartSpeed = prev.Speed;
                        result.Add(speed);
                        start = i - 1;
                    }
                    // AccelMax is taken from AccelMaxPos for type 0 and from the size of AccelMaxNeg for type 1.
                    speed.AccelMax = Math.Max(speed.AccelMax, type == 1 ? Math.Abs(curr.AccelMaxNeg.Value) : curr.AccelMaxPos.Value);
                } else if (speed != null) {
                    // The run ends at the last matching point, the one before the first failing
                    // point.
                    speed.EndDate = prev.ActionDate.ToLocalTime();
                    speed.EndAddress = ReportControl.GetAddress(prev.Address, prev.X, prev.Y);
                    speed.EndSpeed = prev.Speed;
                    speed.Locations = new List<Location>();
                    // Locations are filled only when a run closes. A run that lasts to the end of
                    // the list is closed at the last point.
                    for (int j = start; j < i; j++) {
                        speed.Locations.Add(locs[j]);
                    }
                    speed = null;
                }
            }
            if (speed != null) {
                // A run still open at the end is closed at the list's last point.
                var last = locs[locs.Count - 1];
                speed.EndDate = last.ActionDate.ToLocalTime();
                speed.EndAddress = ReportControl.GetAddress(last.Address, last.X, last.Y);
                speed.EndSpeed = last.Speed;
                speed.Locations = new List<Location>();
                for (int j = start; j < locs.Count; j++) {
                    speed.Locations.Add(locs[j]);
                }
                speed = null;
            }
            return result;
        }

    }
}
