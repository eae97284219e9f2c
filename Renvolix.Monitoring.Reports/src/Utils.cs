/*
 * Static helpers for the reports module, most of which read from the shared Singleton<Cache>
 * instance. Two formatters turn a TimeSpan or a tick count into text for the duration labels.
 * FillTrace draws a vehicle track onto a named TraceLayer of a map and colors it by speed
 * thresholds from the current user's settings, and HelpImageConstructor paints a legend built from
 * the same settings. The permission helpers work out what a User may do with an entity type or a
 * single object, and fall back to defaults when no entry exists.
 */
using DevExpress.XtraEditors;
using GMap.NET;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.Monitoring.Core.b2b_report;
using Renvolix.Monitoring.Reports.Data;
using Renvolix.Monitoring.Reports.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using Image = System.Drawing.Image;
using TimeSpan = System.TimeSpan;
using System.Linq;
using System.Windows.Forms;

namespace Renvolix.Monitoring.Reports
{
    using Renvolix.Monitoring.Core; // binds Singleton<…> to the project's own before GMap.NET's
    public static class Utils
    {
        /// <summary>
        /// Builds one placeholder TransportSelector for each group name the cache returns for the
        /// period and entity type: zero fuel, an empty Guid, no number and the no-group label, so
        /// only Name differs between entries.
        /// </summary>
        public static List<TransportSelector> GetRequestFinishedGroups(DateTime from, DateTime to, EntityType type)
        {
            List<TransportSelector> list = new List<TransportSelector>();
            foreach (var item in Singleton<Cache>.Instance.GetRequestFinishedGroups(from, to, type))
            {
                // A null or empty group name is shown as the not-selected label instead of a blank
                // row.
                list.Add(new TransportSelector()
                {
                    Name = string.IsNullOrEmpty(item) ? "< не выбрано >" : item,
                    Fuel = 0,
                    Group = "< без группы >",
                    Id = Guid.Empty,
                    Number = string.Empty
                });
            }
            return list;
        }
        // продолжительность
        public static string GetDuration(object obj, bool seconds = true, string zero = "00:00")
        {
            // Accepts a TimeSpan, or any value whose ToString parses as a long tick count; a
            // string that does not parse is returned unchanged, and null or any other value counts
            // as zero.
            TimeSpan span = TimeSpan.Zero;
            // определяем timespan
            if (obj is TimeSpan)
                span = (TimeSpan)obj;
            else if (obj != null)
            {
                long ticks;
                // An int or a numeric string also parses here, e.g. "600000000" ticks becomes one
                // minute.
                if (long.TryParse(obj.ToString(), out ticks))
                    span = TimeSpan.FromTicks(ticks);
                else if (obj is string)
                    return (string)obj;
            }
            // модуль вычисляется
            if (span.Ticks < 0)
                span = -span;
            // строка результата
            string result = "";
            // Spans under a day print as hours:minutes, e.g. 90 minutes gives "01:30"; from a day
            // up they print as days plus hours:minutes, e.g. 26 hours gives "1 д. 02:00". Any span
            // above zero counts, so 30 seconds prints "00:00" plus its seconds, while exactly zero
            // uses the zero text, which still gets ":00" appended when seconds is true ("00:00:00"
            // by default).
            if (span.TotalMinutes <= 0)
                result = zero;
            else if (span.TotalHours >= 24)
                result = string.Format("{2} д. {0:00}:{1:00}", span.Hours, span.Minutes, (int)span.TotalDays);
            else
                result = string.Format("{0:00}:{1:00}", (int)span.TotalHours, span.Minutes);
            // если необходимо отображать секунды
            if (seconds)
                result += string.Format(":{0:00}", span.Seconds);
            // результирующая строка
            return result;
        }

