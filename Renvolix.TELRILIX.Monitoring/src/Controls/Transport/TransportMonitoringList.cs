/*
 * Shows transports, drivers and GPS labels from the shared cache together in one DevExpress grid,
 * alongside a check-mark column that picks which of them appear on the map. The Activate command
 * fills one combined list according to the user's read permissions and subscribes to the cache
 * lists' ListChanged events. Those handlers mirror additions, deletions and changes into the
 * combined list. Most columns are unbound, so CustomUnboundColumnData computes each cell from the
 * row's type and location data. A 30-second timer recomputes the time-dependent condition column,
 * and selection changes, clicks and focus changes go to the host through OnCommand.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using GridCheckMarks = Renvolix.Monitoring.Reports.Selectors.GridCheckMarks;
using Renvolix.TELRILIX.Monitoring.Controls;
using Renvolix.TELRILIX.Monitoring.Properties;
using Renvolix.TELRILIX.Monitoring.Utils;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Renvolix.TELRILIX.Monitoring.Controls.Transport
{
    using Driver = Renvolix.Monitoring.Core.b2b.Driver;
    using GpsLabel = Renvolix.Monitoring.Core.b2b.GpsLabel;
    public partial class TransportMonitoringList : ListControl
    {
        /// <summary>
        /// Combined, mixed-type source for the grid: transports, drivers with a SubscriberId, and
        /// GPS labels all go in as BLEntity. It is bound to listBindingSource only at the end of
        /// the Activate command.
        /// </summary>
        Renvolix.Monitoring.Core.CoreBindingList<BLEntity> list = new Renvolix.Monitoring.Core.CoreBindingList<BLEntity>();
        /// <summary>
        /// Check-mark selection helper; it stays null until OnLoad creates it, so handlers that run
        /// earlier must check for null.
        /// </summary>
        GridCheckMarks selection;
        /// <summary>
        /// Remembers which transport list Activate loaded, so the delete handler looks up keys in
        /// that same cache list.
        /// </summary>
        bool transportsActiveOnly = true;

        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupId;
        private DevExpress.Utils.ImageCollection imageTransportStatus;
        private DevExpress.Utils.ImageCollection imageCondition;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryCondition;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryTransportStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCondition;
        private DevExpress.XtraGrid.Columns.GridColumn colTransportStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colSignalLevel;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryDriver;
        private DevExpress.XtraGrid.Columns.GridColumn colDriverId;
        private System.Windows.Forms.BindingSource driverBindingSource;
        private System.Windows.Forms.Timer refreshTimer;
        private GridColumn colAddress;
        private GridColumn colMarkaModel;
        private GridColumn colLastDate;


        /// <summary>
        /// The designer makes the view read-only and multi-select; these lines switch it to
        /// editable and single-select, and let rows be grouped by the group column.
        /// </summary>
        public TransportMonitoringList()
        {
            InitializeComponent();
            GridView.OptionsBehavior.Editable = true;
            GridView.OptionsSelection.MultiSelect = false;

            colGroupId.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
        }

        /// <summary>
        /// Only the Activate command is handled; every load and cache subscription happens here, so
        /// each repeated Activate adds the items and handlers again.
        /// </summary>
        protected override void OnSetCommand(CommandEventArgs args)
        {
            if (args == CommandEventArgs.Activate)
            {
                bool activeOnly = true;
                // Read permission on transport monitoring clears the flag, and the flag is passed
                // straight to GetTransports.
                if (Utils.GetUserPermission(Program.CurrentUser, EntityType.TransportMonitoring).CanRead)
                    activeOnly = false;
                transportsActiveOnly = activeOnly;

                foreach (Renvolix.Monitoring.Core.b2b.Transport transport in Singleton<Cache>.Instance.GetTransports(activeOnly))
                {
                    list.Add(transport);
                }
                if (Utils.GetUserPermission(Program.CurrentUser, EntityType.DriverMonitoring).CanRead)
                {
                    // Only drivers with a SubscriberId enter the list; the driver ItemAdded
                    // handler applies the same filter.
                    foreach (Driver driver in Singleton<Cache>.Instance.GetDrivers())
                        if (driver.SubscriberId != null)
                            list.Add(driver);

                    Singleton<Cache>.Instance.GetDrivers().ListChanged += new ListChangedEventHandler(DriverMonitoringList_ListChanged);
                }

                if (Utils.GetUserPermission(Program.CurrentUser, EntityType.GpsLabelMonitoring).CanRead)
                {
                    foreach (GpsLabel label in Singleton<Cache>.Instance.GetGpsLabels())
                        list.Add(label);

                    Singleton<Cache>.Instance.GetGpsLabels().ListChanged += new ListChangedEventHandler(GpsLabelMonitoringList_ListChanged);
                }

                listBindingSource.DataSource = list;
                // The driver lookup editor maps the Id in the driver column to the driver's Name,
                // so it needs the full cached driver list, not just the listed drivers.
                driverBindingSource.DataSource = Singleton<Cache>.Instance.GetDrivers();

                // The designer groups the view by its first sort column, GroupId, so the groups
                // are expanded once the data is bound.
                gridViewList.ExpandAllGroups();
                // Subscribes to the list obtained with the same flag, which is the list the delete
                // handler later queries through transportsActiveOnly.
                Singleton<Cache>.Instance.GetTransports(activeOnly).ListChanged += new ListChangedEventHandler(TransportMonitoringList_ListChanged);
            }
        }

        /// <summary>
        /// Keeps the combined list in step with the cached transport list. Additions copy the new
        /// item, and deletions remove a transport whose key is gone. Any other change type calls
        /// ResetItem so the grid recomputes that row's unbound cells.
        /// </summary>
        private void TransportMonitoringList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                CoreBindingList<Renvolix.Monitoring.Core.b2b.Transport> cache = sender as CoreBindingList<Renvolix.Monitoring.Core.b2b.Transport>;
                if (e.NewIndex >= 0 && e.NewIndex < cache.Count)
                    list.Add(cache[e.NewIndex]);
            }
            else if (e.ListChangedType == ListChangedType.ItemDeleted)
            {
                // A deleted item can no longer be found by index in the cache. The loop scans from
                // the end and removes the first transport, counting from the end, that is missing
                // from the cache. It stops after that one removal, so each event removes at most
                // one row.
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    if (list[i] is Renvolix.Monitoring.Core.b2b.Transport && Singleton<Cache>.Instance.GetTransports(transportsActiveOnly).GetByKey(list[i].Id) == null)
                    {
                        list.RemoveAt(i);
                        break;
                    }
                }
            }
            else
            {
                // A negative NewIndex, as in a reset, is ignored here rather than reloading the
                // list.
                if (e.NewIndex >= 0)
                {
                    CoreBindingList<Renvolix.Monitoring.Core.b2b.Transport> cache = sender as CoreBindingList<Renvolix.Monitoring.Core.b2b.Transport>;
                    if (cache != null
                        && cache.Count > e.NewIndex)
                        list.ResetItem(cache[e.NewIndex]);
                }
            }
        }

        /// <summary>
        /// Same mirroring as for transports, but for drivers: only drivers with a SubscriberId are
        /// added. ResetItem right after Add makes the grid compute the new row's unbound cells.
        /// </summary>
        private void DriverMonitoringList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                CoreBindingList<Driver> cache = sender as CoreBindingList<Driver>;
                if (e.NewIndex >= 0 && e.NewIndex < cache.Count)
                    if (cache[e.NewIndex].SubscriberId != null)
                    {
                        list.Add(cache[e.NewIndex]);
                        list.ResetItem(cache[e.NewIndex]);
                    }
            }
            else if (e.ListChangedType == ListChangedType.ItemDeleted)
            {
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    if (list[i] is Driver && Singleton<Cache>.Instance.GetDrivers().GetByKey(list[i].Id) == null)
                    {
                        list.RemoveAt(i);
                        break;
                    }
                }
            }
            else
            {
                CoreBindingList<Driver> cache = sender as CoreBindingList<Driver>;
                if (cache != null && e.NewIndex >= 0
                    && cache.Count > e.NewIndex)
                    list.ResetItem(cache[e.NewIndex]);
            }
        }

        /// <summary>
        /// GPS-label counterpart of the driver handler, with the same SubscriberId filter on
        /// addition and key lookup on deletion.
        /// </summary>
        private void GpsLabelMonitoringList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                CoreBindingList<GpsLabel> cache = sender as CoreBindingList<GpsLabel>;
                if (e.NewIndex >= 0 && e.NewIndex < cache.Count)
                    if (cache[e.NewIndex].SubscriberId != null)
                    {
                        list.Add(cache[e.NewIndex]);
                        list.ResetItem(cache[e.NewIndex]);
                    }
            }
            else if (e.ListChangedType == ListChangedType.ItemDeleted)
            {
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    if (list[i] is GpsLabel && Singleton<Cache>.Instance.GetGpsLabels().GetByKey(list[i].Id) == null)
                    {
                        list.RemoveAt(i);
                        break;
                    }
                }
            }
            else
            {
                CoreBindingList<GpsLabel> cache = sender as CoreBindingList<GpsLabel>;
                if (cache != null && e.NewIndex >= 0
                    && cache.Count > e.NewIndex)
                    list.ResetItem(cache[e.NewIndex]);
            }
        }

        /// <summary>
        /// A mouse-triggered edit on a transport or driver checks that row on the map and asks the
        /// host to center on it. A mouse-triggered edit on a GPS label does nothing. Edits from any
        /// other source go to the base behaviour.
        /// </summary>
        public override void OnEdit(object sender, EventArgs e)
        {
            if (e is MouseEventArgs)
            {
                if (CurrentItem is Renvolix.Monitoring.Core.b2b.Transport)
                {
                    selection.SelectRow(gridViewList.FocusedRowHandle, true);
                    CommandEventArgs arg = new CommandEventArgs("Custom");
                    arg.Arguments.Add("Center", CurrentItem);
                    OnCommand(arg);
                }
                else if (CurrentItem is Driver)
                {
                    selection.SelectRow(gridViewList.FocusedRowHandle, true);
                    CommandEventArgs arg = new CommandEventArgs("Custom");
                    arg.Arguments.Add("Center", CurrentItem);
                    OnCommand(arg);
                }
            }
            else
            {
                base.OnEdit(sender, e);
            }
        }

        /// <summary>
        /// The view is moved to the first row and, if that row is a group header, one row further,
        /// so a data row starts out focused.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            gridViewList.MoveFirst();
            gridViewList.MoveFirst();
            if (gridViewList.IsGroupRow(gridViewList.FocusedRowHandle)) gridViewList.MoveNext();
            // The selection helper is built only once, even if the control is loaded again. Its
            // check column is placed first with a fixed width of 44.
            if (selection == null)
            {
                selection = new GridCheckMarks(GridView);
                selection.CheckMarkColumn.VisibleIndex = 0;
                selection.CheckMarkColumn.OptionsColumn.FixedWidth = true;
                selection.CheckMarkColumn.ToolTip = "Показать на карте";
                selection.CheckMarkColumn.Width = 44;
                // The handler is attached before SelectAll, so if SelectAll raises
                // SelectionChanged the host receives the initial list of visible items.
                selection.SelectionChanged += selection_SelectionChanged;
                selection.SelectAll();
            }
        }

        /// <summary>
        /// Sends the host the full current set of checked entities under "Visibles", not just the
        /// change. Checked rows that are not BLEntity are skipped.
        /// </summary>
        void selection_SelectionChanged(object sender, EventArgs e)
        {
            CommandEventArgs arg = new CommandEventArgs("Custom");
            List<BLEntity> l = new List<BLEntity>();
            for (int i = 0; i < selection.SelectedCount; i++)
            {
                BLEntity te = selection.GetSelectedRow(i) as BLEntity;
                if (te != null)
                    l.Add(te);
            }

            arg.Arguments.Add("Visibles", l);
            OnCommand(arg);
        }

        /// <summary>
        /// Passes the focused item, whatever its type, to the host as a selection change.
        /// </summary>
        protected override void OnSelected(object sender, EventArgs e)
        {
            OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
        }

        /// <summary>
        /// Deleting is a no-op for this list; the designer also hides the delete button.
        /// </summary>
        public override void Delete()
        {
            return;
        }

        /// <summary>
        /// Fills every unbound cell. Branches on the row type first, then on the column; a column a
        /// type does not handle is left without a value.
        /// </summary>
        private void gridViewList_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            Renvolix.Monitoring.Core.b2b.Transport transport = e.Row as Renvolix.Monitoring.Core.b2b.Transport;
            if (transport != null)
            {
                if (e.Column == colNumber)
                {
                    e.Value = transport.Number;
                }
                else
                if (e.Column == colCode)
                {
                    e.Value = transport.Code;
                }
                else
                if (e.Column == colStatus)
                {
                    e.Value = transport.Status;
                }
                else
                if (e.Column == colDriverId)
                {
                    e.Value = transport.DriverId;
                }
                else if (e.Column == colAddress)
                {
                    if (transport.CurrentLocation == null)
                        e.Value = "";
                    else
                        e.Value = string.Format("{0})", transport.CurrentLocation.Address);
                }
                else
                if (e.Column == colCondition)
                {
                    // Codes match the condition image combo items: 6 alarm, 5 no satellites, 0
                    // off, 1 standing, 2 moving. A location older than 3 minutes counts as stale.
                    // Example: current location 2 minutes old with speed 0 gives 1. Current
                    // location 5 minutes old, plus a last location created 1 minute ago and not
                    // valid, gives 5.
                    if (transport.Alarm != null)
                        e.Value = 6;
                    else if (transport.CurrentLocation == null || DateTime.UtcNow.Subtract(transport.CurrentLocation.ActionDate).TotalMinutes >= 3)
                    {
                        if (transport.LastLocation != null && DateTime.UtcNow.Subtract(transport.LastLocation.CreatedDate).TotalMinutes < 3 && !transport.LastLocation.IsValid)
                            e.Value = 5;
                        else
                            e.Value = 0;
                    }
                    else
                    {
                        if (transport.CurrentLocation.Speed == 0) e.Value = 1;
                        else
                        {
                            e.Value = 2;
                        }
                    }
                }
                else
                if (e.Column == colTransportStatus)
                {
                    // Codes match the transport-status combo items. Active gives 3. Otherwise a
                    // route or bit 0x200000 set in the current Sensors gives 2, else 1. Example: a
                    // non-active transport with no route and Sensors 0x200001 gives 2.
                    if (transport.Status == EntityStatus.Active)
                        e.Value = 3;
                    else if (transport.RouteId != null || (transport.CurrentLocation != null && (transport.CurrentLocation.Sensors & 0x200000) != 0))
                        e.Value = 2;
                    else
                        e.Value = 1;
                }
                else
                if (e.Column == colSignalLevel)
                {
                    // A reading of 99 is ignored. A newer last location overrides the current one.
                    // Example: current 40, newer last location 99 gives "40%"; newer last location
                    // 55 gives "55%". With no usable reading the cell shows "0%".
                    int value = 0;
                    if (transport.CurrentLocation != null
                         && transport.CurrentLocation.GsmRssi != 99)
                        value = transport.CurrentLocation.GsmRssi;
                    if (transport.LastLocation != null && transport.CurrentLocation != null && transport.LastLocation.ActionDate > transport.CurrentLocation.ActionDate
                        && transport.LastLocation.GsmRssi != 99)
                        value = transport.LastLocation.GsmRssi;

                    e.Value = string.Format("{0}%", value);
                }
                else
                if (e.Column == colLastDate)
                {
                    // The stored time is converted to local time for display. When there is no
                    // last location, no value is set and the cell stays empty.
                    if (transport.LastLocation != null && transport.LastLocation.ActionDate != null)
                    {
                        e.Value = transport.LastLocation.ActionDate.ToLocalTime();
                    }
                }
            }
            else
            if (e.Row is Driver)
            {
                Driver driver = e.Row as Driver;
                if (driver != null)
                {
                    // Drivers show their name in both the name and call-sign columns.
                    if (e.Column == colNumber)
                    {
                        e.Value = driver.Name;
                    }
                    else
                    if (e.Column == colCode)
                    {
                        e.Value = driver.Name;
                    }
                    else
                    if (e.Column == colStatus)
                    {
                        e.Value = driver.Status;
                    }
                    else
                    if (e.Column == colDriverId)
                    {
                        // The driver's own Id goes into the driver column, so the lookup editor
                        // displays the driver's name.
                        e.Value = driver.Id;
                    }
                    else if (e.Column == colAddress)
                    {
                        if (driver.CurrentLocation == null)
                            e.Value = "";
                        else
                            e.Value = string.Format("{0})", driver.CurrentLocation.Address);
                    }
                    else
                    if (e.Column == colCondition)
                    {
                        // Drivers and labels have only two condition codes: 3 for a valid current
                        // location, 4 otherwise. The signal column shows a fixed 100% or 0% on the
                        // same test.
                        e.Value = driver.CurrentLocation!=null && driver.CurrentLocation.Valid ? 3 : 4;
                    }
                    else
                    if (e.Column == colSignalLevel)
                    {
                        e.Value = driver.CurrentLocation!=null && driver.CurrentLocation.Valid ? "100%" : "0%";
                    }
                }
            }
            else
            if (e.Row is GpsLabel)
            {
                // Same scheme as for drivers, except labels have no driver column value.
                GpsLabel gpsLabel = e.Row as GpsLabel;
                if (gpsLabel != null)
                {
                    if (e.Column == colNumber)
                    {
                        e.Value = gpsLabel.Name;
                    }
                    else
                    if (e.Column == colCode)
                    {
                        e.Value = gpsLabel.Name;
                    }
                    else
                    if (e.Column == colStatus)
                    {
                        e.Value = gpsLabel.Status;
                    }
                    else if (e.Column == colAddress)
                    {
                        if (gpsLabel.CurrentLocation == null)
                            e.Value = "";
                        else
                            e.Value = string.Format("{0})", gpsLabel.CurrentLocation.Address);
                    }
                    else
                    if (e.Column == colCondition)
                    {
                        e.Value = gpsLabel.CurrentLocation != null && gpsLabel.CurrentLocation.Valid ? 3 : 4;
                    }
                    else
                    if (e.Column == colSignalLevel)
                    {
                        e.Value = gpsLabel.CurrentLocation != null && gpsLabel.CurrentLocation.Valid ? "100%" : "0%";
                    }
                }
            }
        }


        /// <summary>
        /// The condition codes depend on DateTime.UtcNow, so they must be recomputed even when no
        /// data changes. Each tick redraws only that column for every row. Exceptions are swallowed
        /// so a redraw failure does not stop the timer.
        /// </summary>
        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < GridView.RowCount; i++)
                    GridView.RefreshRowCell(i, colCondition);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restored user settings could change the sort mode. It is set back to Custom afterwards,
        /// because gridViewList_CustomColumnSort only takes effect for Custom sort mode.
        /// </summary>
        public override void RestoreUserSettings()
        {
            base.RestoreUserSettings();
            colNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        }

        /// <summary>
        /// Sorts the name column numerically when both values parse as integers, otherwise by
        /// string comparison with null treated as empty. Example: "9" vs "10" compares 9 &lt; 10
        /// and sorts first; "A1" vs "10" falls back to string comparison.
        /// </summary>
        private void gridViewList_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == colNumber)
            {
                int key1;
                int key2;
                if (int.TryParse(e.Value1 as string, out key1) && int.TryParse(e.Value2 as string, out key2))
                    e.Result = key1.CompareTo(key2);
                else
                    e.Result = string.Compare((string)(e.Value1 ?? string.Empty), (string)(e.Value2 ?? string.Empty));
                e.Handled = true;
            }
        }

        private void gridViewList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative row handles are not data rows. Marking them handled suppresses the check
            // mark in the check column for them.
            if (selection != null && e.Column == selection.CheckMarkColumn
                && e.RowHandle < 0)
            {
                e.Handled = true;
            }
            else if (e.Column == colMarkaModel)
            {
                // For transports the make/model cell shows Mark. Other row types keep the grid's
                // default text.
                int num = e.RowHandle;
                object obj = gridViewList.GetRow(num);
                if (obj is Renvolix.Monitoring.Core.b2b.Transport)
                    e.DisplayText = ((Renvolix.Monitoring.Core.b2b.Transport)obj).Mark;
            }
        }

        /// <summary>
        /// Only transport data rows are styled. An alarm paints the row tomato with high priority
        /// so the color shows over selection and even/odd colors. Otherwise the row is white with
        /// low priority, so those colors still apply.
        /// </summary>
        private void gridViewList_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;
            Renvolix.Monitoring.Core.b2b.Transport transport = gridViewList.GetRow(e.RowHandle) as Renvolix.Monitoring.Core.b2b.Transport;
            if (transport == null)
                return;
            if (transport.Alarm != null)
            {
                e.Appearance.BackColor = Color.Tomato;
                e.Appearance.BackColor2 = Color.Tomato;
                e.HighPriority = true;
            }
            else
            {
                e.Appearance.BackColor = Color.White;
                e.Appearance.BackColor2 = Color.White;
                e.HighPriority = false;
            }
        }
    }
}
