/*
 * Shows the log entries for the current item (route, transport, device, driver, geo object, GPS
 * label, or everything) in a grid for a chosen time window. DataBind picks the window and the
 * visible columns from the item's type and calls LoadLog. LoadLog checks the window, clears the
 * binding source and hands a ProcessTask to MainForm.SingleInstance.EnqueueProcess; the task's
 * work function queries Cache.Instance and its callback binds the result. Grid events then turn
 * ids into names, convert times to local, fill the unbound columns from each log's Location, and
 * forward address clicks to OnCenterMap. The grid layout is saved on every Layout event and
 * restored once, on the first bind. A printing flag switches row heights from a fixed value to
 * measured text height.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using System.Collections.Generic;
using System.IO;
using Renvolix.TELRILIX.Monitoring.Controls.Route;
using Renvolix.TELRILIX.Monitoring.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using Renvolix.TELRILIX.Monitoring.Properties;
using System.Linq;

namespace Renvolix.TELRILIX.Monitoring.Controls.Log
{
    using Driver = Renvolix.Monitoring.Core.b2b.Driver;
    using GpsLabel = Renvolix.Monitoring.Core.b2b.GpsLabel;
    using Transport = Renvolix.Monitoring.Core.b2b.Transport;
    using TransportDevice = Renvolix.Monitoring.Core.b2b.TransportDevice;
    using User = Renvolix.Monitoring.Core.b2b.User;
    using Log = Renvolix.Monitoring.Core.b2b.Log;
    using Route = Renvolix.Monitoring.Core.b2b.Route;

    public partial class LogList : BaseControl
    {
        /// <summary>
        /// Raised when an address cell is clicked and its row has a Location; it passes the
        /// location's X and Y and the Log row. It fires only while a handler is attached.
        /// </summary>
        public event RouteEventList.CenterMapEventHandler OnCenterMap;

        /// <summary>
        /// Latest load task. LoadLog deactivates the previous task before replacing it. The
        /// completion callback clears IsActive through this field, and the Logs getter and the
        /// empty-grid painter both read it.
        /// </summary>
        private ProcessTask lastTask = null;
        /// <summary>
        /// Set on the first DataBind that has a current item, so the saved layout is restored only
        /// once per control instance.
        /// </summary>
        private bool loadconfig = false;
        /// <summary>
        /// True from print initialization until the printing system finishes building pages;
        /// gridViewLog_CalcRowHeight reads it to choose between fixed and measured row heights.
        /// </summary>
        private bool printing = false;

        /// <summary>
        /// Инициализация контрола
        /// </summary>
        public LogList()
        {
            InitializeComponent();

            // Default window runs from two hours ago to the end of today, with the current seconds
            // cut off. Example: at 14:37:25 the window is 12:37:00 (milliseconds kept) to
            // 23:59:35, because the end is next midnight minus 25 s.
            DateTime now = DateTime.Now;
            txtDateFrom.EditValue = now.AddHours(-2).AddSeconds(-now.Second);
            txtDateTo.EditValue = now.Date.AddDays(1).AddSeconds(-now.Second);

            txtDateFrom.Tag = "all";
            txtDateTo.Tag = "all";

            // A SelectDPI of exactly 192 selects the high-DPI glyphs and 10 pt Tahoma; any other
            // value selects the normal glyphs and 8 pt.
            var selector = Settings.Default.SelectDPI;
            if (selector == 192)
            {
                btnPrintLog.Glyph = ImageAllDPI.Print_192DPI;
                btnApply.Glyph = ImageAllDPI.Yes_192DPI;
                btnMonth.ItemAppearance.SetFont(new Font("Tahoma", 10, FontStyle.Regular));
                btnWeek.ItemAppearance.SetFont(new Font("Tahoma", 10, FontStyle.Regular));
                btnTomorow.ItemAppearance.SetFont(new Font("Tahoma", 10, FontStyle.Regular));
                btnToday.ItemAppearance.SetFont(new Font("Tahoma", 10, FontStyle.Regular));
                btnMorning.ItemAppearance.SetFont(new Font("Tahoma", 10, FontStyle.Regular));
                btnDay.ItemAppearance.SetFont(new Font("Tahoma", 10, FontStyle.Regular));
                btnEvning.ItemAppearance.SetFont(new Font("Tahoma", 10, FontStyle.Regular));
                btnApply.ItemAppearance.SetFont(new Font("Tahoma", 10, FontStyle.Regular));
                txtDateTo.ItemAppearance.SetFont(new Font("Tahoma", 10, FontStyle.Regular));
                txtDateFrom.ItemAppearance.SetFont(new Font("Tahoma", 10, FontStyle.Regular));
            }
            else
            {
                btnPrintLog.Glyph = ImageAllDPI.Print;
                btnApply.Glyph = ImageAllDPI.Yes;
                btnMonth.ItemAppearance.SetFont(new Font("Tahoma", 8, FontStyle.Regular));
                btnWeek.ItemAppearance.SetFont(new Font("Tahoma", 8, FontStyle.Regular));
                btnTomorow.ItemAppearance.SetFont(new Font("Tahoma", 8, FontStyle.Regular));
                btnToday.ItemAppearance.SetFont(new Font("Tahoma", 8, FontStyle.Regular));
                btnMorning.ItemAppearance.SetFont(new Font("Tahoma", 8, FontStyle.Regular));
                btnDay.ItemAppearance.SetFont(new Font("Tahoma", 8, FontStyle.Regular));
                btnEvning.ItemAppearance.SetFont(new Font("Tahoma", 8, FontStyle.Regular));
                btnApply.ItemAppearance.SetFont(new Font("Tahoma", 8, FontStyle.Regular));
                txtDateTo.ItemAppearance.SetFont(new Font("Tahoma", 8, FontStyle.Regular));
                txtDateFrom.ItemAppearance.SetFont(new Font("Tahoma", 8, FontStyle.Regular));
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Blocks the caller, polling every 50 ms, until the last load task is no longer active,
        /// then returns a copy of the bound list. The cast requires the bound source to be a
        /// FilterBindingList&lt;Log&gt;, which is whatever the cache query returned.
        /// </summary>
        public List<Log> Logs
        {
            get
            {
                while (lastTask != null && lastTask.IsActive)
                {
                    System.Threading.Thread.Sleep(50);
                }

                // LoadLog sets DataSource to null while loading, and a query can return null, so
                // null here means "no data".
                if (bsLog.DataSource == null)
                    return null;

                return new List<Log>((FilterBindingList<Log>)bsLog.DataSource);
            }
        }

        /// <summary>
        /// Same copy as Logs but without waiting, so it returns null while a load is still pending.
        /// </summary>
        public List<Log> LogsForTransportChart
        {
            get
            {
                if (bsLog.DataSource == null)
                    return null;

                return new List<Log>((FilterBindingList<Log>)bsLog.DataSource);
            }
        }

        /// <summary>
        /// Only a non-update call does anything; with update true the method returns without
        /// reloading. The order is: restore the layout, set the window for routes, set column
        /// visibility, then load.
        /// </summary>
        public override void DataBind(Entity item, bool update)
        {
            if (!update)
            {
                if (!loadconfig && CurrentItem != null)
                {
                    loadconfig = true;
                    RestoreUserSettings();
                }

                if (CurrentItem is Route)
                {
                    // For routes the window is the route's start minus 10 minutes to its finish
                    // plus 10 minutes, in local time. LoadLog enforces the same bounds.
                    txtDateFrom.EditValue = (CurrentItem as Route).StartDate.ToLocalTime().AddMinutes(-10);
                    txtDateTo.EditValue = (CurrentItem as Route).FinishDate.ToLocalTime().AddMinutes(10);
                }
                else if (CurrentItem is RouteFinished)
                {
                    txtDateFrom.EditValue = (CurrentItem as RouteFinished).StartDate.ToLocalTime().AddMinutes(-10);
                    txtDateTo.EditValue = (CurrentItem as RouteFinished).FinishDate.ToLocalTime().AddMinutes(10);
                }
                else
                {
                }


                // The transport column is redundant when the list is already scoped to one
                // transport or to a driver; the route column is hidden for routes and drivers.
                if (CurrentItem is Transport || CurrentItem is Driver) colTransportId.Visible = false;
                else colTransportId.Visible = true;

                if (CurrentItem is Route || CurrentItem is RouteFinished || CurrentItem is Driver)
                    colRouteCode.Visible = false;
                else colRouteCode.Visible = true;

                // Driver logs are location requests, so the GPS date is relabelled and state,
                // action date, object and speed are hidden. The else branch restores visibility
                // only; the captions keep whatever was set last.
                if (CurrentItem is Driver)
                {
                    colState.Visible = false;
                    colGpsDate.Visible = true;
                    colGpsDate.Caption = "Дата местоположения";
                    colCreatedDate.Caption = "Дата запроса";
                    colActionDate.Visible = false;
                    colObject.Visible = false;
                    colSpeed.Visible = false;
                }
                else
                {
                    colState.Visible = true;
                    colGpsDate.Visible = true;
                    colActionDate.Visible = true;
                    colObject.Visible = true;
                    colSpeed.Visible = true;
                }

                // GPS labels get week and month presets instead of the part-of-day presets.
                // Nothing in DataBind resets these visibilities for later item types.
                if (CurrentItem is GpsLabel)
                {
                    colTransportId.Visible = false;
                    btnWeek.Visibility = btnMonth.Visibility = BarItemVisibility.Always;
                    btnMorning.Visibility = btnDay.Visibility = btnEvning.Visibility = BarItemVisibility.Never;

                }
                LoadLog();
            }
        }

        /// <summary>
        /// Validates the window, then starts an asynchronous load that replaces the grid contents.
        /// A route window outside its start-10 min to finish+10 min bounds shows an error, is reset
        /// to those bounds, and loading continues. For other items a span over 14 days (30 for GPS
        /// labels) has its end trimmed, and loading continues. An end before the start shows an
        /// error and stops.
        /// </summary>
        private void LoadLog()
        {
            // The casts below would throw on a null edit value, so an empty date box silently
            // cancels the load.
            if (txtDateFrom.EditValue == null || txtDateTo.EditValue == null) return;

            if (CurrentItem is Route)
            {
                if ((DateTime)txtDateFrom.EditValue < (CurrentItem as Route).StartDate.ToLocalTime().AddMinutes(-10) ||
                (DateTime)txtDateTo.EditValue > (CurrentItem as Route).FinishDate.ToLocalTime().AddMinutes(10))
                {
                    ShowError("Указанное время не соответствует интервалу между стартом и финишем маршрута");
                    txtDateFrom.EditValue = (CurrentItem as Route).StartDate.ToLocalTime().AddMinutes(-10);
                    txtDateTo.EditValue = (CurrentItem as Route).FinishDate.ToLocalTime().AddMinutes(10);
                }
            }
            else if (CurrentItem is RouteFinished)
            {
                if ((DateTime)txtDateFrom.EditValue < (CurrentItem as RouteFinished).StartDate.ToLocalTime().AddMinutes(-10) ||
               (DateTime)txtDateTo.EditValue > (CurrentItem as RouteFinished).FinishDate.ToLocalTime().AddMinutes(10))
                {
                    ShowError("Указанное время не соответствует интервалу между стартом и финишем маршрута");
                    txtDateFrom.EditValue = (CurrentItem as RouteFinished).StartDate.ToLocalTime().AddMinutes(-10);
                    txtDateTo.EditValue = (CurrentItem as RouteFinished).FinishDate.ToLocalTime().AddMinutes(10);
                }
            }
            else
            {
                // Example: a transport window from day 1 00:00 to day 20 00:00 is 19 days, so the
                // end becomes day 15 00:00. For a GPS label the same window passes unchanged. A
                // negative span skips this branch and reaches the end-before-start check.
                if (((DateTime)txtDateTo.EditValue).Subtract((DateTime)txtDateFrom.EditValue).TotalDays > 14)
                {
                    if (CurrentItem is GpsLabel)
                    {
                        if (((DateTime)txtDateTo.EditValue).Subtract((DateTime)txtDateFrom.EditValue).TotalDays > 30)
                        {
                            ShowWarn("Нельзя указать интервал больше чем 30 дней");
                            txtDateTo.EditValue = ((DateTime)txtDateFrom.EditValue).AddDays(30);
                        }
                    }
                    else
                    {
                        ShowWarn("Нельзя указать интервал больше чем 14 дней");
                        txtDateTo.EditValue = ((DateTime)txtDateFrom.EditValue).AddDays(14);
                    }
                }
                else if ((DateTime)txtDateTo.EditValue < (DateTime)txtDateFrom.EditValue)
                {
                    ShowError("Нельзя указать дату окончания меньше, чем дату начала");
                    return;
                }
            }
            // Rebuilds the Apply button font in regular style from its current font.
            btnApply.ItemAppearance.SetFont(new Font(btnApply.Font, FontStyle.Regular));
            // Deactivating the previous task means Logs and the empty-grid text track only the
            // newest request.
            if (lastTask != null)
                lastTask.IsActive = false;
            // Clearing the source empties the grid. gridViewLog_CustomDrawEmptyForeground then
            // paints the loading message for as long as lastTask is active.
            bsLog.DataSource = null;
            // The date boxes are read when the work runs, not when it is queued, and are converted
            // from local time to UTC for the cache. The first type test that matches wins. A geo
            // object without a transport yields null, and any other item type, including a null
            // CurrentItem, loads all logs.
            lastTask = new ProcessTask(new ProcessTaskWork(() =>
            {
                DateTime dateStart = (DateTime)txtDateFrom.EditValue;
                DateTime dateEnd = (DateTime)txtDateTo.EditValue;

               if (CurrentItem is TransportDevice)
               {
                   return Cache.Instance.GetLogsByTransportDevice(CurrentItem.Id, dateStart.ToUniversalTime(), dateEnd.ToUniversalTime());
               }
               else if (CurrentItem is Transport)
               {
                   return Cache.Instance.GetLogsByTransport(CurrentItem.Id, dateStart.ToUniversalTime(), dateEnd.ToUniversalTime());
               }
               else if (CurrentItem is GeoObject)
               {
                   if ((CurrentItem as GeoObject).TransportId.HasValue)
                    return Cache.Instance.GetLogsByTransport((CurrentItem as GeoObject).TransportId.Value, dateStart.ToUniversalTime(), dateEnd.ToUniversalTime());
                else return null;
               }
                else if (CurrentItem is Driver)
               {
                   return Cache.Instance.GetLogsByDriver(CurrentItem.Id, dateStart.ToUniversalTime(), dateEnd.ToUniversalTime());
               }
               else if (CurrentItem is Route || CurrentItem is RouteFinished)
               {
                   return Cache.Instance.GetLogsByRoute(CurrentItem.Id, dateStart.ToUniversalTime(), dateEnd.ToUniversalTime());
               }
               else if (CurrentItem is GpsLabel)
               {
                   return Cache.Instance.GetLogsByTransport((CurrentItem as GpsLabel).Id, dateStart.ToUniversalTime(), dateEnd.ToUniversalTime());
               }
               else
               {
                   return Cache.Instance.GetLogs(dateStart.ToUniversalTime(), dateEnd.ToUniversalTime());
               }

            }), new Action<object>((obj) =>
            {
                bsLog.DataSource = obj;
                gridViewLog.MoveFirst();
                OnCommand(new CommandEventArgs("LogChanged"));
                lastTask.IsActive = false;
            }));

            MainForm.SingleInstance.EnqueueProcess(lastTask);
        }

        /// <summary>
        /// Searches the bound list linearly by Id and converts the list index to a row handle,
        /// because sorting by action date makes handles differ from list indexes. Does nothing when
        /// the id is absent.
        /// </summary>
        public void GoLogRow(Guid id)
        {
            foreach (Log log in bsLog.List)
            {
                if (log.Id == id)
                {
                    gridViewLog.FocusedRowHandle = gridViewLog.GetRowHandle(bsLog.List.IndexOf(log));
                    break;
                }
            }
        }

        /// <summary>
        /// Formats cells without changing their values, so filtering and sorting in DisplayText
        /// mode work on the readable names. Transport ids are looked up among transports first,
        /// then GPS labels, then fall back to a placeholder. The created date is bound data, so it
        /// is converted to local time here, while the unbound dates are converted when their values
        /// are produced.
        /// </summary>
        private void gridViewLog_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == colType && e.Value != null && e.Value is LogType)
            {
                e.DisplayText = Utils.GetEventTypeName((LogType)e.Value);
            }
            else if (e.Column == colState && e.Value != null && e.Value is int)
            {
                e.DisplayText = Utils.GetCommandStateName((int)e.Value);
            }
            else if (e.Column == colTransportId && e.Value != null && e.Value is Guid)
            {
                Transport t = Cache.Instance.GetTransports(true).GetByKey((Guid)e.Value);
                if (t != null)
                    e.DisplayText = t.Number;
                else
                {
                    GpsLabel t2 = Cache.Instance.GetGpsLabels().GetByKey((Guid)e.Value);
                    e.DisplayText = t2 != null ? t2.Name : "< тс не задано >";
                }
            }
            else if (e.Column == colCreatedDate && e.Value != null && e.Value is DateTime)
            {
                e.DisplayText = ((DateTime)e.Value).ToLocalTime().ToString(e.Column.DisplayFormat.FormatString);
            }
            else if (e.Column == colLocation && e.Value is Location)
            {
                e.DisplayText = ((Location)e.Value).Address;
            }
            else if (e.Column == colUserId && e.Value != null && e.Value is Guid)
            {
                User user = Cache.Instance.GetUsers().GetByKey((Guid)e.Value);
                e.DisplayText = user != null ? user.Name : "< пользователь удален >";
            }
            else if (e.Column == colGpsDate || e.Column == colSpeed)
            {
                // The event gives a data-source index, so it is mapped to a row handle to fetch
                // the Log.
                Log log = gridViewLog.GetRow(gridViewLog.GetRowHandle(e.ListSourceRowIndex)) as Log;
                // GPS date and speed are blanked for GPS-block events, whose location values are
                // not shown.
                if (log != null && (log.Type == LogType.BlockOfGPS || log.Type == LogType.ChangeRouteForBlockOfGPS))
                    e.DisplayText = "";
            }
        }

        /// <summary>
        /// Supplies the values of the unbound columns. When Location is null the value stays unset
        /// and the cell is empty. The icon does not depend on Location and is always computed.
        /// </summary>
        private void gridViewLog_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            Log obj = (Log)e.Row;
            if (obj != null)
            {
                if (e.Column == colActionDate && e.IsGetData && obj.Location != null)
                {
                    e.Value = obj.Location.ActionDate.ToLocalTime();
                }
                else if (e.Column == colIcon && e.IsGetData)
                {
                    // Alarm-button importance is shown with the Tracking icon.
                    var importance = obj.Importance == CategortyImportance.AlarmButton ? CategortyImportance.Tracking : obj.Importance;
                    e.Value = Utils.GetIconLogDPI(obj.Type, importance);
                }
                else if (e.Column == colGpsDate && e.IsGetData && obj.Location != null)
                {
                    e.Value = obj.Location.GpsDate.ToLocalTime();
                }
                else if (e.Column == colSpeed && e.IsGetData && obj.Location != null)
                {
                    e.Value = obj.Location.Speed;
                }
                else if (e.Column == colObject && e.IsGetData && obj.Location != null)
                {
                    e.Value = obj.Location.Object;
                }
            }
        }

        /// <summary>
        /// Schema changes are ignored. For data changes, if focus is on one of the first two row
        /// handles, or none, it returns to the first row, so the newest entries (sorted descending
        /// by action date) stay in view.
        /// </summary>
        private void bsLog_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.PropertyDescriptorChanged)
            {
                if (gridViewLog.FocusedRowHandle < 2)
                    gridViewLog.MoveFirst();
                OnCommand(new CommandEventArgs("LogChanged"));
            }
        }

        /// <summary>
        /// Flags rows whose Location is marked invalid by painting the address and GPS date cells
        /// yellow. On the focused row the text turns yellow instead of the background, so the
        /// SkyBlue selection color stays visible.
        /// </summary>
        private void gridViewLog_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle >= 0 && (e.Column == colLocation || e.Column == colGpsDate))
            {
                Log row = (Log)gridViewLog.GetRow(e.RowHandle);
                if (row != null && row.Location != null && !row.Location.Valid)
                {
                    if (gridViewLog.FocusedRowHandle == e.RowHandle)
                    {
                        e.Appearance.ForeColor = Color.Yellow;
                    }
                    else
                        e.Appearance.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Replaces the default empty-grid paint with a centred message: "loading" while the last
        /// task is active, otherwise "no information". Handled stops the grid from drawing its own
        /// content on top.
        /// </summary>
        private void gridViewLog_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString((lastTask != null && lastTask.IsActive) ? "Идет загрузка..." : "Нет информации.", e.Appearance.Font, new SolidBrush(Color.Black), e.Bounds, stringFormat);

            e.Handled = true;
        }

        /// <summary>
        /// Opens the details dialog only when the list belongs to a transport, device or geo
        /// object, or to an item with an empty id.
        /// </summary>
        void gridViewLog_DoubleClick(object sender, EventArgs e)
        {
            if (CurrentItem is Transport || CurrentItem is TransportDevice || CurrentItem.Id == Guid.Empty || CurrentItem is GeoObject)
            {
                bool validRow = true;

                // For mouse events the hit must fall inside a row, so double-clicking a header
                // does nothing. MarkerDoubleClick passes plain EventArgs, which skips this check
                // and uses the focused row.
                if (e is DevExpress.Utils.DXMouseEventArgs)
                {
                    GridHitInfo hi = gridViewLog.CalcHitInfo(((DXMouseEventArgs)e).Location);
                    validRow = (hi != null && hi.InRow);
                }

                if (gridViewLog.FocusedRowHandle >= 0 && validRow)
                {
                    Log row = (Log)gridViewLog.GetRow(gridViewLog.FocusedRowHandle);

                    // Opens a modal dialog owned by the main form, with LogInfo showing the
                    // focused Log and this control's Parent as its Activity.
                    new DialogForm(new LogInfo { Activity = Parent }, row, false).ShowDialog(MainForm.SingleInstance);
                }
            }
        }

        /// <summary>
        /// A hand cursor over address cells that have a Location shows they respond to clicks;
        /// every other position resets the cursor to the default.
        /// </summary>
        void gridViewLog_MouseMove(object sender, MouseEventArgs e)
        {
            Cursor crs = Cursors.Default;

            GridHitInfo hi = gridViewLog.CalcHitInfo(new Point(e.X, e.Y));
            if (hi != null && hi.InRowCell && hi.Column == colLocation)
            {
                Log row = gridViewLog.GetRow(hi.RowHandle) as Log;
                if (row != null && row.Location != null)
                    crs = Cursors.Hand;
            }

            gridControl1.Cursor = crs;
        }

        /// <summary>
        /// Only real mouse clicks on an address cell with a Location reach OnCenterMap. Other event
        /// types and cells are ignored.
        /// </summary>
        void gridViewLog_Click(object sender, EventArgs e)
        {
            MouseEventArgs evt = (e as MouseEventArgs);

            if (evt != null && OnCenterMap != null)
            {
                GridHitInfo hi = gridViewLog.CalcHitInfo(new Point(evt.X, evt.Y));
                if (hi != null && hi.InRowCell && hi.Column == colLocation)
                {
                    Log row = gridViewLog.GetRow(hi.RowHandle) as Log;
                    if (row != null && row.Location != null)
                        OnCenterMap(row.Location.X, row.Location.Y, row);
                }
            }
        }

        /// <summary>
        /// The group panel is hidden in the designer and appears only while at least one column is
        /// grouped. Each regrouping expands every group.
        /// </summary>
        private void gridViewLog_EndGrouping(object sender, EventArgs e)
        {
            gridViewLog.OptionsView.ShowGroupPanel = gridViewLog.GroupCount > 0;

            if (gridViewLog.GroupCount > 0)
            {
                gridViewLog.ExpandAllGroups();
            }
        }

        /// <summary>
        /// Shows or hides the five day-based presets; the week and month buttons are left as they
        /// are.
        /// </summary>
        public void SetQuickFilter(Boolean visible)
        {
            btnDay.Visibility = visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnEvning.Visibility = visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnMorning.Visibility = visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnToday.Visibility = visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnTomorow.Visibility = visible ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Every layout change, such as a resize, reorder or sort, is saved immediately.
        /// </summary>
        private void gridViewLog_Layout(object sender, EventArgs e)
        {
            SaveUserSettings();
        }

        /// <summary>
        /// The key combines this control's type with the current item's type, so all items of one
        /// type share a layout. Nothing is saved without a current item.
        /// </summary>
        public override void SaveUserSettings()
        {
            if (CurrentItem == null)
                return;
            Setting setting = new Setting();
            setting.Key = string.Format("{0}-{1}", base.GetType(), CurrentItem.GetType());

            // The layout is written to memory and rewound so the reader gets the whole serialized
            // text from the start.
            MemoryStream stream = new MemoryStream();
            gridViewLog.SaveLayoutToStream(stream);

            stream.Position = 0;
            StreamReader reader = new StreamReader(stream);

            setting.Text = reader.ReadToEnd();
            Cache.Instance.SaveSetting(setting);
        }

        /// <summary>
        /// Needs a non-null CurrentItem. DataBind checks this before calling it.
        /// </summary>
        public override void RestoreUserSettings()
        {
            Setting setting = Cache.Instance.GetSetting(string.Format("{0}-{1}", base.GetType(), CurrentItem.GetType()));

            if (setting != null)
            {
                // The stored text is written to a memory stream and flushed, then the stream is
                // rewound, because RestoreLayoutFromStream reads from the current position.
                MemoryStream stream = new MemoryStream();
                StreamWriter writer = new StreamWriter(stream);
                writer.Write(setting.Text);
                writer.Flush();

                stream.Position = 0;

                gridViewLog.RestoreLayoutFromStream(stream);
                // Column filters saved with the layout are cleared, so a restored filter cannot
                // hide rows from the next load.
                gridViewLog.ClearColumnsFilter();
            }
        }

        /// <summary>
        /// Yesterday from 00:00 to today's 00:00.
        /// </summary>
        private void btnTomorow_Click(object sender, EventArgs e)
        {
            txtDateFrom.EditValue = DateTime.Now.Date.AddDays(-1);
            txtDateTo.EditValue = DateTime.Now.Date;
            LoadLog();
        }

        private void btnMorning_Click(object sender, EventArgs e)
        {
            txtDateFrom.EditValue = DateTime.Now.Date;
            // Morning: today 00:00 to 12:00.
            txtDateTo.EditValue = DateTime.Now.Date.AddHours(12);
            LoadLog();
        }

        private void btnDay_Click(object sender, EventArgs e)
        {
            // Day: today 12:00 to 18:00.
            txtDateFrom.EditValue = DateTime.Now.Date.AddHours(12);
            txtDateTo.EditValue = DateTime.Now.Date.AddHours(18);
            LoadLog();
        }

        private void btnEvning_Click(object sender, EventArgs e)
        {
            txtDateFrom.EditValue = DateTime.Now.Date.AddHours(18);
            // Evening: today 18:00 to the next midnight.
            txtDateTo.EditValue = DateTime.Now.Date.AddHours(24);
            LoadLog();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            LoadLog();
        }

        private void btnToday_Click(object sender, EventArgs e)
        {
            txtDateFrom.EditValue = DateTime.Now.Date;
            // Today: 00:00 to the next midnight.
            txtDateTo.EditValue = DateTime.Now.Date.AddDays(1);
            LoadLog();
        }

        private void btnWeek_Click(object sender, EventArgs e)
        {
            if (txtDateTo.EditValue == null) return;
            // The end is today 23:59:59 and the start is seven days earlier plus one second, i.e.
            // 00:00 six days ago: seven whole days, well under LoadLog's 14-day cap.
            txtDateTo.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            txtDateFrom.EditValue = ((DateTime)txtDateTo.EditValue).AddDays(-7).AddSeconds(1);
            LoadLog();
        }

        private void btnMonth_Click(object sender, EventArgs e)
        {
            if (txtDateTo.EditValue == null) return;
            // Thirty days ending at 23:59:59 today, which is 29 days 23:59:59. That fits the
            // GPS-label cap, but for other items LoadLog trims it to 14 days.
            txtDateTo.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            txtDateFrom.EditValue = ((DateTime)txtDateTo.EditValue).AddDays(-30).AddSeconds(1);
            LoadLog();
        }

        private void txtDateFrom_Properties_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {

        }

        /// <summary>
        /// ShowPrintPreview raises PrintInitialize, which sets up the page and the printing flag.
        /// </summary>
        private void btnPrintLog_Click(object sender, EventArgs e)
        {
            gridViewLog.ShowPrintPreview();
        }

        // Добавленно отображение в 2 строки  
        private void gridViewLog_PrintInitialize(object sender, PrintInitializeEventArgs e)
        {
            // Landscape A4 with 5-unit margins. The page-build hooks keep the printing flag true
            // only while pages are built, so the on-screen grid returns to fixed-height rows
            // afterwards.
            printing = true;
            var ps = e.PrintingSystem as PrintingSystemBase;

            // Выбираем альбомную ориентацию
            ps.PageSettings.Landscape = true;
            ps.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            ps.AfterBuildPages += ps_AfterBuildPages;
            ps.BeforeBuildPages += ps_BeforeBuildPages;
            ps.PageSettings.LeftMargin = 5;
            ps.PageSettings.RightMargin = 5;
            ps.PageSettings.TopMargin = 5;
            ps.PageSettings.BottomMargin = 5;
            // Выключаем кнопки верхней панели, которые нам не нужны. 
            ps.SetCommandVisibility(PrintingSystemCommand.DocumentMap, CommandVisibility.None);
            ps.SetCommandVisibility(PrintingSystemCommand.Parameters, CommandVisibility.Toolbar);
            ps.SetCommandVisibility(PrintingSystemCommand.PageLayout, CommandVisibility.None);
            ps.SetCommandVisibility(PrintingSystemCommand.Watermark, CommandVisibility.None);
            ps.SetCommandVisibility(PrintingSystemCommand.FillBackground, CommandVisibility.None);
            ps.SetCommandVisibility(PrintingSystemCommand.Find, CommandVisibility.None);
        }

        private void ps_BeforeBuildPages(object sender, EventArgs e)
        {
            printing = true;
        }

        private void ps_AfterBuildPages(object sender, EventArgs e)
        {
            printing = false;
        }
        /// <summary>
        /// On screen every row is 24 px high. When printing, the height is the tallest wrapped text
        /// among the address, object and details cells at their visible widths, so long text is not
        /// cut off on paper.
        /// </summary>
        private void gridViewLog_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            if (!printing)
            {
                e.RowHeight = 24;
                return;
            }
            GridView view = sender as GridView;
            GridViewInfo vi = view.GetViewInfo() as GridViewInfo;

            // A GraphicsInfo supplies a Graphics for measuring text; it is released after the
            // three measurements.
            GraphicsInfo gi = new GraphicsInfo();
            gi.AddGraphics(null);

            string displayLocation = view.GetRowCellDisplayText(e.RowHandle, colLocation);
            string displayObject = view.GetRowCellDisplayText(e.RowHandle, colObject);
            string displayInfo = view.GetRowCellDisplayText(e.RowHandle, colInfo);

            // Wrapping is forced on the painted row appearance, so the string format used for
            // measuring breaks lines at the column width.
            vi.PaintAppearance.Row.TextOptions.WordWrap = WordWrap.Wrap;
            int height1 = DevExpress.Utils.Text.TextUtils.GetStringHeight(gi.Graphics, displayLocation, vi.PaintAppearance.Row.Font, colLocation.VisibleWidth, vi.PaintAppearance.Row.TextOptions.GetStringFormat());
            int height2 = DevExpress.Utils.Text.TextUtils.GetStringHeight(gi.Graphics, displayObject, vi.PaintAppearance.Row.Font, colObject.VisibleWidth, vi.PaintAppearance.Row.TextOptions.GetStringFormat());
            int height3 = DevExpress.Utils.Text.TextUtils.GetStringHeight(gi.Graphics, displayInfo, vi.PaintAppearance.Row.Font, colInfo.VisibleWidth, vi.PaintAppearance.Row.TextOptions.GetStringFormat());

            e.RowHeight = Math.Max(Math.Max(height1, height2), height3);
            gi.ReleaseGraphics();
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        private void chkNotShowLbs_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkButton1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void gridViewLog_CustomRowFilter(object sender, RowFilterEventArgs e)
        {

        }

        /// <summary>
        /// Map-to-list sync: finds the log whose Id equals the marker's Id, then focuses and
        /// selects its row. Nothing happens when no log matches.
        /// </summary>
        public void SelectMarker(GMap.NET.MapMarker item)
        {
            foreach (Log log in bsLog.List)
            {
                if (log.Id == item.Id)
                {
                    int rowhandle = gridViewLog.GetRowHandle(bsLog.List.IndexOf(log));

                    gridViewLog.FocusedRowHandle = rowhandle;
                    gridViewLog.SelectRow(rowhandle);
                    break;
                }
            }
        }
        /// <summary>
        /// Selects the matching row like SelectMarker, then opens the details dialog through the
        /// double-click handler with plain EventArgs. That skips the hit test, but the handler's
        /// item-type condition still applies.
        /// </summary>
        public void MarkerDoubleClick(GMap.NET.MapMarker item)
        {
            foreach (Log log in bsLog.List)
            {
                if (log.Id == item.Id)
                {
                    int rowhandle = gridViewLog.GetRowHandle(bsLog.List.IndexOf(log));

                    gridViewLog.FocusedRowHandle = rowhandle;
                    gridViewLog.SelectRow(rowhandle);

                    gridViewLog_DoubleClick(null, new EventArgs());
                    break;
                }
            }
        }

        /// <summary>
        /// Month preset: the same 30-day window as btnMonth_Click, subject to LoadLog's caps.
        /// </summary>
        private void btnMonth_Click(object sender, ItemClickEventArgs e)
        {
            if (txtDateTo.EditValue == null) return;
            txtDateTo.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            txtDateFrom.EditValue = ((DateTime)txtDateTo.EditValue).AddDays(-30).AddSeconds(1);
            LoadLog();
        }

        /// <summary>
        /// Week preset: seven whole days ending at today 23:59:59.
        /// </summary>
        private void btnWeek_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (txtDateTo.EditValue == null) return;
            txtDateTo.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            txtDateFrom.EditValue = ((DateTime)txtDateTo.EditValue).AddDays(-7).AddSeconds(1);
            LoadLog();
        }

        /// <summary>
        /// Yesterday preset: from yesterday 00:00 to today 00:00.
        /// </summary>
        private void btnTomorow_ItemClick(object sender, ItemClickEventArgs e)
        {
            txtDateFrom.EditValue = DateTime.Now.Date.AddDays(-1);
            txtDateTo.EditValue = DateTime.Now.Date;
            LoadLog();
        }

        /// <summary>
        /// Today preset: from 00:00 to the next midnight.
        /// </summary>
        private void btnToday_ItemClick(object sender, ItemClickEventArgs e)
        {
            txtDateFrom.EditValue = DateTime.Now.Date;
            txtDateTo.EditValue = DateTime.Now.Date.AddDays(1);
            LoadLog();
        }

        /// <summary>
        /// Morning preset: today 00:00 to 12:00.
        /// </summary>
        private void btnMorning_ItemClick(object sender, ItemClickEventArgs e)
        {
            txtDateFrom.EditValue = DateTime.Now.Date;
            txtDateTo.EditValue = DateTime.Now.Date.AddHours(12);
            LoadLog();
        }

        /// <summary>
        /// Day preset: today 12:00 to 18:00.
        /// </summary>
        private void btnDay_ItemClick(object sender, ItemClickEventArgs e)
        {
            txtDateFrom.EditValue = DateTime.Now.Date.AddHours(12);
            txtDateTo.EditValue = DateTime.Now.Date.AddHours(18);
            LoadLog();
        }

        /// <summary>
        /// Evening preset: today 18:00 to 24:00, which DateTime stores as the next midnight.
        /// </summary>
        private void btnEvning_ItemClick(object sender, ItemClickEventArgs e)
        {
            txtDateFrom.EditValue = DateTime.Now.Date.AddHours(18);
            txtDateTo.EditValue = DateTime.Now.Date.AddHours(24);
            LoadLog();
        }

        /// <summary>
        /// Reloads with whatever is typed in the date boxes, applying LoadLog's checks.
        /// </summary>
        private void btnApply_ItemClick(object sender, ItemClickEventArgs e)
        {
            LoadLog();
        }

        private void checkButton1_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Opens the print preview. Row heights grow to fit the text only while pages are being
        /// built.
        /// </summary>
        private void btnPrintLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridViewLog.ShowPrintPreview();
        }
    }
}