        /// <summary>
        /// Handles input the same way as GetDuration, but hours are never split into days, so 26
        /// hours prints "26:00", and the output is always hours:minutes.
        /// </summary>
        public static string GetDurationHHMM(object obj, bool seconds = true, string zero = "00:00")
        {
            TimeSpan span = TimeSpan.Zero;
            // определяем timespan
            if (obj is TimeSpan)
                span = (TimeSpan)obj;
            else if (obj != null)
            {
                long ticks;
                if (long.TryParse(obj.ToString(), out ticks))
                    span = TimeSpan.FromTicks(ticks);
                else if (obj is string)
                    return (string)obj;
            }
            // модуль вычисляется
            if (span.Ticks < 0)
                span = -span;
            // строка результата
            string result = "";
            // A zero span after taking the absolute value yields the zero text; large hour counts
            // just widen, e.g. 125.5 hours gives "125:30".
            if (span.TotalMinutes <= 0)
                result = zero;
            else
                result = string.Format("{0:00}:{1:00}", (int)span.TotalHours, span.Minutes);
            // результирующая строка
            return result;
        }
        /// <summary>
        /// Puts the control into a new maximized window and docks it to fill the window. Show with
        /// Cache.AppInstance as owner is non-modal, so this method returns at once.
        /// </summary>
        public static void ShowReport(string title, Control control)
        {
            control.Dock = DockStyle.Fill;
            Form form = new Form();
            form.WindowState = FormWindowState.Maximized;
            form.Text = title;
            form.Controls.Add(control);
            form.ShowInTaskbar = true;
            form.Show(Cache.AppInstance);
        }
        /// <summary>
        /// Shorthand for the full overload with parking icons on, a four-minute stop threshold and
        /// speed coloring on.
        /// </summary>
        public static void FillTrace(string name, LocationPoint[] list, System.Windows.Forms.GMapView mainMap, string layerName, bool center)
        {
            FillTrace(name, list, mainMap, layerName, center, true, 4, true);
        }

        /// <summary>
        /// Reads the user's seven trace settings by key and uses a fixed default for any missing
        /// key, with thresholds of 20, 40 and 150; if a key repeats, the first match wins.
        /// </summary>
        private static GMap.NET.TraceSpeedColor GetTraceSpeedColor(Guid userId)
        {
            var settings = Singleton<Cache>.Instance.GetSettingsByUserId(userId);
            Setting stOneValue = settings.FirstOrDefault(item => item.Key == "OneValue");
            Setting stTwoValue = settings.FirstOrDefault(item => item.Key == "TwoValue");
            Setting stThreeValue = settings.FirstOrDefault(item => item.Key == "ThreeValue");
            Setting stOneColor = settings.FirstOrDefault(item => item.Key == "OneColor");
            Setting stTwoColor = settings.FirstOrDefault(item => item.Key == "TwoColor");
            Setting stThreeColor = settings.FirstOrDefault(item => item.Key == "ThreeColor");
            Setting stAnotherColor = settings.FirstOrDefault(item => item.Key == "AnotherColor");
            return new GMap.NET.TraceSpeedColor(
                stOneValue == null ? 20 : stOneValue.Value,
                stTwoValue == null ? 40 : stTwoValue.Value,
                stThreeValue == null ? 150 : stThreeValue.Value,
                stOneColor == null ? Color.Red : Color.FromArgb(stOneColor.Value),
                stTwoColor == null ? Color.FromArgb(-1872887) : Color.FromArgb(stTwoColor.Value),
                stThreeColor == null ? Color.Green : Color.FromArgb(stThreeColor.Value),
                stAnotherColor == null ? Color.Black : Color.FromArgb(stAnotherColor.Value));
        }

