/*
 * Static helpers for the monitoring client's WinForms and DevExpress screens. They map log event
 * types and importance levels to icons, fill combo box editors with fixed Russian captions and
 * enum values, and turn role text and user records into read and edit permission objects. Event
 * icons live in two parallel 175-image sets, an ImageList and a DPI-aware ImageCollection, each
 * laid out as 35 rows of 5: the event type picks the row and the importance picks the column, so
 * GetIconLog and GetIconLogDPI both depend on that order. The four image caches are static fields,
 * filled on first request and reused for the rest of the process. Other helpers convert geo zones
 * to map points and markers, parse server error text and command strings, render small bitmaps and
 * legends, read and write files, and resolve entity names through the shared Cache singleton.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text.RegularExpressions;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GMap.NET;
using Size = System.Drawing.Size;
using Rectangle = System.Drawing.Rectangle;
using Renvolix.TELRILIX.Monitoring.Controls.Map;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

using Slider = Renvolix.Monitoring.Reports.Map.Slider;
namespace Renvolix.TELRILIX.Monitoring.Controls
{
    /// <summary>
    /// Вспомогательные методы для элементов управления: изображения, списки значений, права пользователей.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Cache for GetObjectImages. It stays null until the first call, which fills it with the
        /// 20x20 object icon list; every later call returns this same ImageList, so code that
        /// disposes or edits it affects every other caller.
        /// </summary>
        private static ImageList objectImages;
        /// <summary>
        /// Cache for GetEventImages, the 175-entry 24x24 event icon list that GetIconLog indexes by
        /// position. Built on first use and shared by all callers afterwards.
        /// </summary>
        private static ImageList eventImages;
        /// <summary>
        /// Cache for GetObjectImagesDPI. The dpi passed on the call that first fills it fixes which
        /// icon size is kept, because later calls return the cached collection without looking at
        /// their own dpi argument.
        /// </summary>
        private static ImageCollection objectImagesDPI;
        /// <summary>
        /// Cache for GetEventImagesDPI, the DPI-aware counterpart of eventImages. GetIconLogDPI
        /// indexes it with the same offsets GetIconLog uses, so both caches must hold the icons in
        /// the same order.
        /// </summary>
        private static ImageCollection eventImagesDPI;

        #region Convert parts

        /// <summary>
        /// Turns a zone's points into map points. The array is copied into a list and sorted with
        /// ZoneComparer before conversion, so the caller's array keeps its order while the result
        /// follows the comparer's order. A null or empty array gives an empty list, never null,
        /// which lets CreateMarkerObject assign the result straight to a marker's Zone without a
        /// check.
        /// </summary>
        public static List<MapObject> ConvertFromGeoZone(GeoZone[] zones)
        {
            // Created before the null check so that every path returns a list, even when there is
            // nothing to convert.
            List<MapObject> convertion = new List<MapObject>();
            // Both null and zero-length arrays skip the sort and the loop.
            if (zones != null && zones.Length > 0)
            {
                // Copying into a List first keeps the sort from reordering the caller's array.
                List<GeoZone> zoneList = new List<GeoZone>(zones);
                // The comparer decides point order, and so the order in which the outline is
                // built. A different comparer would change the shape drawn from the same points.
                zoneList.Sort(new ZoneComparer());
                // One MapObject per zone, in sorted order, so the output count always equals the
                // input count.
                foreach (GeoZone zone in zoneList)
                {
                    // Y goes in as latitude and X as longitude, matching PointLatLng's (lat, lng)
                    // argument order. Swapping them would place every point at the wrong spot on
                    // the map.
                    MapObject point = new MapObject(new PointLatLng(zone.Y, zone.X));
                    convertion.Add(point);
                }
            }

            return convertion;
        }

        /// <summary>
        /// Linear search that returns the first Setting whose Key equals key; later entries with
        /// the same key are never reached. A null list and a list with no match both give null, so
        /// callers must check the result before use.
        /// </summary>
        public static Setting GetSetting(Setting[] list, string key)
        {
            if (list != null)
            {
                // Order matters only when keys repeat: the earliest entry wins.
                foreach (Setting setting in list)
                {
                    if (setting.Key == key)
                        return setting;
                }
            }

            // Reached when the list is null or no key matched.
            return null;
        }
        #endregion

        #region GetIconLog
        /// <summary>
        /// Maps an event type and importance to a 24x24 icon from GetEventImages. The list holds 35
        /// rows of 5, with IconEvent_row_col at index row*5+col. Each case picks a row through a
        /// base index that is a multiple of 5, and (int)importance picks the column. For example,
        /// Alarm with importance cast to 3 gives 30 + 3 = 33, which is IconEvent_6_3. The cast
        /// value must stay within 0 to 4 to remain inside the chosen row.
        /// </summary>
        public static Image GetIconLog(LogType type, CategortyImportance importance)
        {
            // Column within the five-wide row. A value outside 0 to 4 spills into a neighbouring
            // row, and at base 170 any value above 4 runs past the last index, 174, so the
            // ImageList indexer throws.
            int index = (int)importance;
            // Every indexed branch calls GetEventImages, which builds the shared list on the first
            // call, so the first icon lookup also loads all 175 resources.
            switch (type)
            {
                case LogType.AlarmRevoke:
                case LogType.Alarm:
                    // Base 30 is row 6, so alarms and revoked alarms share the IconEvent_6_* icons
                    // and differ only by importance column.
                    return GetEventImages().Images[30 + index];
                case LogType.Sensor:
                case LogType.OpenDoorAccess:
                case LogType.OpenAllDoors:
                case LogType.DoorsOpenFar:
                    // Base 85 is row 17. Sensor events and the three door-related types share one
                    // icon set.
                    return GetEventImages().Images[85 + index];
                case LogType.Location:
                    // Base 10 is row 2, so a Location entry with importance cast to 1 gets index
                    // 11, IconEvent_2_1.
                    return GetEventImages().Images[10 + index];
                case LogType.PowerOn:
                    // Base 125 is row 25. The PowerOff case below uses row 24 at base 120, so the
                    // two types use neighbouring rows.
                    return GetEventImages().Images[125 + index];
                case LogType.PowerOff:
                    // Base 120 is row 24.
                    return GetEventImages().Images[120 + index];
                case LogType.Trailing:
                case LogType.Overdue:
                case LogType.Delay:
                case LogType.Awaiting:
                    // Base 115 is row 23 for all four schedule events: trailing, overdue, delay
                    // and awaiting.
                    return GetEventImages().Images[115 + index];
                case LogType.ObjectService1:
                case LogType.ObjectService2:
                case LogType.ObjectService3:
                case LogType.ObjectService:
                    // Base 110 is row 22 for every object service variant, the numbered ones and
                    // the plain one.
                    return GetEventImages().Images[110 + index];
                case LogType.RouteStart:
                    // Base 90 is row 18. RouteFinish uses row 19 and RouteModification row 21, so
                    // row 20 sits between them without a route case.
                    return GetEventImages().Images[90 + index];
                case LogType.RouteFinish:
                    // Base 95 is row 19.
                    return GetEventImages().Images[95 + index];
                case LogType.RouteModification:
                    // Base 105 is row 21.
                    return GetEventImages().Images[105 + index];
                case LogType.Command:
                case LogType.SMS:
                    // Base 45 is row 9, shared by commands and SMS messages.
                    return GetEventImages().Images[45 + index];
                case LogType.GpsAntennaProblem:
                    // Base 160 is row 32.
                    return GetEventImages().Images[160 + index];
                case LogType.ZoneMinus:
                    // Base 135 is row 27. ZoneEntering below uses the same row, so leaving a zone
                    // and entering an object zone show the same icon at equal importance.
                    return GetEventImages().Images[135 + index];
                case LogType.ZonePlus:
                    // Base 140 is row 28, the row after ZoneMinus.
                    return GetEventImages().Images[140 + index];
                case LogType.StopWithZone:
                case LogType.StopWithoutZone:
                    // Base 130 is row 26 for stops both inside and outside control zones.
                    return GetEventImages().Images[130 + index];
                case LogType.ZoneEntering:
                    // Same base 135 as ZoneMinus, row 27.
                    return GetEventImages().Images[135 + index];
                case LogType.LBSLocation:
                    // LBS locations are not taken from the indexed list. Information and Normal
                    // get the location_lbs resource, and every other importance gets
                    // location_lbs_old; index is not used in this case.
                    if (importance == CategortyImportance.Information || importance == CategortyImportance.Normal)
                        return Images.location_lbs;
                    else
                        return Images.location_lbs_old;
                case LogType.Error:
                    // Base 60 is row 12.
                    return GetEventImages().Images[60 + index];
                case LogType.IncomingCall:
                    // Base 25 is row 5. The call cases use three neighbouring rows: 3 for outgoing
                    // (base 15), 4 for listening (base 20) and 5 for incoming.
                    return GetEventImages().Images[25 + index];
                case LogType.OutgoingCall:
                    // Base 15 is row 3.
                    return GetEventImages().Images[15 + index];
                case LogType.ListeningIn:
                    // Base 20 is row 4.
                    return GetEventImages().Images[20 + index];
                case LogType.BoxClose:
                    // Base 70 is row 14 for a closed box; the open box below uses base 65, row 13.
                    return GetEventImages().Images[70 + index];
                case LogType.BoxOpen:
                    // Base 65 is row 13.
                    return GetEventImages().Images[65 + index];
                case LogType.PowerSupplyPanicOff:
                case LogType.PowerSupplyPanicOn:
                    // Base 55 is row 11. Its column 4 is index 59, the fixed icon that
                    // StandbyEnergy and the other types in the last named case group use
                    // regardless of importance.
                    return GetEventImages().Images[55 + index];
                case LogType.PowerSupply:
                case LogType.PowerSupplyOn:
                    // Base 75 is row 15, for both the failure and the restore of that supply.
                    return GetEventImages().Images[75 + index];
                case LogType.MainPower:
                case LogType.MainPowerOn:
                    // Base 80 is row 16, again shared by failure and restore.
                    return GetEventImages().Images[80 + index];
                case LogType.PhoneOff:
                case LogType.PhoneOn:
                    // Base 5 is row 1, shared by phone on and phone off.
                    return GetEventImages().Images[5 + index];
                case LogType.SpeedExcess:
                    // Row 0: the importance index alone selects IconEvent_0_0 to IconEvent_0_4.
                    return GetEventImages().Images[index];
                case LogType.DigitalInput:
                case LogType.VibrationON:
                case LogType.TempOn:
                case LogType.MainPowerOff:
                case LogType.ObjectAssign:
                case LogType.ATMBusy:
                case LogType.StandbyEnergyBad:
                case LogType.SignalLowLevel:
                case LogType.EthernetDisconnect:
                case LogType.PingLost:
                case LogType.TempOff:
                case LogType.TechLoss:
                case LogType.CanDoorOn:
                case LogType.BoxOff:
                case LogType.NoLinkATM:
                case LogType.NoLinkATMOff:
                case LogType.BatteryPower:
                case LogType.CardInserted:
                case LogType.SetTrigger:
                case LogType.MTActive:
                case LogType.DigitalOutput:
                case LogType.VibrationOff:
                case LogType.MainPower924:
                case LogType.ReserveTemperatureNormal:
                case LogType.ReserveOpcDoorOpen:
                case LogType.ReserveOpcDoorOff:
                    // Base 170 is row 34, the last row, so importance cast to 4 reaches index 174,
                    // the final icon. This large group shares that one generic row.
                    return GetEventImages().Images[170 + index];
                case LogType.StandbyEnergy:
                case LogType.NeedTO:
                case LogType.Desinfection:
                case LogType.LocationError:
                case LogType.EmptyImage:
                case LogType.ImageWaitTimeout:
                    // Fixed index 59, IconEvent_11_4, with no importance column, so these types
                    // show the same icon at every level.
                    return GetEventImages().Images[59];
                default:
                    // Any LogType value not named above falls back to index 170, IconEvent_34_0,
                    // the first icon of the generic row, whatever its importance.
                    return GetEventImages().Images[170];
            }
        }

        /// <summary>
        /// Same mapping as GetIconLog, case for case, but it reads from the DPI-aware collection
        /// built by GetEventImagesDPI and takes the LBS icons from ImageAllDPI. Both methods
        /// hard-code the same offsets, so a row moved in one image set or one switch must be moved
        /// in the other as well, or the two views show different icons for the same event.
        /// </summary>
        public static Image GetIconLogDPI(LogType type, CategortyImportance importance)
        {
            // Column 0 to 4 within a five-icon row, as in GetIconLog; the same range rule applies.
            int index = (int)importance;

            // Each indexed branch calls GetEventImagesDPI, so the first lookup builds the whole
            // collection.
            switch (type)
            {
                case LogType.AlarmRevoke:
                case LogType.Alarm:
                    // Index 30+k is IconEvent_6_k in this collection too, because
                    // GetEventImagesDPI adds the icons in the same row-major order and names each
                    // key after its row and column.
                    return GetEventImagesDPI().Images[30 + index];
                case LogType.Sensor:
                case LogType.OpenDoorAccess:
                case LogType.OpenAllDoors:
                case LogType.DoorsOpenFar:
                    // Base 85, row 17, keys IconEvent_17_0 to IconEvent_17_4.
                    return GetEventImagesDPI().Images[85 + index];
                case LogType.Location:
                    // Base 10, row 2.
                    return GetEventImagesDPI().Images[10 + index];
                case LogType.PowerOn:
                    return GetEventImagesDPI().Images[125 + index];
                case LogType.PowerOff:
                    return GetEventImagesDPI().Images[120 + index];
                case LogType.Trailing:
                case LogType.Overdue:
                case LogType.Delay:
                case LogType.Awaiting:
                    // Base 115, row 23, keys IconEvent_23_0 to IconEvent_23_4.
                    return GetEventImagesDPI().Images[115 + index];
                case LogType.ObjectService1:
                case LogType.ObjectService2:
                case LogType.ObjectService3:
                case LogType.ObjectService:
                    // Base 110, row 22.
                    return GetEventImagesDPI().Images[110 + index];
                case LogType.RouteStart:
                    return GetEventImagesDPI().Images[90 + index];
                case LogType.RouteFinish:
                    return GetEventImagesDPI().Images[95 + index];
                case LogType.RouteModification:
                    return GetEventImagesDPI().Images[105 + index];
                case LogType.Command:
                case LogType.SMS:
                    // Base 45, row 9, keys IconEvent_9_0 to IconEvent_9_4.
                    return GetEventImagesDPI().Images[45 + index];
                case LogType.GpsAntennaProblem:
                    return GetEventImagesDPI().Images[160 + index];
                case LogType.ZoneMinus:
                    return GetEventImagesDPI().Images[135 + index];
                case LogType.ZonePlus:
                    return GetEventImagesDPI().Images[140 + index];
                case LogType.StopWithZone:
                case LogType.StopWithoutZone:
                    return GetEventImagesDPI().Images[130 + index];
                case LogType.ZoneEntering:
                    // Base 135 again, the same row as ZoneMinus.
                    return GetEventImagesDPI().Images[135 + index];
                case LogType.LBSLocation:
                    // As in GetIconLog, LBS icons bypass the collection; only Information and
                    // Normal use location_lbs.
                    if (importance == CategortyImportance.Information || importance == CategortyImportance.Normal)
                        return ImageAllDPI.location_lbs;
                    else
                        return ImageAllDPI.location_lbs_old;
                case LogType.Error:
                    return GetEventImagesDPI().Images[60 + index];
                case LogType.IncomingCall:
                    return GetEventImagesDPI().Images[25 + index];
                case LogType.OutgoingCall:
                    return GetEventImagesDPI().Images[15 + index];
                case LogType.ListeningIn:
                    return GetEventImagesDPI().Images[20 + index];
                case LogType.BoxClose:
                    return GetEventImagesDPI().Images[70 + index];
                case LogType.BoxOpen:
                    return GetEventImagesDPI().Images[65 + index];
                case LogType.PowerSupplyPanicOff:
                case LogType.PowerSupplyPanicOn:
                    // Base 55, row 11. Index 59, its last column, is the fixed icon of the group
                    // further down.
                    return GetEventImagesDPI().Images[55 + index];
                case LogType.PowerSupply:
                case LogType.PowerSupplyOn:
                    return GetEventImagesDPI().Images[75 + index];
                case LogType.MainPower:
                case LogType.MainPowerOn:
                    return GetEventImagesDPI().Images[80 + index];
                case LogType.PhoneOff:
                case LogType.PhoneOn:
                    return GetEventImagesDPI().Images[5 + index];
                case LogType.SpeedExcess:
                    // Row 0, indices 0 to 4.
                    return GetEventImagesDPI().Images[index];
                case LogType.DigitalInput:
                case LogType.VibrationON:
                case LogType.TempOn:
                case LogType.MainPowerOff:
                case LogType.ObjectAssign:
                case LogType.ATMBusy:
                case LogType.StandbyEnergyBad:
                case LogType.SignalLowLevel:
                case LogType.EthernetDisconnect:
                case LogType.PingLost:
                case LogType.TempOff:
                case LogType.TechLoss:
                case LogType.CanDoorOn:
                case LogType.BoxOff:
                case LogType.NoLinkATM:
                case LogType.NoLinkATMOff:
                case LogType.BatteryPower:
                case LogType.CardInserted:
                case LogType.SetTrigger:
                case LogType.MTActive:
                case LogType.DigitalOutput:
                case LogType.VibrationOff:
                case LogType.MainPower924:
                case LogType.ReserveTemperatureNormal:
                case LogType.ReserveOpcDoorOpen:
                case LogType.ReserveOpcDoorOff:
                    // Row 34; index 174 is the last entry added by GetEventImagesDPI.
                    return GetEventImagesDPI().Images[170 + index];
                case LogType.StandbyEnergy:
                case LogType.NeedTO:
                case LogType.Desinfection:
                case LogType.LocationError:
                case LogType.EmptyImage:
                case LogType.ImageWaitTimeout:
                    // Fixed index 59, whose key is IconEvent_11_4.
                    return GetEventImagesDPI().Images[59];
                default:
                    // Unlisted types get index 170, key IconEvent_34_0.
                    return GetEventImagesDPI().Images[170];
            }
        }
        #endregion

        #region ParseCommandParam
        /// <summary>
        /// Extracts parameters written between pairs of '#' signs. The command is split on '#', and
        /// only when the split yields an odd number of parts, meaning an even number of '#', are
        /// the odd-indexed parts (the text inside each pair) examined. For "go #a:1# x #b:2#" the
        /// parts are "go ", "a:1", " x ", "b:2" and "" (five), so "a:1" and "b:2" are returned. The
        /// command must not be null.
        /// </summary>
        public static List<string> ParseCommandParam(string command)
        {
            // Empty list returned as is when nothing qualifies, so callers never get null.
            List<string> parseCmd = new List<string>();
            // Split keeps empty parts, so "#a:1#" gives "", "a:1", "" and the count stays odd.
            string[] localArray = command.Split('#');
            // With no '#' the split gives one part and nothing is returned.
            if (localArray.Length > 1)
            {
                // An odd number of '#' signs gives an even part count, and then no parameter is
                // returned at all: "a #x:1" splits into two parts and yields an empty list.
                if ((localArray.Length % 2) == 1)
                {
                    // Stepping by 2 from index 1 visits only the text inside each pair; the
                    // even-indexed parts are the text between pairs.
                    for (int i = 1; i < localArray.Length; i += 2)
                    {
                        // A part is kept only if ':' appears after its first character, so "a:1"
                        // passes while ":1" (index 0) and "a1" (index -1) are skipped. The kept
                        // string still holds name and value together, unsplit.
                        if (localArray[i].IndexOf(":") > 0)
                        {
                            parseCmd.Add(localArray[i]);
                        }
                    }
                }
            }


            return parseCmd;
        }
        #endregion

        /// <summary>
        ///  Конвертирует коллекцию объектов типа T в List<T>
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="items"></param>
        /// <returns></returns>
        public static List<T> ConvertToList<T>(IEnumerable<T> items) where T : Entity, new()
        {
            // Builds a new list of fresh T instances, one per input item and in input order, each
            // handed together with its source item to the shared Cache's Copy. The returned items
            // are objects made here by new T(), not the input objects. A null sequence gives an
            // empty list.
            List<T> newItems = new List<T>();

            // Null input skips the loop, so the result is empty rather than null.
            if (items != null)
                foreach (T item in items)
                {
                    // The new() constraint on T allows this parameterless construction.
                    T newItem = new T();
                    // The fresh instance is the first argument and the source item the second.
                    Singleton<Cache>.Instance.Copy(newItem, item);
                    newItems.Add(newItem);
                }

            return newItems;
        }

        #region GetSoapException
        /// <summary>
        /// Turns a SOAP fault message into ErrorSaveEventArgs. When the text contains "application
        /// error:" (matched in any casing), the rest of that line is read as code;arg1;arg2 and so
        /// on, with the code lowercased. Otherwise the whole message becomes the text, with no
        /// arguments.
        /// </summary>
        public static ErrorSaveEventArgs GetSoapException(SoapException ex)
        {
            // Lowercasing a copy for the search lets "Application Error:" and other casings match;
            // the index is then used on the original Message.
            int indexOfStandardError = ex.Message.ToLower().IndexOf("application error:");
            // IndexOf gives -1 when the marker is absent, which sends the call to the else branch.
            if (indexOfStandardError >= 0)
            {
                // 19 skips the 18 characters of the marker plus the one character after it. The
                // search for "\n" starts there, so only the rest of that line is taken.
                int indexOfCarriage = ex.Message.IndexOf("\n", indexOfStandardError + 19);
                // The length runs up to the newline when one follows, otherwise to the end of the
                // message. Example: "...Application error: notfound;A;B\nstack" gives
                // "notfound;A;B".
                string exceptionText = ex.Message.Substring(indexOfStandardError + 19, indexOfCarriage > 0 ? indexOfCarriage - indexOfStandardError - 19 : ex.Message.Length - indexOfStandardError - 19);
                // Splitting with a count of 2 separates the code from everything after the first
                // ';', so the arguments can then be split on their own.
                string[] message = exceptionText.Split(new char[] { ';' }, 2);
                // For the example the args are "A" and "B". With no ';' at all, args is null, not
                // an empty array.
                string[] args = message.Length > 1 ? message[1].Split(new char[] { ';' }) : null;
                // Only the code is lowercased, here "notfound"; the arguments keep their case.
                ErrorSaveEventArgs errArgs = new ErrorSaveEventArgs(message[0].ToLower(), args);
                return errArgs;
            }
            else
            {
                // No marker: the full original message passes through unchanged and args is null.
                ErrorSaveEventArgs errArgs = new ErrorSaveEventArgs(ex.Message, null);
                return errArgs;
            }
        }
        #endregion

        #region EntityEditMethods

        /// <summary>
        /// Fixed transport type choices for an ImageComboBoxEdit, with a "not selected" None entry
        /// first; -1 as the image index means no image. A new array is built on each call, so
        /// callers may change it freely.
        /// </summary>
        public static ImageComboBoxItem[] GetTransportType()
        {
            List<ImageComboBoxItem> TransportTypes = new List<ImageComboBoxItem>();
            // None comes first so an editor bound to these items can show an explicit empty
            // choice.
            TransportTypes.Add(new ImageComboBoxItem("< не выбрано >", TransportType.None, -1));
            TransportTypes.Add(new ImageComboBoxItem("Легковой", TransportType.Passenger, -1));
            TransportTypes.Add(new ImageComboBoxItem("Среднетонажный", TransportType.Middle, -1));
            TransportTypes.Add(new ImageComboBoxItem("Грузовой", TransportType.Cargo, -1));
            return TransportTypes.ToArray();
        }

        /// <summary>
        /// Request status choices, from draft to deferred. Image indexes 5 to 9 refer to the image
        /// list of the editor that uses these items, not to the event icons in this class.
        /// </summary>
        public static ImageComboBoxItem[] GetRequestStatus()
        {
            List<ImageComboBoxItem> values = new List<ImageComboBoxItem>();
            // Draft uses image 5; each later status takes the next index, up to 9 for Deferred.
            values.Add(new ImageComboBoxItem("Черновик", RequestStatus.Draft, 5));
            values.Add(new ImageComboBoxItem("Ожидает подачи", RequestStatus.Incoming, 6));
            values.Add(new ImageComboBoxItem("В работе", RequestStatus.Running, 7));
            values.Add(new ImageComboBoxItem("Выполнена", RequestStatus.Completed, 8));
            values.Add(new ImageComboBoxItem("Отложена", RequestStatus.Deferred, 9));
            return values.ToArray();
        }

        /// <summary>
        /// Payment type choices with a None entry first and no images; a new array on each call.
        /// </summary>
        public static ImageComboBoxItem[] GetPaymentType()
        {
            List<ImageComboBoxItem> PaymentTypes = new List<ImageComboBoxItem>();
            PaymentTypes.Add(new ImageComboBoxItem("< не выбрано >", PaymentType.None, -1));
            PaymentTypes.Add(new ImageComboBoxItem("Наличные", PaymentType.Cash, -1));
            PaymentTypes.Add(new ImageComboBoxItem("Чек", PaymentType.Check, -1));
            PaymentTypes.Add(new ImageComboBoxItem("Кредитная карта", PaymentType.Credit, -1));
            PaymentTypes.Add(new ImageComboBoxItem("Банковский перевод", PaymentType.Transfer, -1));
            return PaymentTypes.ToArray();
        }

        /// <summary>
        /// Status choices for an entity editor: Draft, shown as inactive with image 0, only when
        /// canDraft is true, then Approved with image 2 always. The result has one or two items.
        /// </summary>
        public static ImageComboBoxItem[] GetEntityStatus(bool canDraft)
        {
            List<ImageComboBoxItem> statuses = new List<ImageComboBoxItem>();
            // Without canDraft the editor can offer only Approved.
            if (canDraft)
                statuses.Add(new ImageComboBoxItem("Неактивный", EntityStatus.Draft, 0));

            // Approved is added unconditionally, so the array is never empty.
            statuses.Add(new ImageComboBoxItem("Активный", EntityStatus.Approved, 2));

            return statuses.ToArray();
        }

        /// <summary>
        /// Overload that can also add Blocked, image 3, last. With both flags false only Approved
        /// is offered. The order is always Draft, Approved, Blocked for whichever are included.
        /// </summary>
        public static ImageComboBoxItem[] GetEntityStatus(bool canDraft, bool canBlocked)
        {
            List<ImageComboBoxItem> statuses = new List<ImageComboBoxItem>();
            if (canDraft)
                statuses.Add(new ImageComboBoxItem("Неактивный", EntityStatus.Draft, 0));

            statuses.Add(new ImageComboBoxItem("Активный", EntityStatus.Approved, 2));

            // Blocked is added last, so a combo box lists it after Approved.
            if (canBlocked)
                statuses.Add(new ImageComboBoxItem("Блокирован", EntityStatus.Blocked, 3));

            return statuses.ToArray();
        }

        /// <summary>
        /// Five importance levels, each with an image index equal to its position, 0 to 4.
        /// </summary>
        public static ImageComboBoxItem[] GetImportance()
        {
            List<ImageComboBoxItem> importances = new List<ImageComboBoxItem>();
            // Information first at image 0; the levels then rise to ActiveAlarm at image 4.
            importances.Add(new ImageComboBoxItem("Информация", CategortyImportance.Information, 0));
            importances.Add(new ImageComboBoxItem("Норма", CategortyImportance.Normal, 1));
            importances.Add(new ImageComboBoxItem("Внимание", CategortyImportance.Warning, 2));
            importances.Add(new ImageComboBoxItem("Тревога", CategortyImportance.Alarm, 3));
            importances.Add(new ImageComboBoxItem("Активная тревога", CategortyImportance.ActiveAlarm, 4));
            return importances.ToArray();
        }

        /// <summary>
        /// Command kinds for a combo box. Each value is the command keyword string, with an empty
        /// string for an ordinary command. The casing of the values differs (lowercase keywords,
        /// then VolumeControl, ExecutorOn and ExecutorOff), and they are stored exactly as written
        /// here.
        /// </summary>
        public static ImageComboBoxItem[] GetCommandType()
        {
            List<ImageComboBoxItem> commandType = new List<ImageComboBoxItem>();
            // Empty string as the value stands for an ordinary command.
            commandType.Add(new ImageComboBoxItem("Обычная", "", -1));
            commandType.Add(new ImageComboBoxItem("Снять тревогу", "alarmrevoke", -1));
            commandType.Add(new ImageComboBoxItem("Старт маршрута", "routestart", -1));
            commandType.Add(new ImageComboBoxItem("Финиш маршрута", "routefinish", -1));
            commandType.Add(new ImageComboBoxItem("Оперативная коррекция маршрута", "routemodification", -1));
            commandType.Add(new ImageComboBoxItem("Заезд в точку", "objectentrance", -1));
            commandType.Add(new ImageComboBoxItem("Обслуживание точки", "objectservice", -1));
            commandType.Add(new ImageComboBoxItem("Обратный дозвон", "callreverse", -1));
            commandType.Add(new ImageComboBoxItem("Обратная прослушка", "listenreverse", -1));
            commandType.Add(new ImageComboBoxItem("Контрольная точка", "controlpoint", -1));
            // preset1 to preset4 are offered under the numbered captions Команда 1 to Команда 4.
            commandType.Add(new ImageComboBoxItem("Команда 1", "preset1", -1));
            commandType.Add(new ImageComboBoxItem("Команда 2", "preset2", -1));
            commandType.Add(new ImageComboBoxItem("Команда 3", "preset3", -1));
            commandType.Add(new ImageComboBoxItem("Команда 4", "preset4", -1));
            commandType.Add(new ImageComboBoxItem("Загрузить на ТС телефоны ДЦ", "transportphone", -1));
            commandType.Add(new ImageComboBoxItem("Настройка громкости", "VolumeControl", -1));
            commandType.Add(new ImageComboBoxItem("Включить реле", "ExecutorOn", -1));
            commandType.Add(new ImageComboBoxItem("Выключить реле", "ExecutorOff", -1));

            return commandType.ToArray();
        }

        #endregion

        #region UserPermissions

        /// <summary>
        /// Возвращает список с базовими наборами прав
        /// </summary>
        /// <returns></returns>
        public static ImageComboBoxItem[] GetUserPermissionsRoles()
        {
            // Builds role presets for a combo box: four fixed roles first, at indexes 0 to 3, then
            // one item per role enumeration held in the Cache. Each item's Value is a
            // List<UserPermission> with one entry per type from GetEntityTypesForUserPermissions,
            // in that order.
            List<EntityType> entityTypes = GetEntityTypesForUserPermissions();
            List<ImageComboBoxItem> permissionsItems = new List<ImageComboBoxItem>();
            // Role numbers: 0 operator, 1 dispatcher, 2 administrator, 3 security administrator.
            // The numbers only steer the caption switch and the rights branches below.
            for (int role = 0; role < 4; role++)
            {
                // Description and Value are set below; no image is assigned to these items.
                ImageComboBoxItem item = new ImageComboBoxItem();
                // A fresh list per role, so two presets never share UserPermission objects.
                List<UserPermission> itemList = new List<UserPermission>();
                #region ChooseRoleName
                // Only the caption depends on this switch; the rights are decided separately
                // further down.
                switch (role)
                {
                    case 0:
                        item.Description = "Оператор";
                        break;
                    case 1:
                        item.Description = "Диспетчер";
                        break;
                    case 2:
                        item.Description = "Администратор";
                        break;
                    case 3:
                        item.Description = "Администратор СБ";
                        break;
                }
                #endregion
                // Every type gets an entry even when no right applies, so each fixed preset has
                // exactly 28 entries.
                foreach (EntityType type in entityTypes)
                {
                    UserPermission userPermission = new UserPermission();
                    // Flags not set below stay as the UserPermission constructor leaves them.
                    userPermission.EntityType = type;
                    #region ChooseRoleRights
                    // Administrator: read and edit on every listed type.
                    if (role == 2)//администратор
                    {
                        userPermission.CanRead = true;
                        userPermission.CanEdit = true;
                    }
                    else
                    {
                        // Security administrator: full rights only on users, accounts,
                        // workstations and directory groups.
                        if (role == 3)//админ СБ
                        {
                            // Every other type falls to the default branch and keeps its
                            // constructed flags.
                            switch (type)
                            {
                                case EntityType.User:
                                case EntityType.Account:
                                case EntityType.Workstation:
                                case EntityType.DirectoriesGroup:
                                    userPermission.CanRead = true;
                                    userPermission.CanEdit = true;
                                    break;
                                default: break;
                            }
                        }
                        else
                        {
                            // Dispatcher: read-only on transport, groups, drivers and driver
                            // history; read and edit on objects, routes, log and reports. Other
                            // types are left untouched.
                            if (role == 1)//Диспетчер
                            {
                                switch (type)
                                {
                                    case EntityType.Transport:
                                    case EntityType.Group:
                                    case EntityType.Driver:
                                    case EntityType.DriverHistory:
                                        // Read-only group for the dispatcher.
                                        userPermission.CanRead = true;
                                        break;
                                    case EntityType.GeoObject:
                                    case EntityType.Route:
                                    case EntityType.Log:
                                    case EntityType.Report:
                                        // Read and edit group for the dispatcher.
                                        userPermission.CanRead = true;
                                        userPermission.CanEdit = true;
                                        break;
                                }
                            }
                            else
                            {
                                // Operator: read and edit on the listed reference and monitoring
                                // types, read-only on Log. The loop produces only role values 0 to
                                // 3, so this last check always matches when reached.
                                if (role == 0)//Оператор
                                {
                                    switch (type)
                                    {
                                        case EntityType.Transport:
                                        case EntityType.GeoObject:
                                        case EntityType.Route:
                                        case EntityType.Group:
                                        case EntityType.Driver:
                                        case EntityType.TransportDevice:
                                        case EntityType.TransportCategory:
                                        case EntityType.DirectoriesGroup:
                                        case EntityType.Report:
                                        case EntityType.Trash:
                                        case EntityType.DriverHistory:
                                            // Operator read and edit covers eleven types,
                                            // including Trash and DriverHistory.
                                            userPermission.CanRead = true;
                                            userPermission.CanEdit = true;
                                            break;
                                        case EntityType.Log:
                                            // Log is the only read-only type for the operator.
                                            userPermission.CanRead = true;
                                            break;
                                        default: break;
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                    // Added whatever its flags, which keeps the one-entry-per-type count.
                    itemList.Add(userPermission);
                }
                // The Value is the whole permission list, not a single flag.
                item.Value = itemList;
                permissionsItems.Add(item);
            }
            // Custom roles come from the cache enumeration. Each is expanded by
            // GetRWFromEnumeration, so its entries also cover every permission type.
            Renvolix.Monitoring.Core.b2b.Enumeration[] roles = Singleton<Cache>.Instance.GetEnumeration(EntityType.Role);
            // GetEnumeration must return an array, possibly empty; foreach over null throws
            // NullReferenceException.
            foreach (Renvolix.Monitoring.Core.b2b.Enumeration enumRole in roles)
            {
                ImageComboBoxItem item = new ImageComboBoxItem();
                List<UserPermission> itemList = new List<UserPermission>();
                // The stored role name becomes the caption, so two roles with the same name are
                // told apart only by their Value lists.
                item.Description = enumRole.Name;
                // Parses this role's UserRoleText; malformed text throws from inside
                // GetRWFromEnumeration and stops the whole preset list.
                List<RW> enumPermissions = GetRWFromEnumeration(enumRole);
                foreach (RW rw in enumPermissions)
                {
                    UserPermission userPermission = new UserPermission();
                    // Copies the RW flags into a UserPermission. UserId is left unset on these
                    // preset entries, as on the fixed ones.
                    userPermission.CanEdit = rw.CanEdit;
                    userPermission.CanRead = rw.CanRead;
                    userPermission.EntityType = rw.type;
                    itemList.Add(userPermission);
                }
                // Value holds the converted list, one entry per permission type.
                item.Value = itemList;
                permissionsItems.Add(item);
            }
            // Fixed presets always come before custom ones, so indexes 0 to 3 always address the
            // built-in roles.
            return permissionsItems.ToArray();
        }

        /// <summary>
        /// Decodes a role's UserRoleText into one RW per permission type. The text is a
        /// ';'-separated list of type:level pairs, both integers: the type is cast to EntityType
        /// and the level to permissType (None, ReadOnly, ReadWrite). Types not named in the text
        /// keep the RW defaults, and a type named twice ends with the level of its last entry.
        /// </summary>
        public static List<RW> GetRWFromEnumeration(Renvolix.Monitoring.Core.b2b.Enumeration item)
        {
            // Seeded with one RW for every permission type, so the result always covers the full
            // list, even for empty role text.
            Dictionary<EntityType, RW> userRights = new Dictionary<EntityType, RW>();
            // The list from GetEntityTypesForUserPermissions holds no duplicates, so Add never
            // meets an existing key here.
            foreach (EntityType type in GetEntityTypesForUserPermissions())
            {
                RW newItem = new RW();
                newItem.type = type;
                userRights.Add(type, newItem);
            }
            // Null or empty text skips parsing and returns the seeded entries as they are.
            if (!string.IsNullOrEmpty(item.UserRoleText))
            {

                // Split keeps empty pieces, so "a;;b" and a trailing ';' produce empty strings,
                // which the loop skips.
                string[] permissions = item.UserRoleText.Split(';');
                foreach (string permission in permissions)
                {
                    // Empty pieces, such as the one after a trailing ';', are skipped.
                    if (string.IsNullOrEmpty(permission)) continue;
                    {
                        // Each piece needs a ':'; without one, list[1] throws
                        // IndexOutOfRangeException. Parts after a second ':' are ignored.
                        string[] list = permission.Split(':');
                        // Convert.ToInt32 throws FormatException on non-numeric text. The type
                        // must be one of the seeded types, or the dictionary lookup throws
                        // KeyNotFoundException.
                        EntityType type = (EntityType)Convert.ToInt32(list[0]);
                        RW rw = userRights[type];
                        // Any integer is accepted by the cast; values that are not a named
                        // permissType reach the default branch.
                        permissType typePermission = (permissType)Convert.ToInt32(list[1]);
                        switch (typePermission)
                        {
                            // None clears both flags.
                            case permissType.None: rw.CanRead = false; rw.CanEdit = false; break;
                            // ReadOnly allows reading but never editing.
                            case permissType.ReadOnly: rw.CanRead = true; rw.CanEdit = false; break;
                            // ReadWrite sets both flags.
                            case permissType.ReadWrite: rw.CanRead = true; rw.CanEdit = true; break;
                            // Unknown levels deny both read and edit.
                            default: rw.CanRead = false; rw.CanEdit = false; break;
                        }
                    }
                }
            }
            // Output order follows the enumeration of the dictionary's Values.
            List<RW> enumPermissions = new List<RW>();
            foreach (RW right in userRights.Values)
                enumPermissions.Add(right);
            // The returned list has as many entries as GetEntityTypesForUserPermissions, whatever
            // the text held.
            return enumPermissions;
        }
        #endregion

        #region Command

        /// <summary>
        /// Captions for command delivery states: 0 waiting, 1 sending, 2 sent, 3 delivered, 4 and 5
        /// both error, 6 cancelled, 10 reply. Any other number, such as 7, gives an empty string
        /// rather than a placeholder.
        /// </summary>
        public static string GetCommandStateName(int state)
        {
            switch (state)
            {
                case 0: return "Ожидание";
                case 1: return "Отправляется";
                case 2: return "Отправлена";
                case 3: return "Доставлена";
                case 4:
                // States 4 and 5 share one caption, so the text alone does not tell them apart.
                case 5: return "Ошибка";
                case 6: return "Отменена";
                // 10 is the only code above 6 with a caption.
                case 10: return "Ответ";
                default:
                    // Empty text lets a grid show a blank cell for unnamed states.
                    return string.Empty;
            }
        }

        /// <summary>
        /// Channel choices. The values are the lowercase keys sms, gprs, radio and lbs; the УКВ
        /// caption maps to radio.
        /// </summary>
        public static ImageComboBoxItem[] GetCommandChannel()
        {
            List<ImageComboBoxItem> cannel = new List<ImageComboBoxItem>();
            cannel.Add(new ImageComboBoxItem("SMS", "sms", -1));
            cannel.Add(new ImageComboBoxItem("GPRS", "gprs", -1));
            cannel.Add(new ImageComboBoxItem("УКВ", "radio", -1));
            cannel.Add(new ImageComboBoxItem("LBS", "lbs", -1));
            return cannel.ToArray();
        }

        #endregion

        #region Map
        /// <summary>
        /// Builds a map marker for a geo object: id, caption "Объект: " plus the name, position (Y
        /// as latitude, X as longitude), icon, radius, and zone outline from ConvertFromGeoZone.
        /// When center is true the map first zooms to the single point. UpdateLocalPosition then
        /// runs against the map as it stands. A null geoObject gives null; otherwise mainMap must
        /// not be null.
        /// </summary>
        public static MapMarker CreateMarkerObject(GeoObject geoObject, MapView mainMap, Image image, bool center)
        {
            if (geoObject != null)
            {
                // Caption is "Объект: " followed by the object name, so a name of "Depot" gives
                // "Объект: Depot".
                MapMarker marker = new MapMarker(geoObject.Id, string.Format("Объект: {0}", geoObject.Name), new PointLatLng(geoObject.Y, geoObject.X));
                marker.Image = image;
                // Radius is copied as is from the geo object.
                marker.Radius = geoObject.Radius;
                // ZoomAndCenterPoints takes a list, so the lone position is wrapped in one.
                List<PointLatLng> points = new List<PointLatLng>();
                points.Add(marker.Position);
                // A null GeoZone array on the object gives an empty list here, not null.
                marker.Zone = Utils.ConvertFromGeoZone(geoObject.GeoZone);
                // Centering is optional, so the caller can add many markers without moving the
                // view for each.
                if (center)
                    mainMap.MainMap.ZoomAndCenterPoints(points);
                // Called after any zoom, so the marker's local position is computed against the
                // final view.
                marker.UpdateLocalPosition(mainMap.MainMap);
                return marker;
            }

            // Null only when geoObject was null; the map is left untouched then.
            return null;
        }
        #endregion
        #region ImageCollection

        /// <summary>
        /// Builds a new 16x16 ImageList of the eight division icons on every call, unlike the
        /// cached lists below, so each caller owns its own copy.
        /// </summary>
        public static ImageList GetGroupImages()
        {
            ImageList images = new ImageList();
            // ImageSize is set before adding because the list stores each image at its own size;
            // changing it afterwards on a filled list discards the images.
            images.ImageSize = new Size(16, 16);
            // Icons 0 to 7 keep their resource order, so IconDivision_n sits at index n.
            images.Images.AddRange(new Image[]
            {							  
                  global::Renvolix.TELRILIX.Monitoring.Images.IconDivision_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconDivision_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconDivision_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconDivision_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconDivision_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconDivision_5,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconDivision_6,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconDivision_7
            });
            return images;
        }

        /// <summary>
        /// Eight colours, the same count as GetGroupImages, so one index from 0 to 7 can address
        /// both. A new array on each call lets callers change it without affecting others.
        /// </summary>
        public static Color[] GetGroupColors()
        {
            Color[] colors = new Color[8]
            {
                  Color.FromArgb(70, 179, 44), // Green
				  Color.FromArgb(254, 208, 26), // Yellow
				  Color.FromArgb(255, 0, 0), // Red
				  Color.FromArgb(179, 44, 158), // Violet
				  Color.FromArgb(118, 61, 188), // Deep Purpule
				  Color.FromArgb(1, 1, 255), // Deep Blue
				  Color.FromArgb(8, 137, 212), // Light Blue
				  Color.FromArgb(23, 220, 195) // Teal
            };

            return colors;
        }

        /// <summary>
        /// Lazily builds the shared 24x24 event icon list: 35 resource rows of 5 importance
        /// variants, added row by row so IconEvent_r_c lands at index r*5+c. GetIconLog relies on
        /// those positions, so entries must not be inserted or reordered.
        /// </summary>
        public static ImageList GetEventImages()
        {
            // After the first call the same list is returned; nothing here rebuilds or refreshes
            // it.
            if (eventImages != null)
                return eventImages;
            // Stored in the static field at once, so later calls skip building.
            eventImages = new ImageList();
            // ImageSize and ColorDepth are set before AddRange: in WinForms, changing either on a
            // list that already holds images discards them.
            eventImages.ImageSize = new Size(24, 24);
            // Icons are stored at 16-bit colour depth, whatever the depth of their source
            // resources.
            eventImages.ColorDepth = ColorDepth.Depth16Bit;
            Image[] converted = new Image[] { 
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_0_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_0_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_0_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_0_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_0_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_1_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_1_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_1_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_1_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_1_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_2_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_2_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_2_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_2_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_2_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_3_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_3_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_3_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_3_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_3_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_4_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_4_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_4_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_4_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_4_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_5_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_5_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_5_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_5_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_5_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_6_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_6_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_6_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_6_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_6_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_7_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_7_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_7_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_7_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_7_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_8_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_8_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_8_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_8_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_8_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_9_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_9_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_9_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_9_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_9_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_10_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_10_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_10_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_10_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_10_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_11_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_11_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_11_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_11_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_11_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_12_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_12_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_12_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_12_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_12_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_13_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_13_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_13_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_13_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_13_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_14_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_14_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_14_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_14_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_14_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_15_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_15_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_15_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_15_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_15_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_16_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_16_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_16_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_16_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_16_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_17_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_17_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_17_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_17_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_17_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_18_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_18_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_18_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_18_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_18_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_19_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_19_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_19_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_19_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_19_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_20_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_20_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_20_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_20_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_20_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_21_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_21_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_21_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_21_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_21_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_22_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_22_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_22_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_22_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_22_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_23_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_23_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_23_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_23_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_23_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_24_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_24_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_24_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_24_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_24_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_25_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_25_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_25_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_25_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_25_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_26_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_26_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_26_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_26_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_26_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_27_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_27_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_27_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_27_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_27_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_28_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_28_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_28_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_28_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_28_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_29_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_29_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_29_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_29_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_29_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_30_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_30_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_30_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_30_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_30_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_31_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_31_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_31_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_31_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_31_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_32_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_32_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_32_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_32_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_32_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_33_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_33_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_33_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_33_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_33_4,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_34_0,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_34_1,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_34_2,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_34_3,
                  global::Renvolix.TELRILIX.Monitoring.Images.IconEvent_34_4
            };
            // One AddRange places all 175 images in array order: index 0 is IconEvent_0_0 and
            // index 174 is IconEvent_34_4.
            eventImages.Images.AddRange(converted);
            return eventImages;
        }

        /// <summary>
        /// Lazily builds the DevExpress counterpart of GetEventImages from the ImageEvents
        /// resources. It adds the same 175 icons in the same order and names each key after its
        /// resource, so an index or key from GetIconLogDPI finds the matching icon. The collection
        /// is DPI aware, so DevExpress can scale the 24x24 base size.
        /// </summary>
        public static ImageCollection GetEventImagesDPI()
        {
            // Cached after the first call; later calls return the same collection.
            if (eventImagesDPI != null)
                return eventImagesDPI;
            // A scale of 1 keeps the base size: Math.Ceiling(24 * 1) = 24 in both directions. A
            // factor of 1.25 would give Ceiling(30) = 30.
            double scaleFactor = 1;
            eventImagesDPI = new ImageCollection();
            // Ceiling rounds partial pixels up, so 24 * 1.1 = 26.4 would become 27.
            eventImagesDPI.ImageSize = new Size((int)Math.Ceiling(24 * scaleFactor), (int)Math.Ceiling(24 * scaleFactor));
            // DevExpress scales the images itself for the current DPI, so scaleFactor can stay at
            // 1.
            eventImagesDPI.IsDpiAware = global::DevExpress.Utils.DefaultBoolean.True;
            // Each Add appends, so the n-th Add lands at index n-1; the SetKeyName after it names
            // that index.
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_0_0);
            // Key names mirror row and column, so index 0 is also reachable as "IconEvent_0_0".
            // Each SetKeyName must follow its own Add so the index it names already exists.
            eventImagesDPI.Images.SetKeyName(0, "IconEvent_0_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_0_1);
            eventImagesDPI.Images.SetKeyName(1, "IconEvent_0_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_0_2);
            eventImagesDPI.Images.SetKeyName(2, "IconEvent_0_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_0_3);
            eventImagesDPI.Images.SetKeyName(3, "IconEvent_0_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_0_4);
            eventImagesDPI.Images.SetKeyName(4, "IconEvent_0_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_1_0);
            // Index 5 starts row 1, used by the phone on and phone off cases.
            eventImagesDPI.Images.SetKeyName(5, "IconEvent_1_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_1_1);
            eventImagesDPI.Images.SetKeyName(6, "IconEvent_1_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_1_2);
            eventImagesDPI.Images.SetKeyName(7, "IconEvent_1_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_1_3);
            eventImagesDPI.Images.SetKeyName(8, "IconEvent_1_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_1_4);
            eventImagesDPI.Images.SetKeyName(9, "IconEvent_1_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_2_0);
            eventImagesDPI.Images.SetKeyName(10, "IconEvent_2_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_2_1);
            eventImagesDPI.Images.SetKeyName(11, "IconEvent_2_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_2_2);
            eventImagesDPI.Images.SetKeyName(12, "IconEvent_2_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_2_3);
            eventImagesDPI.Images.SetKeyName(13, "IconEvent_2_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_2_4);
            eventImagesDPI.Images.SetKeyName(14, "IconEvent_2_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_3_0);
            eventImagesDPI.Images.SetKeyName(15, "IconEvent_3_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_3_1);
            eventImagesDPI.Images.SetKeyName(16, "IconEvent_3_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_3_2);
            eventImagesDPI.Images.SetKeyName(17, "IconEvent_3_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_3_3);
            eventImagesDPI.Images.SetKeyName(18, "IconEvent_3_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_3_4);
            eventImagesDPI.Images.SetKeyName(19, "IconEvent_3_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_4_0);
            eventImagesDPI.Images.SetKeyName(20, "IconEvent_4_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_4_1);
            eventImagesDPI.Images.SetKeyName(21, "IconEvent_4_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_4_2);
            eventImagesDPI.Images.SetKeyName(22, "IconEvent_4_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_4_3);
            eventImagesDPI.Images.SetKeyName(23, "IconEvent_4_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_4_4);
            eventImagesDPI.Images.SetKeyName(24, "IconEvent_4_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_5_0);
            eventImagesDPI.Images.SetKeyName(25, "IconEvent_5_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_5_1);
            eventImagesDPI.Images.SetKeyName(26, "IconEvent_5_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_5_2);
            eventImagesDPI.Images.SetKeyName(27, "IconEvent_5_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_5_3);
            eventImagesDPI.Images.SetKeyName(28, "IconEvent_5_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_5_4);
            eventImagesDPI.Images.SetKeyName(29, "IconEvent_5_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_6_0);
            // Index 30, key IconEvent_6_0, is the alarm row base that GetIconLogDPI uses.
            eventImagesDPI.Images.SetKeyName(30, "IconEvent_6_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_6_1);
            eventImagesDPI.Images.SetKeyName(31, "IconEvent_6_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_6_2);
            eventImagesDPI.Images.SetKeyName(32, "IconEvent_6_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_6_3);
            eventImagesDPI.Images.SetKeyName(33, "IconEvent_6_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_6_4);
            eventImagesDPI.Images.SetKeyName(34, "IconEvent_6_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_7_0);
            eventImagesDPI.Images.SetKeyName(35, "IconEvent_7_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_7_1);
            eventImagesDPI.Images.SetKeyName(36, "IconEvent_7_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_7_2);
            eventImagesDPI.Images.SetKeyName(37, "IconEvent_7_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_7_3);
            eventImagesDPI.Images.SetKeyName(38, "IconEvent_7_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_7_4);
            eventImagesDPI.Images.SetKeyName(39, "IconEvent_7_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_8_0);
            eventImagesDPI.Images.SetKeyName(40, "IconEvent_8_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_8_1);
            eventImagesDPI.Images.SetKeyName(41, "IconEvent_8_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_8_2);
            eventImagesDPI.Images.SetKeyName(42, "IconEvent_8_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_8_3);
            eventImagesDPI.Images.SetKeyName(43, "IconEvent_8_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_8_4);
            eventImagesDPI.Images.SetKeyName(44, "IconEvent_8_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_9_0);
            eventImagesDPI.Images.SetKeyName(45, "IconEvent_9_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_9_1);
            eventImagesDPI.Images.SetKeyName(46, "IconEvent_9_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_9_2);
            eventImagesDPI.Images.SetKeyName(47, "IconEvent_9_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_9_3);
            eventImagesDPI.Images.SetKeyName(48, "IconEvent_9_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_9_4);
            eventImagesDPI.Images.SetKeyName(49, "IconEvent_9_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_10_0);
            eventImagesDPI.Images.SetKeyName(50, "IconEvent_10_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_10_1);
            eventImagesDPI.Images.SetKeyName(51, "IconEvent_10_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_10_2);
            eventImagesDPI.Images.SetKeyName(52, "IconEvent_10_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_10_3);
            eventImagesDPI.Images.SetKeyName(53, "IconEvent_10_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_10_4);
            eventImagesDPI.Images.SetKeyName(54, "IconEvent_10_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_11_0);
            eventImagesDPI.Images.SetKeyName(55, "IconEvent_11_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_11_1);
            eventImagesDPI.Images.SetKeyName(56, "IconEvent_11_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_11_2);
            eventImagesDPI.Images.SetKeyName(57, "IconEvent_11_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_11_3);
            eventImagesDPI.Images.SetKeyName(58, "IconEvent_11_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_11_4);
            // Index 59, key IconEvent_11_4, is the fixed icon for StandbyEnergy and the related
            // types.
            eventImagesDPI.Images.SetKeyName(59, "IconEvent_11_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_12_0);
            eventImagesDPI.Images.SetKeyName(60, "IconEvent_12_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_12_1);
            eventImagesDPI.Images.SetKeyName(61, "IconEvent_12_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_12_2);
            eventImagesDPI.Images.SetKeyName(62, "IconEvent_12_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_12_3);
            eventImagesDPI.Images.SetKeyName(63, "IconEvent_12_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_12_4);
            eventImagesDPI.Images.SetKeyName(64, "IconEvent_12_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_13_0);
            eventImagesDPI.Images.SetKeyName(65, "IconEvent_13_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_13_1);
            eventImagesDPI.Images.SetKeyName(66, "IconEvent_13_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_13_2);
            eventImagesDPI.Images.SetKeyName(67, "IconEvent_13_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_13_3);
            eventImagesDPI.Images.SetKeyName(68, "IconEvent_13_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_13_4);
            eventImagesDPI.Images.SetKeyName(69, "IconEvent_13_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_14_0);
            eventImagesDPI.Images.SetKeyName(70, "IconEvent_14_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_14_1);
            eventImagesDPI.Images.SetKeyName(71, "IconEvent_14_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_14_2);
            eventImagesDPI.Images.SetKeyName(72, "IconEvent_14_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_14_3);
            eventImagesDPI.Images.SetKeyName(73, "IconEvent_14_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_14_4);
            eventImagesDPI.Images.SetKeyName(74, "IconEvent_14_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_15_0);
            eventImagesDPI.Images.SetKeyName(75, "IconEvent_15_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_15_1);
            eventImagesDPI.Images.SetKeyName(76, "IconEvent_15_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_15_2);
            eventImagesDPI.Images.SetKeyName(77, "IconEvent_15_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_15_3);
            eventImagesDPI.Images.SetKeyName(78, "IconEvent_15_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_15_4);
            eventImagesDPI.Images.SetKeyName(79, "IconEvent_15_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_16_0);
            eventImagesDPI.Images.SetKeyName(80, "IconEvent_16_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_16_1);
            eventImagesDPI.Images.SetKeyName(81, "IconEvent_16_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_16_2);
            eventImagesDPI.Images.SetKeyName(82, "IconEvent_16_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_16_3);
            eventImagesDPI.Images.SetKeyName(83, "IconEvent_16_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_16_4);
            eventImagesDPI.Images.SetKeyName(84, "IconEvent_16_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_17_0);
            // Index 85 starts row 17, the sensor and door row.
            eventImagesDPI.Images.SetKeyName(85, "IconEvent_17_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_17_1);
            eventImagesDPI.Images.SetKeyName(86, "IconEvent_17_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_17_2);
            eventImagesDPI.Images.SetKeyName(87, "IconEvent_17_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_17_3);
            eventImagesDPI.Images.SetKeyName(88, "IconEvent_17_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_17_4);
            eventImagesDPI.Images.SetKeyName(89, "IconEvent_17_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_18_0);
            eventImagesDPI.Images.SetKeyName(90, "IconEvent_18_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_18_1);
            eventImagesDPI.Images.SetKeyName(91, "IconEvent_18_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_18_2);
            eventImagesDPI.Images.SetKeyName(92, "IconEvent_18_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_18_3);
            eventImagesDPI.Images.SetKeyName(93, "IconEvent_18_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_18_4);
            eventImagesDPI.Images.SetKeyName(94, "IconEvent_18_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_19_0);
            eventImagesDPI.Images.SetKeyName(95, "IconEvent_19_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_19_1);
            eventImagesDPI.Images.SetKeyName(96, "IconEvent_19_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_19_2);
            eventImagesDPI.Images.SetKeyName(97, "IconEvent_19_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_19_3);
            eventImagesDPI.Images.SetKeyName(98, "IconEvent_19_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_19_4);
            eventImagesDPI.Images.SetKeyName(99, "IconEvent_19_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_20_0);
            eventImagesDPI.Images.SetKeyName(100, "IconEvent_20_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_20_1);
            eventImagesDPI.Images.SetKeyName(101, "IconEvent_20_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_20_2);
            eventImagesDPI.Images.SetKeyName(102, "IconEvent_20_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_20_3);
            eventImagesDPI.Images.SetKeyName(103, "IconEvent_20_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_20_4);
            eventImagesDPI.Images.SetKeyName(104, "IconEvent_20_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_21_0);
            eventImagesDPI.Images.SetKeyName(105, "IconEvent_21_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_21_1);
            eventImagesDPI.Images.SetKeyName(106, "IconEvent_21_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_21_2);
            eventImagesDPI.Images.SetKeyName(107, "IconEvent_21_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_21_3);
            eventImagesDPI.Images.SetKeyName(108, "IconEvent_21_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_21_4);
            eventImagesDPI.Images.SetKeyName(109, "IconEvent_21_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_22_0);
            eventImagesDPI.Images.SetKeyName(110, "IconEvent_22_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_22_1);
            eventImagesDPI.Images.SetKeyName(111, "IconEvent_22_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_22_2);
            eventImagesDPI.Images.SetKeyName(112, "IconEvent_22_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_22_3);
            eventImagesDPI.Images.SetKeyName(113, "IconEvent_22_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_22_4);
            eventImagesDPI.Images.SetKeyName(114, "IconEvent_22_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_23_0);
            eventImagesDPI.Images.SetKeyName(115, "IconEvent_23_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_23_1);
            eventImagesDPI.Images.SetKeyName(116, "IconEvent_23_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_23_2);
            eventImagesDPI.Images.SetKeyName(117, "IconEvent_23_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_23_3);
            eventImagesDPI.Images.SetKeyName(118, "IconEvent_23_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_23_4);
            eventImagesDPI.Images.SetKeyName(119, "IconEvent_23_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_24_0);
            eventImagesDPI.Images.SetKeyName(120, "IconEvent_24_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_24_1);
            eventImagesDPI.Images.SetKeyName(121, "IconEvent_24_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_24_2);
            eventImagesDPI.Images.SetKeyName(122, "IconEvent_24_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_24_3);
            eventImagesDPI.Images.SetKeyName(123, "IconEvent_24_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_24_4);
            eventImagesDPI.Images.SetKeyName(124, "IconEvent_24_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_25_0);
            eventImagesDPI.Images.SetKeyName(125, "IconEvent_25_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_25_1);
            eventImagesDPI.Images.SetKeyName(126, "IconEvent_25_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_25_2);
            eventImagesDPI.Images.SetKeyName(127, "IconEvent_25_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_25_3);
            eventImagesDPI.Images.SetKeyName(128, "IconEvent_25_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_25_4);
            eventImagesDPI.Images.SetKeyName(129, "IconEvent_25_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_26_0);
            eventImagesDPI.Images.SetKeyName(130, "IconEvent_26_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_26_1);
            eventImagesDPI.Images.SetKeyName(131, "IconEvent_26_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_26_2);
            eventImagesDPI.Images.SetKeyName(132, "IconEvent_26_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_26_3);
            eventImagesDPI.Images.SetKeyName(133, "IconEvent_26_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_26_4);
            eventImagesDPI.Images.SetKeyName(134, "IconEvent_26_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_27_0);
            eventImagesDPI.Images.SetKeyName(135, "IconEvent_27_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_27_1);
            eventImagesDPI.Images.SetKeyName(136, "IconEvent_27_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_27_2);
            eventImagesDPI.Images.SetKeyName(137, "IconEvent_27_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_27_3);
            eventImagesDPI.Images.SetKeyName(138, "IconEvent_27_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_27_4);
            eventImagesDPI.Images.SetKeyName(139, "IconEvent_27_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_28_0);
            eventImagesDPI.Images.SetKeyName(140, "IconEvent_28_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_28_1);
            eventImagesDPI.Images.SetKeyName(141, "IconEvent_28_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_28_2);
            eventImagesDPI.Images.SetKeyName(142, "IconEvent_28_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_28_3);
            eventImagesDPI.Images.SetKeyName(143, "IconEvent_28_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_28_4);
            eventImagesDPI.Images.SetKeyName(144, "IconEvent_28_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_29_0);
            eventImagesDPI.Images.SetKeyName(145, "IconEvent_29_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_29_1);
            eventImagesDPI.Images.SetKeyName(146, "IconEvent_29_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_29_2);
            eventImagesDPI.Images.SetKeyName(147, "IconEvent_29_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_29_3);
            eventImagesDPI.Images.SetKeyName(148, "IconEvent_29_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_29_4);
            eventImagesDPI.Images.SetKeyName(149, "IconEvent_29_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_30_0);
            eventImagesDPI.Images.SetKeyName(150, "IconEvent_30_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_30_1);
            eventImagesDPI.Images.SetKeyName(151, "IconEvent_30_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_30_2);
            eventImagesDPI.Images.SetKeyName(152, "IconEvent_30_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_30_3);
            eventImagesDPI.Images.SetKeyName(153, "IconEvent_30_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_30_4);
            eventImagesDPI.Images.SetKeyName(154, "IconEvent_30_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_31_0);
            eventImagesDPI.Images.SetKeyName(155, "IconEvent_31_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_31_1);
            eventImagesDPI.Images.SetKeyName(156, "IconEvent_31_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_31_2);
            eventImagesDPI.Images.SetKeyName(157, "IconEvent_31_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_31_3);
            eventImagesDPI.Images.SetKeyName(158, "IconEvent_31_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_31_4);
            eventImagesDPI.Images.SetKeyName(159, "IconEvent_31_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_32_0);
            // Index 160 starts row 32, the GpsAntennaProblem row.
            eventImagesDPI.Images.SetKeyName(160, "IconEvent_32_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_32_1);
            eventImagesDPI.Images.SetKeyName(161, "IconEvent_32_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_32_2);
            eventImagesDPI.Images.SetKeyName(162, "IconEvent_32_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_32_3);
            eventImagesDPI.Images.SetKeyName(163, "IconEvent_32_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_32_4);
            eventImagesDPI.Images.SetKeyName(164, "IconEvent_32_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_33_0);
            eventImagesDPI.Images.SetKeyName(165, "IconEvent_33_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_33_1);
            eventImagesDPI.Images.SetKeyName(166, "IconEvent_33_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_33_2);
            eventImagesDPI.Images.SetKeyName(167, "IconEvent_33_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_33_3);
            eventImagesDPI.Images.SetKeyName(168, "IconEvent_33_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_33_4);
            eventImagesDPI.Images.SetKeyName(169, "IconEvent_33_4");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_34_0);
            // Index 170 starts the last row, the fallback for unlisted log types.
            eventImagesDPI.Images.SetKeyName(170, "IconEvent_34_0");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_34_1);
            eventImagesDPI.Images.SetKeyName(171, "IconEvent_34_1");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_34_2);
            eventImagesDPI.Images.SetKeyName(172, "IconEvent_34_2");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_34_3);
            eventImagesDPI.Images.SetKeyName(173, "IconEvent_34_3");
            eventImagesDPI.Images.Add(global::Renvolix.TELRILIX.Monitoring.ImageEvents.IconEvent_34_4);
            // 174 is the last index, reached only by base 170 with importance cast to 4.
            eventImagesDPI.Images.SetKeyName(174, "IconEvent_34_4");

            return eventImagesDPI;
        }

        /// <summary>
        /// Lazily builds the shared 20x20 object icon list: 18 IconObjectNull icons at indexes 0 to
        /// 17, then IconObject_0 to IconObject_143 at 18 plus the number, so IconObject_5 is index
        /// 23. The last icon is listed three times, filling indexes 161 to 163, which brings the
        /// list to 164 entries.
        /// </summary>
        public static ImageList GetObjectImages()
        {
            // Returned as is after the first call; the list is never rebuilt.
            if (objectImages != null)
                return objectImages;

            objectImages = new ImageList();
            // Size is set before AddRange for the same reason as in GetEventImages.
            objectImages.ImageSize = new Size(20, 20);
            // Array order fixes the indexes callers use, so entries must not be reordered.
            objectImages.Images.AddRange(new Image[]
            {
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_0,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_1,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_2,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_3,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_4,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_5,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_6,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_7,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_8,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_9,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_10,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_11,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_12,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_13,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_14,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_15,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_16,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_17,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_0,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_1,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_2,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_3,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_4,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_5,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_6,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_7,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_8,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_9,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_10,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_11,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_12,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_13,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_14,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_15,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_16,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_17,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_18,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_19,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_20,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_21,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_22,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_23,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_24,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_25,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_26,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_27,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_28,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_29,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_30,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_31,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_32,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_33,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_34,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_35,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_36,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_37,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_38,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_39,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_40,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_41,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_42,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_43,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_44,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_45,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_46,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_47,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_48,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_49,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_50,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_51,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_52,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_53,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_54,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_55,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_56,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_57,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_58,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_59,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_60,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_61,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_62,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_63,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_64,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_65,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_66,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_67,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_68,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_69,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_70,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_71,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_72,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_73,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_74,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_75,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_76,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_77,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_78,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_79,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_80,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_81,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_82,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_83,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_84,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_85,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_86,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_87,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_88,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_89,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_90,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_91,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_92,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_93,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_94,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_95,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_96,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_97,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_98,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_99,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_100,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_101,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_102,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_103,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_104,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_105,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_106,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_107,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_108,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_109,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_110,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_111,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_112,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_113,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_114,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_115,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_116,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_117,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_118,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_119,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_120,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_121,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_122,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_123,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_124,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_125,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_126,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_127,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_128,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_129,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_130,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_131,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_132,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_133,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_134,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_135,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_136,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_137,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_138,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_139,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_140,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_141,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_142,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_143,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_143,
                  Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_143
            });
            return objectImages;
        }
        /// <summary>
        /// получить коллекцию изображений атрибутов с учетом dpi
        /// </summary>
        /// <param name="dpi"></param>
        /// <returns></returns>
        public static ImageCollection GetObjectImagesDPI(int dpi = 96)
        {
            // Returns the cached collection when one exists, whatever dpi is passed now; the size
            // chosen on the first call stays for the process.
            if (objectImagesDPI != null)
                return objectImagesDPI;

            // Each dpi branch adds the same 164-entry layout as GetObjectImages (18 null icons,
            // then IconObject_0 to 143 with the last repeated), so an icon index means the same
            // object at every size.
            objectImagesDPI = new ImageCollection();

            // Size follows 20 * dpi / 96: 120 gives 25, 144 gives 30 and 192 gives 40. Any other
            // value, 96 included, uses the plain 20x20 resources, so 168 would still get 20x20.
            switch (dpi)
            {
                case 120:
                    // 25 = 20 * 120 / 96, matching the _120DPI resources.
                    objectImagesDPI.ImageSize = new Size(25, 25);
                    // Same order as the other branches: null icons, then numbered icons.
                    objectImagesDPI.Images.AddRange(new Image[]{
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_0_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_1_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_2_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_3_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_4_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_5_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_6_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_7_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_8_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_9_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_10_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_11_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_12_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_13_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_14_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_15_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_16_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_17_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_0_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_1_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_2_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_3_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_4_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_5_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_6_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_7_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_8_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_9_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_10_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_11_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_12_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_13_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_14_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_15_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_16_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_17_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_18_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_19_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_20_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_21_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_22_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_23_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_24_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_25_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_26_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_27_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_28_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_29_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_30_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_31_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_32_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_33_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_34_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_35_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_36_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_37_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_38_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_39_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_40_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_41_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_42_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_43_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_44_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_45_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_46_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_47_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_48_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_49_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_50_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_51_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_52_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_53_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_54_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_55_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_56_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_57_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_58_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_59_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_60_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_61_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_62_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_63_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_64_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_65_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_66_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_67_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_68_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_69_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_70_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_71_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_72_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_73_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_74_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_75_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_76_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_77_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_78_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_79_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_80_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_81_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_82_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_83_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_84_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_85_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_86_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_87_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_88_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_89_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_90_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_91_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_92_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_93_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_94_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_95_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_96_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_97_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_98_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_99_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_100_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_101_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_102_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_103_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_104_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_105_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_106_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_107_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_108_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_109_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_110_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_111_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_112_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_113_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_114_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_115_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_116_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_117_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_118_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_119_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_120_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_121_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_122_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_123_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_124_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_125_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_126_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_127_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_128_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_129_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_130_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_131_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_132_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_133_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_134_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_135_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_136_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_137_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_138_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_139_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_140_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_141_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_142_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_143_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_143_120DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_143_120DPI
                    });
                    break;
                case 144:
                    // 30 = 20 * 144 / 96.
                    objectImagesDPI.ImageSize = new Size(30, 30);
                    // The _144DPI resources in the shared layout.
                    objectImagesDPI.Images.AddRange(new Image[]{
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_0_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_1_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_2_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_3_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_4_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_5_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_6_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_7_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_8_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_9_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_10_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_11_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_12_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_13_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_14_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_15_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_16_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_17_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_0_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_1_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_2_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_3_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_4_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_5_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_6_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_7_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_8_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_9_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_10_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_11_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_12_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_13_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_14_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_15_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_16_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_17_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_18_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_19_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_20_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_21_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_22_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_23_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_24_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_25_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_26_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_27_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_28_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_29_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_30_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_31_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_32_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_33_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_34_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_35_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_36_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_37_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_38_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_39_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_40_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_41_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_42_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_43_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_44_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_45_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_46_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_47_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_48_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_49_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_50_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_51_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_52_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_53_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_54_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_55_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_56_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_57_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_58_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_59_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_60_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_61_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_62_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_63_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_64_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_65_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_66_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_67_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_68_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_69_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_70_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_71_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_72_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_73_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_74_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_75_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_76_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_77_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_78_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_79_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_80_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_81_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_82_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_83_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_84_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_85_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_86_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_87_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_88_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_89_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_90_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_91_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_92_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_93_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_94_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_95_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_96_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_97_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_98_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_99_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_100_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_101_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_102_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_103_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_104_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_105_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_106_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_107_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_108_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_109_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_110_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_111_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_112_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_113_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_114_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_115_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_116_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_117_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_118_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_119_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_120_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_121_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_122_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_123_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_124_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_125_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_126_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_127_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_128_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_129_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_130_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_131_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_132_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_133_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_134_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_135_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_136_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_137_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_138_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_139_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_140_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_141_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_142_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_143_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_143_144DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_143_144DPI
                    });
                    break;
                case 192:
                    // 40 = 20 * 192 / 96, twice the base size.
                    objectImagesDPI.ImageSize = new Size(40, 40);
                    // The _192DPI resources in the shared layout.
                    objectImagesDPI.Images.AddRange(new Image[]{
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_0_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_1_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_2_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_3_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_4_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_5_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_6_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_7_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_8_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_9_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_10_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_11_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_12_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_13_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_14_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_15_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_16_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_17_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_0_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_1_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_2_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_3_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_4_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_5_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_6_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_7_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_8_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_9_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_10_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_11_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_12_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_13_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_14_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_15_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_16_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_17_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_18_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_19_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_20_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_21_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_22_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_23_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_24_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_25_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_26_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_27_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_28_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_29_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_30_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_31_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_32_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_33_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_34_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_35_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_36_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_37_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_38_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_39_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_40_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_41_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_42_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_43_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_44_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_45_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_46_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_47_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_48_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_49_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_50_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_51_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_52_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_53_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_54_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_55_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_56_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_57_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_58_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_59_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_60_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_61_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_62_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_63_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_64_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_65_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_66_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_67_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_68_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_69_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_70_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_71_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_72_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_73_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_74_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_75_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_76_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_77_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_78_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_79_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_80_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_81_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_82_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_83_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_84_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_85_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_86_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_87_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_88_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_89_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_90_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_91_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_92_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_93_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_94_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_95_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_96_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_97_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_98_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_99_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_100_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_101_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_102_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_103_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_104_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_105_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_106_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_107_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_108_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_109_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_110_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_111_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_112_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_113_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_114_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_115_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_116_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_117_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_118_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_119_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_120_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_121_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_122_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_123_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_124_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_125_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_126_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_127_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_128_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_129_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_130_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_131_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_132_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_133_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_134_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_135_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_136_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_137_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_138_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_139_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_140_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_141_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_142_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_143_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_143_192DPI,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_143_192DPI
                    });
                    break;
                default:
                    // The fallback uses the same resources as GetObjectImages but lives in its own
                    // collection, not in the ImageList cache.
                    objectImagesDPI.ImageSize = new Size(20, 20);
                    // Plain resources, so at 96 dpi this collection matches the ImageList icon for
                    // icon.
                    objectImagesDPI.Images.AddRange(new Image[]{
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_0,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_1,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_2,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_3,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_4,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_5,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_6,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_7,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_8,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_9,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_10,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_11,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_12,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_13,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_14,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_15,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_16,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObjectNull_17,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_0,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_1,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_2,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_3,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_4,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_5,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_6,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_7,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_8,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_9,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_10,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_11,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_12,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_13,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_14,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_15,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_16,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_17,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_18,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_19,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_20,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_21,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_22,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_23,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_24,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_25,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_26,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_27,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_28,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_29,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_30,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_31,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_32,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_33,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_34,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_35,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_36,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_37,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_38,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_39,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_40,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_41,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_42,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_43,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_44,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_45,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_46,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_47,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_48,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_49,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_50,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_51,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_52,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_53,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_54,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_55,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_56,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_57,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_58,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_59,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_60,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_61,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_62,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_63,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_64,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_65,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_66,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_67,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_68,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_69,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_70,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_71,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_72,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_73,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_74,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_75,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_76,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_77,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_78,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_79,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_80,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_81,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_82,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_83,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_84,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_85,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_86,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_87,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_88,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_89,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_90,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_91,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_92,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_93,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_94,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_95,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_96,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_97,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_98,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_99,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_100,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_101,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_102,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_103,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_104,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_105,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_106,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_107,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_108,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_109,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_110,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_111,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_112,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_113,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_114,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_115,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_116,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_117,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_118,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_119,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_120,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_121,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_122,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_123,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_124,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_125,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_126,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_127,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_128,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_129,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_130,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_131,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_132,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_133,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_134,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_135,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_136,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_137,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_138,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_139,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_140,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_141,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_142,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_143,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_143,
                        Renvolix.TELRILIX.Monitoring.Controls.ImageObjects.IconObject_143
                    });
                    break;
            }
            return objectImagesDPI;
        }
        #endregion

        #region Other functions
        /// <summary>
        /// Accepts 2 to 20 characters drawn only from digits, '+', '-', space, '#', '(', ')' and
        /// lowercase 'p'. For example "+1 (555) 0100" (13 characters) passes, while "12-ab" fails
        /// on its letters and a 21-digit string fails on length.
        /// </summary>
        public static bool ValidatePhone(string phone)
        {
            // Null and empty are rejected up front; the pattern would also reject empty text
            // through its minimum of 2.
            if (phone == null || phone == string.Empty)
                return false;

            // Anchors ^ and $ make the whole string match the class, and the match is
            // case-sensitive, so uppercase 'P' fails. A new Regex is built on each call.
            Regex parser = new Regex(@"^[-\+ #\(\)#p0-9]{2,20}$");

            return parser.IsMatch(phone);
        }



        /// <summary>
        /// Scales an image to fit inside size while keeping its aspect ratio: both ratios are
        /// computed and the smaller is applied to width and height. For 200x100 into 50x50 the
        /// ratios are 0.25 and 0.5, so 0.25 gives 50x25. The result is a new bitmap that the caller
        /// owns; the source is not modified.
        /// </summary>
        public static Image ResizeImage(Image imgToResize, Size size)
        {
            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;

            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;

            // Float division, so 50 / 200 gives 0.25 instead of the integer 0.
            nPercentW = ((float)size.Width / (float)sourceWidth);
            nPercentH = ((float)size.Height / (float)sourceHeight);

            // The smaller factor keeps both sides within the target; the larger would push one
            // side past it.
            if (nPercentH < nPercentW)
                nPercent = nPercentH;
            else
                nPercent = nPercentW;

            // Casting to int truncates, so 100 * 0.333 = 33.3 becomes 33 pixels.
            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            // New bitmap at the computed size, which can be smaller than the requested box on one
            // side.
            Bitmap b = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage((Image)b);
            // High-quality bicubic filtering gives smoother scaled output.
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // Draws the whole source stretched into the destination rectangle from 0,0.
            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            // The Graphics is disposed once drawing ends; the bitmap stays valid.
            g.Dispose();

            return (Image)b;
        }

        /// <summary>
        /// Encodes an image into a byte array in a format picked from a file extension. The switch
        /// is exact and case-sensitive, leading dot included: ".png" gives PNG and ".bmp" gives
        /// BMP, while other values, including ".PNG" and "png", end in JPEG.
        /// </summary>
        public static byte[] ImageToBytes(Image img, string extension)
        {
            // An in-memory stream gathers the encoded bytes; no file is written.
            MemoryStream ms = new MemoryStream();

            System.Drawing.Imaging.ImageFormat format;
            switch (extension)
            {
                case ".gif":
                    format = System.Drawing.Imaging.ImageFormat.Jpeg;
                    break;
                case ".bmp":
                    format = System.Drawing.Imaging.ImageFormat.Bmp;
                    break;
                case ".png":
                    format = System.Drawing.Imaging.ImageFormat.Png;
                    break;
                default:
                    format = System.Drawing.Imaging.ImageFormat.Jpeg;
                    break;
            }

            // Save writes the encoded image into the stream.
            img.Save(ms, format);

            // ToArray returns every written byte, whatever the stream's current position.
            return ms.ToArray();
        }

        /// <summary>
        /// Captions for the five kind reference lists and for roles; any other entity type gives an
        /// empty string. GetEntityTypeName covers the main entity types.
        /// </summary>
        public static string GetNameEntityType(EntityType type)
        {
            switch (type)
            {
                case EntityType.DriverKind: return "Типы Водителей";
                case EntityType.GeoObjectKind: return "Типы Объектов";
                case EntityType.RouteKind: return "Типы Маршрутов";
                case EntityType.TransportKind: return "Типы ТС";
                case EntityType.TransportDeviceKind: return "Типы БК";
                case EntityType.Role: return "Типы Прав Пользователей";
            }

            // Empty result for every type without a case above.
            return string.Empty;
        }

        /// <summary>
        /// Sensor role choices. These items use the two-argument constructor, so no image index is
        /// given. The first entry, NotSelect, stands for any other sensor.
        /// </summary>
        public static ImageComboBoxItem[] GetSensorType()
        {
            List<ImageComboBoxItem> sensorType = new List<ImageComboBoxItem>();
            sensorType.Add(new ImageComboBoxItem("< Другой датчик >", SensorType.NotSelect));
            sensorType.Add(new ImageComboBoxItem("Дверь водителя", SensorType.DoorDriver));
            sensorType.Add(new ImageComboBoxItem("Дверь передняя", SensorType.DoorFront));
            sensorType.Add(new ImageComboBoxItem("Дверь правая передняя", SensorType.DoorRightFront));
            sensorType.Add(new ImageComboBoxItem("Дверь левая передняя", SensorType.DoorLeftFront));
            sensorType.Add(new ImageComboBoxItem("Дверь задняя", SensorType.DoorBack));
            sensorType.Add(new ImageComboBoxItem("Дверь правая задняя", SensorType.DoorRightBack));
            sensorType.Add(new ImageComboBoxItem("Дверь левая задняя", SensorType.DoorLeftBack));
            sensorType.Add(new ImageComboBoxItem("Дверь накопителя", SensorType.DoorRepository));
            sensorType.Add(new ImageComboBoxItem("Дверь грузового отсека левая", SensorType.DoorCargoLeft));
            sensorType.Add(new ImageComboBoxItem("Дверь грузового отсека правая", SensorType.DoorCargoRight));
            // Ignition and the voltage entries follow the door entries in the list.
            sensorType.Add(new ImageComboBoxItem("Зажигание", SensorType.Ignition));
            sensorType.Add(new ImageComboBoxItem("Бортовая сеть (БС)", SensorType.VoltageOnboardNetwork));
            sensorType.Add(new ImageComboBoxItem("Автономный источник питания (АИП)", SensorType.VoltagePowerSupply));
            sensorType.Add(new ImageComboBoxItem("Кабель ПУ", SensorType.VoltagePanic));
            sensorType.Add(new ImageComboBoxItem("Бокс БК", SensorType.DoorBox));
            sensorType.Add(new ImageComboBoxItem("Тревога", SensorType.Panic));
            sensorType.Add(new ImageComboBoxItem("Мобильный терминал", SensorType.Platform));
            sensorType.Add(new ImageComboBoxItem("Датчик топлива", SensorType.Fuel));
            sensorType.Add(new ImageComboBoxItem("Видеорегистратор", SensorType.VideoRegistrator));
            sensorType.Add(new ImageComboBoxItem("Сигнализация постановка/снятие", SensorType.AlarmOnOff));
            sensorType.Add(new ImageComboBoxItem("Сигнализация тревога", SensorType.AlarmSignal));
            sensorType.Add(new ImageComboBoxItem("Сигнализация паника", SensorType.AlarmPanic));
            return sensorType.ToArray();
        }

        /// <summary>
        /// Splits a value into a whole-day count since the base day in 1900 and a time that lies on
        /// that base day. For a value two days and 14:30 after the base, days is 2 and time is the
        /// base day at 14:30. TimeSpan.Days truncates toward zero, so a value ten hours before the
        /// base gives days 0 and returns the value unchanged.
        /// </summary>
        public static void ConvertDateTimeToTimeAndDayShift(DateTime dt, out int days, out DateTime time)
        {
            // Whole days only; the hours remain in the time part.
            int daysDiff = dt.Subtract(new DateTime(1900, 1, 1)).Days;
            // Subtracting exactly those days keeps the time of day and moves the date back to the
            // base day, where TimeAndDayShiftString reads only the hours and minutes.
            DateTime timeDiff = dt.AddDays(-1 * daysDiff);
            days = daysDiff;
            time = timeDiff;
        }

        /// <summary>
        /// Formats a day-shifted time such as "+2 дня, 14:30", using the split from
        /// ConvertDateTimeToTimeAndDayShift; a zero shift gives just "14:30".
        /// </summary>
        public static string TimeAndDayShiftString(DateTime dateTime)
        {
            int days;
            DateTime time;
            ConvertDateTimeToTimeAndDayShift(dateTime, out days, out time);
            string daysString;
            // Russian plural choice: 1 uses день, 2 to 4 use дня, and every other count, such as 5
            // or 11, uses дней.
            switch(days)
            {
                case 0:
                    // Same-day values get no prefix, only the time.
                    daysString = "";
                    break;
                case 1:
                    daysString = "+1 день, ";
                    break;
                case 2:
                case 3:
                case 4:
                    // For 3 days this gives "+3 дня, ".
                    daysString = string.Format("+{0} дня, ", days);
                    break;
                default:
                    // For 7 days this gives "+7 дней, ".
                    daysString = string.Format("+{0} дней, ", days);
                    break;
            }

            // HH gives 24-hour time, so 2:05 in the afternoon prints as 14:05.
            return daysString + time.ToString("HH:mm");
        }

        /// <summary>
        /// Captions for every named EntityStatus; any other value gives "Неизвестен".
        /// </summary>
        public static string GetStatus(EntityStatus status)
        {
            switch (status)
            {
                case EntityStatus.Draft: return "Неактивный";
                case EntityStatus.Approved: return "Активный";
                case EntityStatus.Blocked: return "Блокирован";
                case EntityStatus.NeedApprove: return "Требует активации";
                case EntityStatus.Archived: return "Архивный";
                // NotSet has its own caption, separate from the fallback for unknown values.
                case EntityStatus.NotSet: return "Нет статуса";
                default: return "Неизвестен";
            }
        }

        /// <summary>
        /// InWork and Active share one caption; unlisted states give an empty string.
        /// </summary>
        public static string GetRouteState(RouteState state)
        {
            switch (state)
            {
                case RouteState.InWork:
                case RouteState.Active:
                    return "в работе";
                case RouteState.WaitStart:
                    return "ожидает старта";
                case RouteState.FinishByHand:
                    return "завершен вручную";
                case RouteState.FinishByDate:
                    return "завершен по времени";
                case RouteState.FinishByQuantity:
                    // FinishByQuantity is shown as finished by servicing.
                    return "завершен по обслуживанию";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Event captions for log entries, one case per LogType; types without a case return an
        /// empty string. Several types share a caption, for example DigitalInput and CanDoorOn, so
        /// the caption alone cannot identify the type.
        /// </summary>
        public static string GetEventTypeName(LogType type)
        {
            switch (type)
            {
                case LogType.AlarmRevoke: return "Тревога снята";
                case LogType.Alarm: return "Тревога";
                case LogType.Command: return "Команда";
                case LogType.Awaiting: return "Ожидание заезда";
                case LogType.Trailing: return "Заезд по графику";
                case LogType.Delay: return "Опоздание заезда";
                case LogType.Overdue: return "Заезд вне графика";
                case LogType.PowerOn: return "Зажигание выключено";
                case LogType.PowerOff: return "Зажигание включено";
                case LogType.Location: return "Местоположение";
                case LogType.DoorsOpenFar: return "Открытие дверей в зоне контроля более Н минут";
                case LogType.OpenDoorAccess: return "Открытие дверей вне зон контроля объектов";
                case LogType.OpenAllDoors: return "Открытие всех дверей";
                case LogType.RouteFinish: return "Финиш маршрута";
                case LogType.RouteStart: return "Старт маршрута";
                case LogType.Sensor: return "Датчик";
                case LogType.ObjectService: return "Ожидание обслуживания";
                case LogType.ObjectService1: return "Обслуживание по графику";
                case LogType.ObjectService2: return "Обслуживание вне графика";
                case LogType.ObjectService3: return "Опоздание обслуживания";
                case LogType.StopWithoutZone: return "Остановка вне контрольных зон, более Н минут";
                case LogType.StopWithZone: return "Остановка в контрольных зон, более Н минут";
                case LogType.NeedTO: return "Необходимо тех. обслуживание";
                case LogType.EmptyImage: return "Превышено количество пустых изображений";
                case LogType.ImageWaitTimeout: return "Превышено время ожидания изображений с камеры";
                case LogType.LocationError: return "Превышено количество невалидных локаций";
                case LogType.ZonePlus: return "Въезд в зону";
                case LogType.ZoneMinus: return "Выезд из зоны";
                case LogType.RouteModification: return "Оперативная коррекция маршрута";
                case LogType.GpsAntennaProblem: return "Потеря GPRS";
                case LogType.LBSLocation: return "Местоположение LBS";
                case LogType.Error: return "Ошибка";
                case LogType.IncomingCall: return "Входящий звонок";
                case LogType.OutgoingCall: return "Исходящий звонок";
                case LogType.ListeningIn: return "Скрытое прослушивание";
                case LogType.PhoneOn: return "МТ выключен";
                case LogType.PhoneOff: return "МТ включен";
                case LogType.MainPowerOn: return "БС восстановлена";
                case LogType.MainPower: return "Отказ БС";
                case LogType.PowerSupplyOn: return "АИП восстановлен";
                case LogType.PowerSupply: return "Отказ АИП";
                case LogType.PowerSupplyPanicOn: return "Восстановление кабеля ПУ";
                case LogType.PowerSupplyPanicOff: return "Обрыв кабеля ПУ";
                case LogType.BoxClose: return "Закрыт бокс МТ";
                case LogType.BoxOpen: return "Бокс МТ открыт";
                case LogType.SpeedExcess: return "Превышение скорости";
                case LogType.DigitalInput: return "Крышка кабинета открылась";
                case LogType.VibrationON: return "Срабатывание вибродатчика";
                case LogType.TempOn: return "Температура более";
                case LogType.TempOff: return "Температура менее";
                case LogType.MainPowerOff: return "Питание отключилось";
                case LogType.ObjectAssign: return "Начало обслуживания";
                case LogType.ATMBusy: return "Банкомат в работе";
                case LogType.StandbyEnergyBad: return "Плохой заряд батареи";
                case LogType.BatteryPower: return "Питание от батареи";
                case LogType.SignalLowLevel: return "Уровень сигнала ниже";
                case LogType.EthernetDisconnect: return "Отключение Ethernet";
                case LogType.PingLost: return "Потеря Ping";
                case LogType.TechLoss: return "Потеря данных";
                case LogType.DigitalOutput: return "Крышка кабинета закрылась";
                case LogType.VibrationOff: return "Вибродатчик выключен";
                case LogType.MainPower924: return "Питание включилось";
                case LogType.ReserveTemperatureNormal: return "Температура в норме";
                case LogType.ReserveOpcDoorOpen: return "Дверь сейфа открылась";
                case LogType.ReserveOpcDoorOff: return "Дверь сейфа закрылась";
                case LogType.StandbyEnergy: return "Отключение питания";
                case LogType.BoxOff: return "Крышка кабинета закрылась";
                case LogType.CanDoorOn: return "Крышка кабинета открылась";
                case LogType.NoLinkATM: return "Нет связи с банкоматом";
                case LogType.NoLinkATMOff: return "Банкомат закрыт";
                case LogType.CardInserted: return "Вставлена карта";
                case LogType.SetTrigger: return "Зачитывает конфигурационные данные из ПЦ";
                case LogType.MTActive: return "МТ онлайн";
                case LogType.ZoneEntering: return "Въезд/выезд из зоны (радиуса) объекта";
                case LogType.SMS: return "Сообщение";
                case LogType.PhoneOnEvent: return "Включение МТ вне контролируемого периода";
                case LogType.LowEnergy: return "Низкое значение баланса";
                case LogType.LowEnergyBalance: return "Низкий уровень АКБ";
                case LogType.Desinfection: return "Необходимо тех. обслуживание";
                case LogType.PowerVideoOnSupply: return "Питание видеорегистратора вкл.";
                case LogType.PowerVideoOffSupply: return "Питание видеорегистратора выкл.";
                // Empty text for any type without a case.
                default:
                    return "";
            }
	    }

        /// <summary>
        /// Reads a whole file into a buffer sized to its length. The loop is needed because Read
        /// may return fewer bytes than requested. The finally block closes the stream even when
        /// reading throws; opening a missing file throws before the try is entered.
        /// </summary>
        public static byte[] ReadFileToByteArray(string filePath)
        {
            byte[] buffer;
            // Opened read-only with FileMode.Open, so the file must already exist.
            FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            try
            {
                int length = (int)fileStream.Length;  // get file length
                buffer = new byte[length];            // create buffer
                int count;                            // actual number of bytes read
                int sum = 0;                          // total number of bytes read

                // read until Read method returns 0 (end of the stream has been reached)
                while ((count = fileStream.Read(buffer, sum, length - sum)) > 0)
                    sum += count;  // sum is a buffer offset for next reading
            }
            finally
            {
                // Closing in finally releases the file handle on both the normal and the exception
                // path.
                fileStream.Close();
            }
            return buffer;
        }

        /// <summary>
        /// Writes the bytes to fileName, creating the file or truncating an existing one
        /// (FileMode.Create). Any exception is caught, its message printed to the console and false
        /// returned; true means the write and the close both finished.
        /// </summary>
        public static bool WriteByteArrayToFile(byte[] buff, string fileName)
        {
            // Stays false unless every step in the try completes.
            bool isOk = false;
            try
            {
                // Create mode replaces any existing content rather than appending to it.
                var output = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite);
                var writer = new BinaryWriter(output);
                writer.Write(buff);
                // Closing the BinaryWriter also closes the FileStream under it, flushing buffered
                // bytes.
                writer.Close();
                // Set only after Close, so a failure while flushing still returns false.
                isOk = true;
            }
            catch (Exception e)
            {
                // The error is only printed; callers learn of it through the false result alone.
                Console.WriteLine(e.Message);
            }
            return isOk;
        }

        /// <summary>
        /// Joins the date from a DateEdit with the hour and minute from a TimeEdit; seconds and the
        /// TimeEdit's own date are dropped. Both EditValue properties must hold a DateTime: null or
        /// another type makes the cast throw.
        /// </summary>
        public static DateTime GetDateTimeControlValue(DateEdit dateEdit, TimeEdit timeEdit)
        {
            // .Date zeroes the time, so only the TimeEdit's time is added.
            DateTime localDate = ((DateTime)dateEdit.EditValue).Date;
            DateTime time = (DateTime)timeEdit.EditValue;
            // A time of 09:45:30 in the time editor ends as the chosen date at 09:45.
            localDate = localDate.AddHours(time.Hour).AddMinutes(time.Minute);

            return localDate;
        }

        /// <summary>
        /// Builds a fresh list on each call of the 28 entity types that carry user permissions. Its
        /// order sets the order of entries in the presets from GetUserPermissionsRoles, and its
        /// members are the only types GetRWFromEnumeration accepts in role text, so a type must be
        /// in this list for role text naming it to be parsed.
        /// </summary>
        public static List<EntityType> GetEntityTypesForUserPermissions()
        {
            List<EntityType> types = new List<EntityType>();
            types.Add(EntityType.Log);
            types.Add(EntityType.Transport);
            types.Add(EntityType.DriverHistory);
            types.Add(EntityType.Request);
            types.Add(EntityType.RequestCompleted);
            types.Add(EntityType.Branch);
            types.Add(EntityType.Partner);
            types.Add(EntityType.RequestClient);
            types.Add(EntityType.GeoObject);
            types.Add(EntityType.Group);
            types.Add(EntityType.TransportCategory);
            types.Add(EntityType.Route);
            types.Add(EntityType.Driver);
            types.Add(EntityType.User);
            types.Add(EntityType.Account);
            types.Add(EntityType.Workstation);
            types.Add(EntityType.Device);
            types.Add(EntityType.DirectoriesGroup);
            types.Add(EntityType.TransportDevice);
            types.Add(EntityType.Sensor);
            types.Add(EntityType.SensorTemplate);
            types.Add(EntityType.Report);
            types.Add(EntityType.Trash);
            types.Add(EntityType.Activity);
            types.Add(EntityType.EndPoint);
            types.Add(EntityType.Geozone);
            types.Add(EntityType.TransportAndRoute);
            types.Add(EntityType.RouteImport);
            // A new list each time, so callers may change it without affecting later calls.
            return types;
        }

        /// <summary>
        /// Возвращает наименование типа сущности
        /// </summary>
        /// <param name="entityType"></param>
        /// <returns></returns>
        public static string GetEntityTypeName(EntityType entityType)
        {
            // Plural captions. RouteBase has a caption although it is not in
            // GetEntityTypesForUserPermissions. Unlisted types return an empty string.
            switch (entityType)
            {
                case EntityType.Account:
                    return "Компании";
                case EntityType.TransportCategory:
                    return "Категории";
                case EntityType.Device:
                    return "Устройства";
                case EntityType.Driver:
                    return "Водители";
                case EntityType.DriverHistory:
                    return "GPS Метки";
                case EntityType.Group:
                    return "Группы";
                case EntityType.GeoObject:
                    return "Объекты";
                case EntityType.RouteBase:
                    return "Базовые Маршруты";
                case EntityType.Route:
                    return "Маршруты";
                case EntityType.Sensor:
                    return "Датчики";
                case EntityType.Transport:
                    return "Транспортные средства";
                case EntityType.User:
                    return "Пользователи";
                case EntityType.Workstation:
                    return "Рабочие места";
                case EntityType.SensorTemplate:
                    return "Шаблоны датчиков";
                case EntityType.TransportDevice:
                    return "Бортовые комплекты";
                case EntityType.DirectoriesGroup:
                    return "Справочники";
                case EntityType.Trash:
                    return "Корзина";
                case EntityType.Report:
                    return "Отчеты";
                case EntityType.Log:
                    return "Мониторинг";
                case EntityType.Activity:
                    return "Монитор активности";
                case EntityType.Branch:
                    return "Направления";
                case EntityType.Request:
                    return "Заявки";
                case EntityType.RequestCompleted:
                    return "Завершенные заявки";
                case EntityType.Partner:
                    return "Партнеры";
                case EntityType.RequestClient:
                    return "Клиенты";
                case EntityType.EndPoint:
                    return "Банкоматы";
                case EntityType.Geozone:
                    return "Категории для банкоматов";
                case EntityType.TransportAndRoute:
                    return "Все ТС и маршруты";
                case EntityType.RouteImport:
                    return "Импорт маршрутов";
                // Types without a caption give an empty string.
                default:
                    return "";
            }
        }

        /// <summary>
        /// Отдает разрешения для данного пользователя и сущности; если разрешения не найдены - доступ запрещен,
        /// если пользователь не задан - возвращает полный доступ
        /// </summary>
        public static UserPermission GetUserPermission(Renvolix.Monitoring.Core.b2b.User user, EntityType entityType)
        {
            // The search stops at the first matching entry, so later entries for the same type are
            // ignored. The full-access object returned for a null user has no UserId or EntityType
            // set.
            if (user != null)
            {
                UserPermission[] permissions = user.Permissions;
                // UserPermission can hold null, so it is a reference type; a found entry is
                // returned as the very object stored in user.Permissions.
                UserPermission result = null;

                // A null Permissions array skips the search and leads to the deny-all default
                // below.
                if (permissions != null)
                    foreach (UserPermission permission in permissions)
                        if (permission.EntityType == entityType)
                        {
                            result = permission;
                            break;
                        }

                // No entry means no access: a new object denies both read and edit.
                if (result == null)
                {
                    result = new UserPermission();
                    result.UserId = user.Id;
                    result.EntityType = entityType;
                    result.CanRead = false;
                    result.CanEdit = false;
                }

                // Option is always fully accessible. When a stored entry was found, this sets the
                // flags on the user's own Permissions object, so the change is visible through
                // user.Permissions afterwards.
                if (entityType == EntityType.Option)
                {
                    result.CanRead = true;
                    result.CanEdit = true;
                }

                return result;
            }
            else
                return new UserPermission()
                {
                    CanEdit = true,
                    CanRead = true
                };
        }

        /// <summary>
        /// Resolves a user's rights on one vehicle. With withUserPermiss, a user who may edit Users
        /// gets full read and edit without checking the per-vehicle list. Otherwise the first
        /// TransportsPermissions entry for the vehicle is returned, and with no entry full access
        /// is returned as well, so only a stored entry can restrict access. user must not be null,
        /// since user.Id is read on every path that builds a result.
        /// </summary>
        public static UserTransport GetUserTCPermission(Guid TransportGuid, Renvolix.Monitoring.Core.b2b.User user, bool withUserPermiss = true)
        {
            if (withUserPermiss)
            {
                // Edit rights on the User entity type act as an override for every vehicle.
                if (Utils.GetUserPermission(user, EntityType.User).CanEdit)
                {
                    UserTransport userTCPermission = new UserTransport();
                    userTCPermission.UserId = user.Id;
                    userTCPermission.TransportId = TransportGuid;
                    userTCPermission.CanRead = true;
                    userTCPermission.CanEdit = true;
                    return userTCPermission;
                }
            }

            // First match wins; the stored object is returned as is.
            if (user.TransportsPermissions != null)
                foreach (UserTransport userTCPermission in user.TransportsPermissions)
                    if (userTCPermission.TransportId == TransportGuid)
                        return userTCPermission;

            // No stored record grants full access, the opposite of GetUserPermission's default.
            UserTransport result = new UserTransport();
            result.UserId = user.Id;
            result.TransportId = TransportGuid;
            result.CanRead = true;
            result.CanEdit = true;

            return result;
        }

        /// <summary>
        /// Same rules as GetUserTCPermission but for geo objects, reading ObjectsPermissions and
        /// matching ObjectId; the default when nothing is stored is again full read and edit.
        /// </summary>
        public static UserObject GetUserObjectPermission(Guid ObjectGuid, Renvolix.Monitoring.Core.b2b.User user, bool withUserPermiss = true)
        {
            if (withUserPermiss)
            {
                // The same User-edit override as for vehicles.
                if (Utils.GetUserPermission(user, EntityType.User).CanEdit)
                {
                    UserObject userObjectPermission = new UserObject();
                    userObjectPermission.UserId = user.Id;
                    userObjectPermission.ObjectId = ObjectGuid;
                    userObjectPermission.CanRead = true;
                    userObjectPermission.CanEdit = true;
                    return userObjectPermission;
                }
            }

            // A null list skips the search and falls through to full access.
            if (user.ObjectsPermissions != null)
            {
                foreach (UserObject userObjectPermission in user.ObjectsPermissions)
                {
                    if (userObjectPermission.ObjectId == ObjectGuid)
                    {
                        return userObjectPermission;
                    }
                }
            }

            // Built fresh for each call when no record matched.
            UserObject result = new UserObject();
            result.UserId = user.Id;
            result.ObjectId = ObjectGuid;
            result.CanRead = true;
            result.CanEdit = true;

            return result;
        }

        /// <summary>
        /// Splits the workstation's Phone field at the first '|' into at most two numbers:
        /// "111|222|333" gives "111" and "222|333". Without a '|' the array has one element, so
        /// callers must check Length before reading index 1. A null workstation or a null Phone
        /// gives two empty strings.
        /// </summary>
        public static string[] GetWorkstationPhones(Renvolix.Monitoring.Core.b2b.Workstation workstation)
        {
            if (workstation != null)
            {
                // The count of 2 keeps any later '|' inside the second number.
                return workstation.Phone != null ? workstation.Phone.Split(new char[] { '|' }, 2) : new string[] { "", "" };
            }
            else
            {
                return new string[] { "", "" };
            }
        }

        /// <summary>
        /// Splits a route code into prefix and postfix at the first " / ", or at the first " \ "
        /// when no " / " is present. "A / 12" gives "A" and "12"; "A / B / C" gives "A" and "B /
        /// C". A code with neither separator becomes an empty prefix with the whole code as
        /// postfix, so the result always has two elements. Null is treated as empty and gives two
        /// empty strings.
        /// </summary>
        public static string[] GetRouteCodePrefixPostfix(string code)
        {
            if (code == null)
                code = "";
            string[] result;
            // The forward slash wins: a code containing both separators splits only on " / ".
            if (code.Contains(" / "))
                result = code.Split(new string[] { " / " }, 2, StringSplitOptions.None);
            else
                result = code.Split(new string[] { " \\ " }, 2, StringSplitOptions.None);
            // Split returns one element when the separator is missing; that element is moved to
            // the postfix slot.
            if (result.Length == 1)
                result = new string[] { "", result[0] };
            return result;
        }

        /// <summary>
        /// Captions for the three named action types; any other value gives a generic "type not
        /// defined" caption.
        /// </summary>
        public static string GetActionType(ActionType type)
        {
            switch (type)
            {
                case ActionType.Creation: return "Создание";
                case ActionType.Edit: return "Изменение";
                case ActionType.Destroy: return "Удаление";
                default: return "Тип не определен";
            }
        }

        /// <summary>
        /// Renders a control at its current size into a new bitmap through DrawToBitmap and returns
        /// it; the caller owns the bitmap.
        /// </summary>
        public static Bitmap SaveAsBitmap(Control control)
        {
            Graphics gp = control.CreateGraphics();
            Bitmap customerTableMemoryImage = new Bitmap(control.Width, control.Height);
            // The rectangle covers the whole control from 0,0, so the bitmap matches its Width and
            // Height.
            control.DrawToBitmap(customerTableMemoryImage, new Rectangle(0, 0, control.Width, control.Height));
            return customerTableMemoryImage;
        }

        /// <summary>
        /// Draws a small event tile: the icon scaled to 24x24 with the action time under it, framed
        /// in black on white. The bitmap is 29x39 so that the 27x37 frame drawn from 1,1 fits, with
        /// its right and bottom edges at 28 and 38. The time is black when logID has a value and
        /// dark grey when it is null.
        /// </summary>
        public static Bitmap SaveEventAsBitmap(Image img, string actionTime, Guid? logID)
        {
            int eventSize = 24;
            int bmpWidth = 27;
            int bmpHeight = 37;
            // Two extra pixels on each axis leave room for the one-pixel frame offset and its
            // line.
            Bitmap formBmp = new Bitmap(bmpWidth + 2, bmpHeight + 2);
            Graphics formGraphics = Graphics.FromImage(formBmp);
            // White background of 27x37 from the corner; the frame is drawn over it one pixel
            // further in.
            formGraphics.FillRectangle(new SolidBrush(Color.White), 0, 0, bmpWidth, bmpHeight);
            formGraphics.DrawRectangle(new Pen(Color.Black), 1, 1, bmpWidth, bmpHeight);
            // Icon at 3,2, scaled to 24x24 whatever its source size.
            formGraphics.DrawImage(img, 3, 2, eventSize, eventSize);
            // Text starts at y = 24 + 2 = 26, just below the icon, in a 6.5 pt sans-serif font.
            formGraphics.DrawString(actionTime, new Font(FontFamily.GenericSansSerif.Name, 6.5f), new SolidBrush(logID != null ? Color.Black : Color.DarkGray), 3, eventSize + 2);
            return formBmp;
        }

        /// <summary>
        /// Draws a four-row speed legend onto the given image and returns that same image. The type
        /// only picks the top offset: 97.1 for ts and 157.1 for legend. Any other type, such as
        /// abon, returns the image without drawing. Each row i has a 38x3 colour bar at x 16.6 and
        /// a caption at x 60.6, with rows 15 units apart.
        /// </summary>
        public static Image HelpImageConstructor(Image image, HelpImageType type, Slider slider)
        {
            // Drawing goes straight onto the caller's image; nothing is copied.
            Graphics graphics = Graphics.FromImage(image);
            float top;
            switch (type)
            {
                case HelpImageType.ts:
                    top = 97.1f;
                    break;
                case HelpImageType.legend:
                    top = 157.1f;
                    break;
                default:
                    // The early return skips the legend entirely.
                    return image;
            }

            // Colours and captions share indexes, so colour i marks speed band i.
            Color[] colors = new Color[] { slider.OneColor, slider.TwoColor, slider.ThreeColor, slider.AnotherColor };
            // Bands: above OneValue, OneValue to TwoValue, TwoValue to ThreeValue, and above
            // ThreeValue, with the values taken from the slider.
            string[] captions = new string[]
            {
                string.Format(" - скорость >{0} км/ч{1}", slider.OneValue, Environment.NewLine),
                string.Format(" - скорость {0} - {1} км/ч{2}", slider.OneValue, slider.TwoValue, Environment.NewLine),
                string.Format(" - скорость {0} - {1} км/ч{2}", slider.TwoValue, slider.ThreeValue, Environment.NewLine),
                string.Format(" - скорость >{0} км/ч{1}", slider.ThreeValue, Environment.NewLine)
            };

            for (int i = 0; i < colors.Length; i++)
                graphics.FillRectangle(new SolidBrush(colors[i]), new RectangleF(new PointF(16.6f, top + 5f + i * 15f), new SizeF(38f, 3f)));

            for (int i = 0; i < captions.Length; i++)
                graphics.DrawString(captions[i], new Font("Arial", 9f), Brushes.Black, new PointF(60.6f, top + i * 15f));

            // The same instance that was passed in, now with the legend drawn on it.
            return image;
        }

        /// <summary>
        /// Decodes base64 text into a 32x32 bitmap with its default transparent colour cleared.
        /// Null or empty input gives null; invalid base64 makes Convert.FromBase64String throw
        /// FormatException. The image is stretched to 32x32 without keeping its aspect ratio.
        /// </summary>
        public static Bitmap Base64ToImage(string base64String)
        {
            Bitmap bitmap = null;
            // Null and empty input skip decoding and return null.
            if (!string.IsNullOrEmpty(base64String))
            {
                byte[] bytes = Convert.FromBase64String(base64String);
                // The using block disposes the stream after the copy below has been made.
                using (MemoryStream stream = new MemoryStream(bytes, 0, bytes.Length))
                {
                    stream.Write(bytes, 0, bytes.Length);
                    bitmap = new Bitmap(stream, false);
                    // Copying into a new 32x32 bitmap while the stream is still open gives an
                    // image that no longer depends on the stream; a bitmap read from a stream
                    // needs that stream to stay open while it is in use.
                    bitmap = new Bitmap(bitmap, 32, 32);
                }
                if (bitmap != null)
                    bitmap.MakeTransparent();
            }
            return bitmap;
        }
        #endregion

        #region GetItemNameByEntity
        /// <summary>
        /// Finds a display name for an entity id through the shared Cache. Most types use Name;
        /// Device uses Code, Route uses Code from the base routes, Transport uses Number and
        /// TransportDevice uses Identity. An empty Guid, an id that is not found, and a type
        /// without a case all give an empty string. DirectoriesGroup and Trash return fixed
        /// captions for any non-empty id, without a lookup.
        /// </summary>
        public static string GetItemNameByEntity(EntityType entityType, Guid entityID)
        {
            string result = string.Empty;
            // Guid.Empty is checked first, so no cache lookup runs for an unset id, even for the
            // fixed-caption types.
            if (entityID == Guid.Empty)
                return result;

            switch (entityType)
            {

                #region Class
                case EntityType.Account:
                {
                    // A missing account leaves result empty.
                    Renvolix.Monitoring.Core.b2b.Account entityAccount = Singleton<Cache>.Instance.GetAccount(entityID);
                    if (entityAccount != null)
                        result = entityAccount.Name;
                    break;
                }
                case EntityType.TransportCategory:
                {
                    Renvolix.Monitoring.Core.b2b.Category entityCategory = (Singleton<Cache>.Instance.GetCategory(entityID));
                    if (entityCategory != null)
                        result = entityCategory.Name;
                    break;
                }
                case EntityType.Device: 
                {
                    // Devices are identified by Code rather than a name.
                    Renvolix.Monitoring.Core.b2b.Device entityDevice = Singleton<Cache>.Instance.GetDevices().GetByKey(entityID);
                    if (entityDevice != null)
                        result = entityDevice.Code;
                    break;
                }
                case EntityType.Driver:
                {
                    Renvolix.Monitoring.Core.b2b.Driver entityDriver = Singleton<Cache>.Instance.GetDrivers().GetByKey(entityID);
                    if (entityDriver != null)
                        result = entityDriver.Name;
                    break;
                }
                case EntityType.Group:
                {
                    Renvolix.Monitoring.Core.b2b.Group entityGroup = Singleton<Cache>.Instance.GetGroups().GetByKey(entityID);
                    if (entityGroup != null)
                        result = entityGroup.Name;
                    break;
                }
                case EntityType.GeoObject: 
                {
                    GeoObject entityGeoObject = Singleton<Cache>.Instance.GetObjects().GetByKey(entityID);
                    if (entityGeoObject != null)
                        result = entityGeoObject.Name;
                    break;
                }
                case EntityType.Route:
                {
                    // Routes are looked up among the base routes from GetRoutesBase, and the
                    // route's Code is shown.
                    Renvolix.Monitoring.Core.b2b.Route entityRoute = Singleton<Cache>.Instance.GetRoutesBase().GetByKey(entityID);
                    if (entityRoute != null)
                        result = entityRoute.Code;
                    break;
                }
                case EntityType.Sensor:
                {
                    Renvolix.Monitoring.Core.b2b.Sensor entitySensor = Singleton<Cache>.Instance.GetSensors().GetByKey(entityID);
                    if (entitySensor != null)
                        result = entitySensor.Name;
                    break;
                }
                case EntityType.Transport:
                {
                    // Vehicles are shown by their Number.
                    Renvolix.Monitoring.Core.b2b.Transport entityTransport = Singleton<Cache>.Instance.GetTransports(true).GetByKey(entityID);
                    if (entityTransport != null)
                        result = entityTransport.Number;
                    break;
                }
                case EntityType.User:
                {
                    Renvolix.Monitoring.Core.b2b.User entityUser = Singleton<Cache>.Instance.GetUsers().GetByKey(entityID);
                    if (entityUser != null)
                        result = entityUser.Name;
                    break;
                }
                case EntityType.Workstation:
                {
                    Renvolix.Monitoring.Core.b2b.Workstation entityWorkstation = Singleton<Cache>.Instance.GetWorkstations().GetByKey(entityID);
                    if (entityWorkstation != null)
                        result = entityWorkstation.Name;
                    break;
                }
                case EntityType.SensorTemplate: 
                {
                    Renvolix.Monitoring.Core.b2b.SensorTemplate entitySensorTemplate = Singleton<Cache>.Instance.GetSensorTemplates().GetByKey(entityID);
                    if (entitySensorTemplate != null)
                        result = entitySensorTemplate.Name;
                    break;
                }
                case EntityType.TransportDevice:
                {
                    Renvolix.Monitoring.Core.b2b.TransportDevice entityTransportDevice = Singleton<Cache>.Instance.GetTransportDevices().GetByKey(entityID);
                    // Transport devices are shown by their Identity.
                    if (entityTransportDevice != null)
                        result = entityTransportDevice.Identity;
                    break;
                }    
                #endregion
                #region Complex
                case EntityType.DirectoriesGroup: 
                {
                    // Fixed caption, whatever the id.
                    return "Справочник";
                }
                case EntityType.Trash:
                {
                    // Fixed caption, whatever the id.
                    return "Корзина";
                }
                #endregion
                default:
                    // Types without a case return the empty initial value.
                    return result;
            }

            // Reached after each lookup case's break, returning the found name or an empty string.
            return result;
        } 
        #endregion

        /// <summary>
        /// Legend layout choice for HelpImageConstructor. Only ts and legend are drawn; abon leaves
        /// the image as it is.
        /// </summary>
        public enum HelpImageType
        {
            ts = 0,
            abon = 1,
            legend = 2,
        }
    }
}