        /// <summary>
        /// Replaces the markers of the TraceLayer registered under layerName with one marker per
        /// usable point; the cast throws if that layer is of another type. When list is null,
        /// markers are still cleared and colors refreshed, but visibility and the view are left
        /// alone.
        /// </summary>
        public static void FillTrace(string name, LocationPoint[] list, System.Windows.Forms.GMapView mainMap, string layerName, bool center, bool parking, int min, bool color)
        {
            GMap.NET.TraceLayer layer = (GMap.NET.TraceLayer)mainMap[layerName];
            layer.SpeedLine = color;
            layer.ToolTip = string.Empty;
            layer.VisibleToolTip = false;
            layer.Markers.Clear();
            layer.traceColor = GetTraceSpeedColor(Singleton<Cache>.Instance.CurrentUserId);
            if (list != null)
            {
                LocationPoint[] array = list;
                layer.Visible = true;
                for (int i = 0; i < array.Length; i++)
                {
                    LocationPoint l1 = array[i];
                    // Points with a zero longitude or latitude are skipped, so they leave no
                    // marker and do not count toward Markers.
                    if (l1.X != 0 && l1.Y != 0)
                    {
                        // The tooltip shows the name, the point's time converted to local time,
                        // and its speed.
                        MapMarker marker = new GMap.NET.MapMarker(Guid.Empty, string.Format("{0}, {1:dd.MM.yyyy HH:mm}, {2} км/ч", name, l1.ActionDate.ToLocalTime(), l1.Speed), new GMap.NET.PointLatLng(l1.Y, l1.X));
                        marker.Speed = l1.Speed;
                        marker.MaxSpeed = l1.MaxSpeed;
                        // отображаем информацию только о трансформации в положения покоя
                        if (parking && i != 0 && i != array.Length - 1 && array[i + 1].ActionDate.Subtract(l1.ActionDate).TotalMinutes >= min)
                            marker.Image = Resources.ImageParking;
                        else
                            marker.Size = new GMap.NET.Size(8, 8);
                        // Only an interior point whose gap to the next point is at least min
                        // minutes gets the parking image, e.g. 10:00 followed by 10:05 with min 4.
                        // Excluding the first and last index also keeps array[i + 1] in range. All
                        // other points get a plain 8x8 marker.
                        layer.Markers.Add(marker);
                        marker.UpdateLocalPosition(mainMap);
                    }
                }
                // A single point centers the map on its marker. A single point with zero
                // coordinates leaves no marker, so it falls through to ZoomAndCenterLayer. Several
                // points zoom to fit the layer, and without center the map is only redrawn.
                if (center && array.Length == 1 && layer.Markers.Count == 1)
                {
                    mainMap.CurrentPosition = layer.Markers[0].Position;
                    mainMap.GoToCurrentPosition();
                }
                else if (center && array.Length != 0)
                    mainMap.ZoomAndCenterLayer(layerName);
                else
                    mainMap.Invalidate(false);
            }
        }

        /// <summary>
        /// Draws the speed legend onto the passed image in place and returns that same object.
        /// Values come from the current user's settings, and the Map.Slider defaults stay in place
        /// for any missing key.
        /// </summary>
        public static Image HelpImageConstructor(Image image)
        {
            Guid userId = Singleton<Cache>.Instance.CurrentUserId;
            List<Setting> settings = Singleton<Cache>.Instance.GetSettingsByUserId(userId).ToList();
            Map.Slider traceColor = new Map.Slider();
            int index_OneValue = settings.FindIndex(item => item.Key == "OneValue");
            int index_TwoValue = settings.FindIndex(item => item.Key == "TwoValue");
            int index_ThreeValue = settings.FindIndex(item => item.Key == "ThreeValue");
            int index_OneColor = settings.FindIndex(item => item.Key == "OneColor");
            int index_TwoColor = settings.FindIndex(item => item.Key == "TwoColor");
            int index_ThreeColor = settings.FindIndex(item => item.Key == "ThreeColor");
            int index_AnotherColor = settings.FindIndex(item => item.Key == "AnotherColor");
            traceColor.OneValue = index_OneValue >= 0 ? settings[index_OneValue].Value : traceColor.OneValue;
            traceColor.TwoValue = index_TwoValue >= 0 ? settings[index_TwoValue].Value : traceColor.TwoValue;
            traceColor.ThreeValue = index_ThreeValue >= 0 ? settings[index_ThreeValue].Value : traceColor.ThreeValue;
            traceColor.OneColor = index_OneColor >= 0 ? Color.FromArgb(settings[index_OneColor].Value) : traceColor.OneColor;
            traceColor.TwoColor = index_TwoColor >= 0 ? Color.FromArgb(settings[index_TwoColor].Value) : traceColor.TwoColor;
            traceColor.ThreeColor = index_ThreeColor >= 0 ? Color.FromArgb(settings[index_ThreeColor].Value) : traceColor.ThreeColor;
            traceColor.AnotherColor = index_AnotherColor >= 0 ? Color.FromArgb(settings[index_AnotherColor].Value) : traceColor.AnotherColor;
            // The legend has four rows 15 pixels apart; each 27x3 color bar sits 7 pixels below
            // the top of its text, which starts right after the bar at x 27.
            Graphics g = Graphics.FromImage(image);
            g.DrawString($"Траектория движения:",
                new Font("Atial", 9, FontStyle.Bold), Brushes.Black, new PointF(0, 0));
            g.FillRectangle(new SolidBrush(traceColor.OneColor), new RectangleF(new PointF(0, 22.1f), new SizeF(27, 3)));
            g.FillRectangle(new SolidBrush(traceColor.TwoColor), new RectangleF(new PointF(0, 37.1f), new SizeF(27, 3)));
            g.FillRectangle(new SolidBrush(traceColor.ThreeColor), new RectangleF(new PointF(0, 52.1f), new SizeF(27, 3)));
            g.FillRectangle(new SolidBrush(traceColor.AnotherColor), new RectangleF(new PointF(0, 67.1f), new SizeF(27, 3)));
            g.DrawString($" - скорость >{traceColor.OneValue} км/ч",
                new Font("Atial", 9), Brushes.Black, new PointF(27, 15.1f));
            g.DrawString($" - скорость {traceColor.OneValue}-{traceColor.TwoValue} км/ч",
                new Font("Atial", 9), Brushes.Black, new PointF(27, 30.1f));
            g.DrawString($" - скорость {traceColor.TwoValue}-{traceColor.ThreeValue} км/ч",
                new Font("Atial", 9), Brushes.Black, new PointF(27, 45.1f));
            g.DrawString($" - скорость >{traceColor.ThreeValue} км/ч",
                new Font("Atial", 9), Brushes.Black, new PointF(27, 60.1f));
            return image;
        }
        /// <summary>
        /// Gives full rights at once when withUserPermiss is set and the user may edit transport.
        /// Otherwise it returns the first entry of the user's own list that matches ObjectGuid, and
        /// full read and edit rights when nothing matches or the list is null.
        /// </summary>
        public static UserObject GetUserObjectPermission(Guid ObjectGuid, User user, bool withUserPermiss = true)
        {
            if (withUserPermiss && GetUserPermission(user, EntityType.Transport).CanEdit)
                return new UserObject() { UserId = user.Id, ObjectId = ObjectGuid, CanRead = true, CanEdit = true };
            if (user.ObjectsPermissions != null)
            {
                foreach (var userObject in user.ObjectsPermissions)
                    if (userObject.ObjectId == ObjectGuid) return userObject;
            }
            return new UserObject() { UserId = user.Id, ObjectId = ObjectGuid, CanRead = true, CanEdit = true };
        }
        /// <summary>
        /// Takes the first permission whose EntityType matches; if none matches, a new record
        /// denies both read and edit. For EntityType.Report both flags are then set to true, which
        /// also changes the matching object held in user.Permissions. A null user gets a record
        /// with both rights.
        /// </summary>
        public static UserPermission GetUserPermission(User user, EntityType entityType)
        {
            if (user != null)
            {
                UserPermission[] permissions = user.Permissions;
                UserPermission userPermission = null;
                if (permissions != null)
                {
                    foreach (UserPermission permission in permissions)
                    {
                        if (permission.EntityType == entityType)
                        {
                            userPermission = permission;
                            break;
                        }
                    }
                }
                if (userPermission == null)
                {
                    userPermission = new UserPermission();
                    userPermission.UserId = user.Id;
                    userPermission.EntityType = entityType;
                    userPermission.CanRead = false;
                    userPermission.CanEdit = false;
                }
                if (entityType == EntityType.Report)
                {
                    userPermission.CanRead = true;
                    userPermission.CanEdit = true;
                }
                return userPermission;
            }
            else
                return new UserPermission() { CanEdit = true, CanRead = true };
        }

    }

}
