// Stands in for DevExpress (DevExpress.XtraGrid.Views.Grid.GridView): the table view of a GridControl.
// It keeps the row model (filter, sort, groups, focus, selection) and shows it through the control's
// DataGridView in virtual mode; also its event arguments, options, appearances and enums.
// Written from the callers in the program and the reports.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        const int Invalid = GridControl.InvalidRowHandle;

        class GroupRow
        {
            public int Handle, Level, DataCount;
            public GridColumn Column;
            public object Value;
            public string Key, Text;
            public GroupRow Parent;
            public readonly List<int> Children = new List<int>();
        }

        // data
        IList list;
        int builtCount = -1;
        PropertyDescriptorCollection props;
        IBindingList bindingList;
        CurrencyManager currencyManager;
        bool dirty = true, columnsDirty = true, groupingChanged, syncing, syncingPosition;
        int initCount, lastRowCount;
        bool dataReset, orderPending, widthsChanged, syncQueued;
        List<int> dataRows = new List<int>();
        Dictionary<int, int> listToHandle = new Dictionary<int, int>();
        List<GroupRow> groups = new List<GroupRow>();
        List<int> visible = new List<int>();
        readonly Dictionary<string, bool> expanded = new Dictionary<string, bool>();
        readonly HashSet<object> selected = new HashSet<object>();    // the list objects of the selected data rows
        readonly Dictionary<GridColumn, string> autoFilter = new Dictionary<GridColumn, string>();
        int focused = Invalid, focusedListIndex = -1, selectionAnchor = Invalid;
        string focusedGroupKey;
        object focusedRow;
        int groupCount;
        List<GridColumn> shownColumns = new List<GridColumn>();
        GridHost host;
        string optionsSignature;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        #region options and appearance
        public GridViewAppearance Appearance { get; } = new GridViewAppearance();
        public GridViewPrintAppearance AppearancePrint { get; } = new GridViewPrintAppearance();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        /// <summary>
        /// BorderStyle, DetailHeight, FocusRectStyle and VertScrollTipFieldName are only stored
        /// here and change nothing in how this view draws or scrolls. In DevExpress each of them
        /// sets the border, the height of detail views, the focus rectangle or the tip shown while
        /// scrolling.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int DetailHeight { get; set; } = 350;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public object Images { get; set; }
        public string PreviewFieldName { get; set; }
        public int PreviewIndent { get; set; } = -1;
        public int RowHeight { get; set; } = -1;
        public string VertScrollTipFieldName { get; set; }
        #endregion

        #region events
        public event EventHandler Click, DoubleClick, ColumnFilterChanged, ColumnPositionChanged, EndGrouping, Layout, RowCountChanged, MouseLeave;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseDown, MouseMove;
        public event CancelEventHandler ShowingEditor;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event RowAllowEventHandler BeforeLeaveRow;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event RowFilterEventHandler CustomRowFilter;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowHeightEventHandler CalcRowHeight;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event GridMenuEventHandler ShowGridMenu;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event FilterControlEventHandler FilterEditorCreated;
        public event PrintInitializeEventHandler PrintInitialize;
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetLevelDefaultViewEventHandler MasterRowGetLevelDefaultView;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;
        #endregion

        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }

        /// <summary>The columns the rows are sorted by (group columns first).</summary>
        public GridColumnReadOnlyCollection SortedColumns
        {
            get { return new GridColumnReadOnlyCollection(SortInfo.Where(s => s.SortOrder != ColumnSortOrder.None).Select(s => s.Column).ToList()); }
        }

        /// <summary>The first GroupCount entries of SortInfo group the rows.</summary>
        public int GroupCount
        {
            get { return Math.Min(groupCount, SortInfo.Count); }
            set
            {
                if (groupCount == value) return;
                groupCount = Math.Max(0, value);
                groupingChanged = true;
                OnColumnsChanged();
                OnDataChanged();
            }
        }

        object RawDataSource { get { return GridControl?.DataSource; } }

        /// <summary>The list the rows come from: the grid control's data source, or the list behind its BindingSource.</summary>
        public object DataSource
        {
            get
            {
                var ds = GridControl?.DataSource;
                var bs = ds as BindingSource;
                return bs != null ? bs.List : ds;
            }
        }

        #region init and attachment
        public override void BeginInit() { initCount++; }
        public override void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) { OnDataSourceChanged(); }
        }

        internal override void SetGridControl(GridControl control)
        {
            base.SetGridControl(control);
            if (control != null && control.MainView == this) Attach();
        }

        internal void Attach()
        {
            var grid = GridControl;
            if (grid == null || grid.MainView != this || host == grid.Host) return;
            host = grid.Host;
            host.View = this;
            host.CellValueNeeded += Host_CellValueNeeded;
            host.CellValuePushed += Host_CellValuePushed;
            host.CellFormatting += Host_CellFormatting;
            host.CellPainting += Host_CellPainting;
            host.RowPostPaint += Host_RowPostPaint;
            host.CurrentCellChanged += Host_CurrentCellChanged;
            host.CurrentCellDirtyStateChanged += Host_CurrentCellDirtyStateChanged;
            host.CellBeginEdit += Host_CellBeginEdit;
            host.DataError += (s, e) => e.ThrowException = false;
            host.MouseDown += Host_MouseDown;
            host.MouseUp += Host_MouseUp;
            host.MouseClick += Host_MouseClick;
            host.MouseDoubleClick += Host_MouseDoubleClick;
            host.MouseMove += Host_MouseMove;
            host.MouseLeave += Host_MouseLeave;
            host.KeyDown += Host_KeyDown;
            host.Paint += Host_Paint;
            host.ColumnWidthChanged += Host_ColumnWidthChanged;
            host.ColumnDisplayIndexChanged += Host_ColumnDisplayIndexChanged;
            host.Scroll += (s, e) => RepositionBars();
            host.SizeChanged += (s, e) => RepositionBars();
            host.RowHeightInfoNeeded += Host_RowHeightInfoNeeded;
            host.HandleCreated += Host_HandleCreated;
            grid.FooterPanel.Paint += Footer_Paint;
            grid.BandPanel.Paint += BandPanel_Paint;
            columnsDirty = true;
            OnDataSourceChanged();
        }

        void Host_HandleCreated(object sender, EventArgs e) { SyncGrid(); }

        internal void Detach()
        {
            if (host == null) return;
            host.CellValueNeeded -= Host_CellValueNeeded;
            host.CellValuePushed -= Host_CellValuePushed;
            host.CellFormatting -= Host_CellFormatting;
            host.CellPainting -= Host_CellPainting;
            host.RowPostPaint -= Host_RowPostPaint;
            host.CurrentCellChanged -= Host_CurrentCellChanged;
            host.CurrentCellDirtyStateChanged -= Host_CurrentCellDirtyStateChanged;
            host.CellBeginEdit -= Host_CellBeginEdit;
            host.MouseDown -= Host_MouseDown;
            host.MouseUp -= Host_MouseUp;
            host.MouseClick -= Host_MouseClick;
            host.MouseDoubleClick -= Host_MouseDoubleClick;
            host.MouseMove -= Host_MouseMove;
            host.MouseLeave -= Host_MouseLeave;
            host.KeyDown -= Host_KeyDown;
            host.Paint -= Host_Paint;
            host.ColumnWidthChanged -= Host_ColumnWidthChanged;
            host.ColumnDisplayIndexChanged -= Host_ColumnDisplayIndexChanged;
            host.RowHeightInfoNeeded -= Host_RowHeightInfoNeeded;
            host.HandleCreated -= Host_HandleCreated;
            (host.Parent as GridControl)?.FooterPanel.Paint -= Footer_Paint;
            (host.Parent as GridControl)?.BandPanel.Paint -= BandPanel_Paint;
            if (host.View == this) host.View = null;
            host = null;
        }

        internal void OnDataSourceChanged()
        {
            if (bindingList != null) bindingList.ListChanged -= List_ListChanged;
            if (currencyManager != null) currencyManager.PositionChanged -= Currency_PositionChanged;
            bindingList = null;
            currencyManager = null;
            object ds = RawDataSource;
            if (ds != null && initCount == 0)
            {
                bindingList = ds as IBindingList ?? ListBindingHelper.GetList(ds) as IBindingList;
                if (bindingList != null) bindingList.ListChanged += List_ListChanged;
                currencyManager = (ds as ICurrencyManagerProvider)?.CurrencyManager;
                if (currencyManager != null) currencyManager.PositionChanged += Currency_PositionChanged;
            }
            groupingChanged = true;
            dataReset = true;
            OnDataChanged();
        }

        /// <summary>A changed item that cannot move (no sorting, grouping or filtering) only repaints its row;
        /// any other change rebuilds the rows, once per burst of changes.</summary>
        void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (host != null && host.IsHandleCreated && host.InvokeRequired)
            {
                if (e.ListChangedType == ListChangedType.Reset) dataReset = true;
                dirty = true;
                host.BeginInvoke((Action)SyncGrid);
                return;
            }
            if (e.ListChangedType == ListChangedType.Reset) dataReset = true;
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                props = null;
            int handle;
            if (e.ListChangedType == ListChangedType.ItemChanged && !dirty && RowsCannotMove && listToHandle.TryGetValue(e.NewIndex, out handle))
            {
                RefreshRow(handle);
                return;
            }
            dirty = true;
            if (host == null || !host.IsHandleCreated || initCount > 0) { ScheduleSync(); return; }
            if (syncQueued) return;
            syncQueued = true;
            host.BeginInvoke((Action)(() => { syncQueued = false; SyncGrid(); }));
        }

        bool RowsCannotMove
        {
            get
            {
                return GroupCount == 0 && CustomRowFilter == null && autoFilter.Count == 0 && SortInfo.All(x => x.SortOrder == ColumnSortOrder.None)
                    && Columns.Cast<GridColumn>().All(c => c.FilterInfo.IsEmpty);
            }
        }

        void Currency_PositionChanged(object sender, EventArgs e)
        {
            if (syncingPosition || currencyManager == null) return;
            int handle = GetRowHandle(currencyManager.Position);
            if (handle != Invalid) SetFocused(handle, false);
        }

        internal void OnColumnsChanged() { columnsDirty = true; ScheduleSync(); }
        internal void OnSortChanged() { groupingChanged |= GroupCount > 0; OnDataChanged(); columnsDirty = true; }
        internal void OnFilterChanged()
        {
            OnDataChanged();
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }
        void OnDataChanged() { dirty = true; ScheduleSync(); }
        void ScheduleSync() { if (initCount == 0) SyncGrid(); }
        #endregion

        #region row model
        void EnsureData()
        {
            // A list that shrank before its change notice reached the view (e.g. a BindingSource's CurrentChanged
            // handler asking for the selection) is rebuilt now, so no handle points past its end.
            if (!dirty && list != null && list.Count != builtCount) dirty = true;
            if (!dirty) return;
            dirty = false;
            Build();
        }

        IList ResolveList()
        {
            object ds = RawDataSource;
            if (ds == null) return null;
            return ListBindingHelper.GetList(ds) as IList;
        }

        PropertyDescriptorCollection Props
        {
            get
            {
                if (props == null)
                    props = RawDataSource == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(RawDataSource);
                return props;
            }
        }

        object GetProperty(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            string[] path = field.Split('.');
            object value = row;
            for (int i = 0; i < path.Length && value != null; i++)
            {
                PropertyDescriptor pd = (i == 0 && !(row is ICustomTypeDescriptor) ? Props.Find(path[i], false) : null) ?? TypeDescriptor.GetProperties(value).Find(path[i], false);
                if (pd == null) return null;
                try { value = pd.GetValue(value); } catch { return null; }
            }
            return value;
        }

        /// <summary>The value of a column for a row of the list (bound property or unbound event).</summary>
        internal object GetListValue(int listIndex, GridColumn column)
        {
            if (list == null || listIndex < 0 || listIndex >= list.Count) return null;
            object row = list[listIndex];
            if (column.IsUnbound)
            {
                var e = new CustomColumnDataEventArgs(column, listIndex, row, null, true);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            return GetProperty(row, column.FieldName);
        }

        object GetListValue(int listIndex, string field)
        {
            var column = Columns[field];
            if (column != null) return GetListValue(listIndex, column);
            return list == null || listIndex < 0 || listIndex >= list.Count ? null : GetProperty(list[listIndex], field);
        }

        /// <summary>The text a cell shows: editor items, display format, then CustomColumnDisplayText.</summary>
        internal string GetDisplayText(int listIndex, GridColumn column, object value, int groupHandle = Invalid)
        {
            string text = FormatValue(column, value);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, value, text, listIndex, groupHandle);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? "";
        }

        static string FormatValue(GridColumn column, object value)
        {
            var edit = column.ColumnEdit;
            if (edit != null && !(edit is RepositoryItemCheckEdit) && !(edit is RepositoryItemPictureEdit))
                return edit.GetDisplayText(column.DisplayFormat, value) ?? "";
            if (value == null || value is DBNull) return "";
            return GridEditors.Format(value, column.DisplayFormat);
        }

        bool RowFits(int listIndex)
        {
            bool fit = true;
            foreach (GridColumn c in Columns)
            {
                // A column filtered by display text compares the text its cells show (e.g. "Тревога" of an enum value).
                if (!c.FilterInfo.IsEmpty && !c.FilterInfo.FilterCriteria.Fit(f => f == c.FieldName && c.FilterMode == ColumnFilterMode.DisplayText
                    ? GetDisplayText(listIndex, c, GetListValue(listIndex, c)) : GetListValue(listIndex, f))) { fit = false; break; }
                string text;
                if (autoFilter.TryGetValue(c, out text) && !string.IsNullOrEmpty(text))
                {
                    string shown = GetDisplayText(listIndex, c, GetListValue(listIndex, c));
                    bool ok;
                    switch (c.OptionsFilter.AutoFilterCondition)
                    {
                        case AutoFilterCondition.Contains: ok = shown.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0; break;
                        case AutoFilterCondition.Equals: ok = string.Equals(shown, text, StringComparison.CurrentCultureIgnoreCase); break;
                        default: ok = shown.StartsWith(text, StringComparison.CurrentCultureIgnoreCase); break;
                    }
                    if (!ok) { fit = false; break; }
                }
            }
            if (CustomRowFilter != null)
            {
                var e = new RowFilterEventArgs(listIndex, fit);
                CustomRowFilter(this, e);
                if (e.Handled) fit = e.Visible;
            }
            return fit;
        }

        int CompareRows(int a, int b, GridColumnSortInfo s, Dictionary<int, object> cache)
        {
            var c = s.Column;
            object va = SortValue(a, c, cache), vb = SortValue(b, c, cache);
            int r;
            if (c.SortMode == ColumnSortMode.Custom && CustomColumnSort != null)
            {
                var e = new CustomColumnSortEventArgs(c, GetListValue(a, c), GetListValue(b, c), a, b, s.SortOrder);
                CustomColumnSort(this, e);
                r = e.Handled ? e.Result : GridEditors.CompareValues(va, vb);
            }
            else r = GridEditors.CompareValues(va, vb);
            return s.SortOrder == ColumnSortOrder.Descending ? -r : r;
        }

        object SortValue(int listIndex, GridColumn c, Dictionary<int, object> cache)
        {
            object v;
            if (cache.TryGetValue(listIndex, out v)) return v;
            v = GetListValue(listIndex, c);
            if (c.SortMode == ColumnSortMode.DisplayText || c.ColumnEdit is RepositoryItemLookUpEdit) v = GetDisplayText(listIndex, c, v);
            cache[listIndex] = v;
            return v;
        }

        void Build()
        {
            int oldFocused = focused;
            object oldFocusedRow = focusedRow;
            int oldVisibleIndex = visible.IndexOf(focused);

            list = ResolveList();
            builtCount = list == null ? 0 : list.Count;
            props = null;
            var rows = new List<int>();
            if (list != null)
                for (int i = 0; i < list.Count; i++)
                    if (RowFits(i)) rows.Add(i);

            var keys = SortInfo.Where(s => s.SortOrder != ColumnSortOrder.None && s.Column != null).ToList();
            int gc = GroupCount;
            if (keys.Count > 0)
            {
                // A stable sort that tolerates an inconsistent CustomColumnSort handler.
                var caches = keys.Select(k => new Dictionary<int, object>()).ToList();
                rows = rows.OrderBy(i => i, Comparer<int>.Create((a, b) =>
                {
                    for (int k = 0; k < keys.Count; k++)
                    {
                        int r = CompareRows(a, b, keys[k], caches[k]);
                        if (r != 0) return r;
                    }
                    return 0;
                })).ToList();
            }
            dataRows = rows;
            listToHandle = new Dictionary<int, int>();
            for (int h = 0; h < dataRows.Count; h++) listToHandle[dataRows[h]] = h;

            // groups
            groups = new List<GroupRow>();
            var topLevel = new List<int>();
            if (gc > 0)
            {
                var groupColumns = SortInfo.Take(gc).Select(s => s.Column).ToList();
                var open = new GroupRow[gc];
                for (int h = 0; h < dataRows.Count; h++)
                {
                    int li = dataRows[h];
                    for (int level = 0; level < gc; level++)
                    {
                        object v = GetListValue(li, groupColumns[level]);
                        if (open[level] == null || !Equals(open[level].Value, v) || (level > 0 && open[level].Parent != open[level - 1]))
                        {
                            var g = new GroupRow { Level = level, Column = groupColumns[level], Value = v, Parent = level > 0 ? open[level - 1] : null };
                            g.Handle = -(groups.Count + 1);
                            g.Key = (g.Parent == null ? "" : g.Parent.Key + "\u0001") + (v == null ? "\u0002" : v.ToString());
                            g.Text = GetDisplayText(li, g.Column, v, g.Handle);
                            groups.Add(g);
                            if (g.Parent == null) topLevel.Add(g.Handle); else g.Parent.Children.Add(g.Handle);
                            open[level] = g;
                            for (int l = level + 1; l < gc; l++) open[l] = null;
                        }
                    }
                    open[gc - 1].Children.Add(h);
                    for (var g = open[gc - 1]; g != null; g = g.Parent) g.DataCount++;
                }
                foreach (var g in groups)
                    if (!expanded.ContainsKey(g.Key)) expanded[g.Key] = OptionsBehavior.AutoExpandAllGroups;
            }
            else topLevel.AddRange(Enumerable.Range(0, dataRows.Count));
            BuildVisible(topLevel);

            // focus: the same record, else the same place
            int newFocused = Invalid;
            if (oldFocusedRow != null)
            {
                int li = list == null ? -1 : list.IndexOf(oldFocusedRow);
                if (li >= 0 && listToHandle.ContainsKey(li)) newFocused = listToHandle[li];
            }
            else if (focusedGroupKey != null)
            {
                var g = groups.FirstOrDefault(x => x.Key == focusedGroupKey);
                if (g != null) newFocused = g.Handle;
            }
            if (newFocused == Invalid && visible.Count > 0)
                newFocused = visible[Math.Max(0, Math.Min(oldVisibleIndex < 0 ? 0 : oldVisibleIndex, visible.Count - 1))];
            if (newFocused != Invalid && !visible.Contains(newFocused)) MakeVisible(newFocused);
            focused = newFocused;
            RememberFocus();
            bool changed = focused != oldFocused || !ReferenceEquals(focusedRow, oldFocusedRow);
            if (list == null) selected.Clear(); else if (selected.Count > 0) selected.IntersectWith(list.Cast<object>());
            if (changed)
            {
                SyncPosition();
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(oldFocused, focused));
                // With rows selected by the focus, a focused row that has lost its selection to the new data is selected again.
                if (IsRowSelectMulti && selected.Count == 0 && focusedRow != null)
                {
                    selected.Add(focusedRow);
                    RaiseSelectionChanged(CollectionChangeAction.Refresh, Invalid);
                }
            }
            if (groupingChanged && gc > 0)
            {
                groupingChanged = false;
                EndGrouping?.Invoke(this, EventArgs.Empty);
            }
            groupingChanged = false;
        }

        List<int> topLevelHandles = new List<int>();

        void BuildVisible(List<int> topLevel)
        {
            topLevelHandles = topLevel;
            visible = new List<int>();
            foreach (int h in topLevel) AddVisible(h);
        }

        void AddVisible(int handle)
        {
            visible.Add(handle);
            if (handle >= 0) return;
            var g = groups[-handle - 1];
            if (!expanded[g.Key]) return;
            foreach (int c in g.Children) AddVisible(c);
        }

        void RebuildVisible()
        {
            BuildVisible(topLevelHandles);
            SyncGrid();
        }

        void MakeVisible(int handle)
        {
            GroupRow g = handle >= 0 ? groups.FirstOrDefault(x => x.Level == GroupCount - 1 && x.Children.Contains(handle)) : IsGroupRowCore(handle) ? groups[-handle - 1].Parent : null;
            bool any = false;
            for (; g != null; g = g.Parent) if (!expanded[g.Key]) { expanded[g.Key] = true; any = true; }
            if (any) BuildVisible(topLevelHandles);
        }

        void RememberFocus()
        {
            focusedListIndex = focused >= 0 && focused < dataRows.Count ? dataRows[focused] : -1;
            focusedRow = focusedListIndex >= 0 ? list[focusedListIndex] : null;
            focusedGroupKey = IsGroupRowCore(focused) ? groups[-focused - 1].Key : null;
        }

        bool IsGroupRowCore(int handle) { return handle < 0 && handle != Invalid && -handle - 1 < groups.Count; }
        bool IsValidHandle(int handle) { return handle >= 0 ? handle < dataRows.Count : IsGroupRowCore(handle); }
        #endregion

        #region rows API
        public int RowCount { get { EnsureData(); return visible.Count; } }
        public int DataRowCount { get { EnsureData(); return dataRows.Count; } }

        /// <summary>The list object of a data row; for a group row, that of its first data row.</summary>
        public object GetRow(int rowHandle)
        {
            EnsureData();
            if (IsGroupRowCore(rowHandle)) rowHandle = DataRowsOf(rowHandle).DefaultIfEmpty(Invalid).First();
            if (rowHandle < 0 || rowHandle >= dataRows.Count) return null;
            return list[dataRows[rowHandle]];
        }

        public int GetRowHandle(int listSourceRowIndex)
        {
            EnsureData();
            int h;
            return listToHandle.TryGetValue(listSourceRowIndex, out h) ? h : Invalid;
        }

        public int GetDataSourceRowIndex(int rowHandle)
        {
            EnsureData();
            return rowHandle >= 0 && rowHandle < dataRows.Count ? dataRows[rowHandle] : Invalid;
        }

        public bool IsGroupRow(int rowHandle) { EnsureData(); return IsGroupRowCore(rowHandle); }
        public int GetRowLevel(int rowHandle) { EnsureData(); return IsGroupRowCore(rowHandle) ? groups[-rowHandle - 1].Level : GroupCount; }
        public int GetChildRowCount(int rowHandle) { EnsureData(); return IsGroupRowCore(rowHandle) ? groups[-rowHandle - 1].Children.Count : 0; }

        public int GetChildRowHandle(int rowHandle, int childIndex)
        {
            EnsureData();
            if (!IsGroupRowCore(rowHandle)) return Invalid;
            var c = groups[-rowHandle - 1].Children;
            return childIndex >= 0 && childIndex < c.Count ? c[childIndex] : Invalid;
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            EnsureData();
            if (column == null) return "";
            if (IsGroupRowCore(rowHandle)) { var g = groups[-rowHandle - 1]; return g.Column == column ? g.Text : ""; }
            int li = GetDataSourceRowIndex(rowHandle);
            return li < 0 ? "" : GetDisplayText(li, column, GetListValue(li, column));
        }

        /// <summary>
        /// Internal here, while DevExpress GridView.GetRowCellValue is public and also takes a
        /// field name. In this stub a group row gives its group value only for its own grouping
        /// column, and null for any other column.
        /// </summary>
        internal object GetRowCellValue(int rowHandle, GridColumn column)
        {
            int li = GetDataSourceRowIndex(rowHandle);
            if (li < 0) return IsGroupRowCore(rowHandle) && groups[-rowHandle - 1].Column == column ? groups[-rowHandle - 1].Value : null;
            return GetListValue(li, column);
        }

        public void ExpandAllGroups() { EnsureData(); foreach (var g in groups) expanded[g.Key] = true; RebuildVisible(); }
        public void CollapseAllGroups() { EnsureData(); foreach (var g in groups) expanded[g.Key] = false; RebuildVisible(); }

        void ToggleGroup(int handle)
        {
            if (!IsGroupRowCore(handle)) return;
            var g = groups[-handle - 1];
            expanded[g.Key] = !expanded[g.Key];
            RebuildVisible();
        }

        /// <summary>Re-reads the list (a plain list changed behind the grid: its currency manager first), then the rows.</summary>
        public override void RefreshData()
        {
            syncingPosition = true;
            try { currencyManager?.Refresh(); }
            finally { syncingPosition = false; }
            dirty = true;
            SyncGrid();
        }
        public override void LayoutChanged() { columnsDirty = true; SyncGrid(); }
        public void RefreshRow(int rowHandle) { int i = VisibleIndexOf(rowHandle); if (host != null && i >= 0 && i < host.RowCount) host.InvalidateRow(i); UpdateFooter(); }
        public void RefreshRowCell(int rowHandle, GridColumn column)
        {
            int i = VisibleIndexOf(rowHandle), c = HostColumnIndex(column);
            if (host != null && i >= 0 && i < host.RowCount && c >= 0) host.InvalidateCell(c, i);
        }
        public void InvalidateRows() { host?.Invalidate(); }
        public void InvalidateColumnHeader(GridColumn column) { int c = HostColumnIndex(column); if (host != null && c >= 0) host.InvalidateCell(c, -1); }
        public void CloseEditor() { if (host != null && host.IsCurrentCellInEditMode) host.EndEdit(); }
        public void Focus() { host?.Focus(); }

        int VisibleIndexOf(int handle) { EnsureData(); return visible.IndexOf(handle); }
        #endregion

        #region focus and selection
        public int FocusedRowHandle
        {
            get { EnsureData(); return focused; }
            set { SetFocused(value, true); }
        }

        public int TopRowIndex
        {
            get { return host == null || host.RowCount == 0 ? 0 : Math.Max(0, host.FirstDisplayedScrollingRowIndex); }
            set
            {
                if (host == null || host.RowCount == 0) return;
                try { host.FirstDisplayedScrollingRowIndex = Math.Max(0, Math.Min(value, host.RowCount - 1)); } catch (InvalidOperationException) { }
            }
        }

        public void MoveFirst() { EnsureData(); if (visible.Count > 0) SetFocused(visible[0], true); }
        public void MoveNext() { MoveBy(1); }

        /// <summary>Moves the focus by a number of shown rows (0 settles it on a valid row).</summary>
        public void MoveBy(int delta)
        {
            EnsureData();
            if (visible.Count == 0) return;
            int i = visible.IndexOf(focused);
            if (i < 0) i = 0;
            SetFocused(visible[Math.Max(0, Math.Min(visible.Count - 1, i + delta))], true);
        }

        bool SetFocused(int handle, bool resetSelection, bool askLeave = false)
        {
            EnsureData();
            if (!IsValidHandle(handle)) return false;
            if (!visible.Contains(handle)) { MakeVisible(handle); SyncGrid(); }
            if (handle == focused) { SyncCurrentCell(); return true; }
            if (askLeave && BeforeLeaveRow != null && focused != Invalid)
            {
                var a = new RowAllowEventArgs(focused, true);
                BeforeLeaveRow(this, a);
                if (!a.Allow) { SyncCurrentCell(); return false; }
            }
            int prev = focused;
            focused = handle;
            RememberFocus();
            bool reselect = resetSelection && IsRowSelectMulti;
            if (reselect)
            {
                selected.Clear();
                if (handle >= 0) selected.Add(list[dataRows[handle]]);
                selectionAnchor = handle;
            }
            SyncPosition();
            SyncCurrentCell();
            host?.Invalidate();
            if (reselect) RaiseSelectionChanged(CollectionChangeAction.Refresh, Invalid);
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
            return true;
        }

        void SyncPosition()
        {
            if (currencyManager == null || focusedListIndex < 0 || focusedListIndex >= currencyManager.Count || currencyManager.Position == focusedListIndex) return;
            syncingPosition = true;
            try { currencyManager.Position = focusedListIndex; }
            finally { syncingPosition = false; }
        }

        internal void SyncCurrentCell()
        {
            if (host == null || host.ColumnCount == 0) return;
            int i = visible.IndexOf(focused);
            if (i < 0 || i >= host.RowCount) return;
            if (host.CurrentCell != null && host.CurrentCell.RowIndex == i) return;
            bool was = syncing;
            syncing = true;
            try
            {
                int col = host.CurrentCell != null ? host.CurrentCell.ColumnIndex : FirstShownColumn();
                if (col >= 0) host.CurrentCell = host[col, i];
            }
            catch (InvalidOperationException) { }
            finally { syncing = was; }
        }

        int FirstShownColumn()
        {
            for (int c = 0; c < host.ColumnCount; c++) if (host.Columns[c].Visible) return c;
            return -1;
        }

        bool IsMulti { get { return OptionsSelection.MultiSelect; } }
        bool IsCheckBoxSelect { get { return IsMulti && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect; } }
        /// <summary>
        /// MultiSelectMode CellSelect is treated here like RowSelect, so whole rows get selected.
        /// In that mode DevExpress selects single cells.
        /// </summary>
        bool IsRowSelectMulti { get { return IsMulti && !IsCheckBoxSelect; } }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        /// <summary>The handles of the selected rows; without multi-select, the focused row.</summary>
        public int[] GetSelectedRows()
        {
            EnsureData();
            if (!IsMulti) return focused != Invalid && IsValidHandle(focused) ? new[] { focused } : new int[0];
            var result = new List<int>();
            for (int h = 0; h < dataRows.Count; h++)
                if (selected.Contains(list[dataRows[h]])) result.Add(h);
            result.Sort();
            return result.ToArray();
        }

        internal bool IsRowSelected(int rowHandle)
        {
            EnsureData();
            if (!IsMulti) return rowHandle == focused;
            if (IsGroupRowCore(rowHandle))
            {
                var all = DataRowsOf(rowHandle).ToList();
                return all.Count > 0 && all.All(h => selected.Contains(list[dataRows[h]]));
            }
            return rowHandle >= 0 && rowHandle < dataRows.Count && selected.Contains(list[dataRows[rowHandle]]);
        }

        IEnumerable<int> DataRowsOf(int handle)
        {
            if (handle >= 0) { yield return handle; yield break; }
            if (!IsGroupRowCore(handle)) yield break;
            foreach (int c in groups[-handle - 1].Children)
                foreach (int h in DataRowsOf(c)) yield return h;
        }

        /// <summary>
        /// The only public call here that adds to the selection. DevExpress also offers
        /// UnselectRow, SelectRange and a public SelectAll; this view keeps its SelectAll private
        /// and reaches it through Ctrl+A and the check box header.
        /// </summary>
        public void SelectRow(int rowHandle) { SetSelected(rowHandle, true); }

        void SetSelected(int rowHandle, bool select)
        {
            EnsureData();
            if (!IsMulti || !IsValidHandle(rowHandle)) return;
            bool changed = false;
            foreach (int h in DataRowsOf(rowHandle))
                changed |= select ? selected.Add(list[dataRows[h]]) : selected.Remove(list[dataRows[h]]);
            if (!changed) return;
            host?.Invalidate();
            RaiseSelectionChanged(select ? CollectionChangeAction.Add : CollectionChangeAction.Remove, rowHandle);
        }

        public void ClearSelection()
        {
            if (selected.Count == 0) return;
            selected.Clear();
            host?.Invalidate();
            RaiseSelectionChanged(CollectionChangeAction.Refresh, Invalid);
        }

        void SelectAll()
        {
            EnsureData();
            if (!IsMulti) return;
            foreach (int li in dataRows) selected.Add(list[li]);
            host?.Invalidate();
            RaiseSelectionChanged(CollectionChangeAction.Refresh, Invalid);
        }

        void RaiseSelectionChanged(CollectionChangeAction action, int row)
        {
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(action, row));
        }
        #endregion

        #region sorting and filtering API
        internal ColumnSortOrder GetSortOrder(GridColumn column)
        {
            var s = SortInfo.Find(column);
            return s == null ? ColumnSortOrder.None : s.SortOrder;
        }

        internal void SetSortOrder(GridColumn column, ColumnSortOrder order)
        {
            var s = SortInfo.Find(column);
            if (order == ColumnSortOrder.None) { if (s != null) SortInfo.Remove(s); return; }
            if (s != null) { s.SortOrder = order; OnSortChanged(); }
            else SortInfo.Add(new GridColumnSortInfo(column, order));
        }

        public void ClearColumnsFilter()
        {
            bool any = autoFilter.Count > 0;
            autoFilter.Clear();
            if (GridControl != null) foreach (Control c in GridControl.FilterRowPanel.Controls) c.Text = "";
            autoFilter.Clear();
            foreach (GridColumn c in Columns)
                if (!c.FilterInfo.IsEmpty) { c.FilterInfo = ColumnFilterInfo.Empty; any = true; }
            if (any) OnFilterChanged();
        }

        internal bool CanFilter(GridColumn column)
        {
            return OptionsCustomization.AllowFilter && OptionsFilter.AllowFilterEditor && column.OptionsFilter.AllowFilter;
        }

        /// <summary>The filter editor of a column (raises FilterEditorCreated): the value the column must equal.</summary>
        internal void ShowFilterEditor(GridColumn column)
        {
            // DevExpress opens a filter builder for any criteria over all columns. This stub opens
            // a small dialog with one editor instead. OK with a value sets an equals filter on
            // this column, OK with an empty value or the Очистить button removes the filter, and
            // Отмена leaves it as it was.
            var fc = new FilterControl();
            var e = new FilterControlEventArgs(fc);
            FilterEditorCreated?.Invoke(this, e);
            if (!e.ShowFilterEditor) return;
            var item = fc.GetValueEditor(column.FieldName) ?? column.ColumnEdit ?? new RepositoryItemTextEdit();
            using (var form = new Form { Text = column.Caption, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false, MinimizeBox = false, MaximizeBox = false, ClientSize = new Size(320, 80) })
            {
                var label = new Label { Text = (column.Caption ?? column.FieldName) + " =", Location = new Point(8, 12), AutoSize = true };
                var editor = item.CreateEditor();
                editor.SetBounds(120, 8, 190, 22);
                var current = column.FilterInfo.FilterCriteria as DevExpress.Data.Filtering.BinaryOperator;
                if (current != null) editor.EditValue = current.Value;
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(74, 46), Width = 75 };
                var clear = new Button { Text = "Очистить", DialogResult = DialogResult.Ignore, Location = new Point(155, 46), Width = 75 };
                var cancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel, Location = new Point(236, 46), Width = 75 };
                form.Controls.AddRange(new Control[] { label, editor, ok, clear, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                var result = form.ShowDialog(GridControl?.FindForm());
                if (result == DialogResult.Ignore || (result == DialogResult.OK && editor.EditValue == null)) column.ClearFilter();
                else if (result == DialogResult.OK) column.FilterInfo = new ColumnFilterInfo(new DevExpress.Data.Filtering.BinaryOperator(column.FieldName, editor.EditValue));
            }
        }

        internal void SetAutoFilterText(GridColumn column, string text)
        {
            if (string.IsNullOrEmpty(text)) autoFilter.Remove(column); else autoFilter[column] = text;
            OnFilterChanged();
        }

        void UserSort(GridColumn column)
        {
            // A header click sorts by this column alone and keeps only the grouping entries.
            // Shift-click, which adds a sort column in DevExpress, and Ctrl-click, which clears
            // one, both act as a plain click here. Example: sorted by A, a click on B gives B
            // ascending and a second click gives B descending. Clicking a grouping column only
            // flips that group's order.
            if (!OptionsCustomization.AllowSort || column.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            var order = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            var keep = SortInfo.Take(GroupCount).ToList();
            var g = keep.FirstOrDefault(k => k.Column == column);
            if (g != null) { g.SortOrder = order; OnSortChanged(); Layout?.Invoke(this, EventArgs.Empty); return; }
            initCount++;
            try
            {
                SortInfo.Clear();
                SortInfo.AddRange(keep.Concat(new[] { new GridColumnSortInfo(column, order) }).ToArray());
            }
            finally { initCount--; }
            OnSortChanged();
            Layout?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region layout
        /// <summary>Writes the column layout (visibility, order, widths, sorting, grouping) as XML.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            // The XML written here has a GridLayout root with Column and Sort elements. It is not
            // the DevExpress layout format, so a layout saved by either one does not load into the
            // other; RestoreLayoutFromStream returns quietly on any other root. Appearances and
            // the OptionsLayout settings are never stored.
            var settings = new XmlWriterSettings { Indent = true, CloseOutput = false };
            using (var w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartElement("GridLayout");
                w.WriteAttributeString("GroupCount", GroupCount.ToString(CultureInfo.InvariantCulture));
                foreach (GridColumn c in Columns)
                {
                    w.WriteStartElement("Column");
                    w.WriteAttributeString("Name", string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name);
                    w.WriteAttributeString("VisibleIndex", c.VisibleIndex.ToString(CultureInfo.InvariantCulture));
                    w.WriteAttributeString("Width", c.Width.ToString(CultureInfo.InvariantCulture));
                    w.WriteAttributeString("Filter", c.FilterInfo.FilterString);
                    w.WriteEndElement();
                }
                foreach (var s in SortInfo)
                {
                    w.WriteStartElement("Sort");
                    w.WriteAttributeString("Column", string.IsNullOrEmpty(s.Column.Name) ? s.Column.FieldName : s.Column.Name);
                    w.WriteAttributeString("Order", s.SortOrder.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        public void RestoreLayoutFromStream(Stream stream)
        {
            var doc = new XmlDocument();
            try { doc.Load(stream); } catch (XmlException) { return; }
            var root = doc.DocumentElement;
            if (root == null || root.Name != "GridLayout") return;
            initCount++;
            try
            {
                Func<string, GridColumn> find = n => Columns.Cast<GridColumn>().FirstOrDefault(c => (string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name) == n);
                foreach (XmlElement e in root.GetElementsByTagName("Column"))
                {
                    var c = find(e.GetAttribute("Name"));
                    if (c == null) continue;
                    c.VisibleIndex = int.Parse(e.GetAttribute("VisibleIndex"), CultureInfo.InvariantCulture);
                    c.Width = int.Parse(e.GetAttribute("Width"), CultureInfo.InvariantCulture);
                    string f = e.GetAttribute("Filter");
                    try { c.FilterInfo = string.IsNullOrEmpty(f) ? ColumnFilterInfo.Empty : new ColumnFilterInfo(f); } catch (FormatException) { }
                }
                var sorts = new List<GridColumnSortInfo>();
                foreach (XmlElement e in root.GetElementsByTagName("Sort"))
                {
                    var c = find(e.GetAttribute("Column"));
                    ColumnSortOrder o;
                    if (c != null && Enum.TryParse(e.GetAttribute("Order"), out o)) sorts.Add(new GridColumnSortInfo(c, o));
                }
                SortInfo.Clear();
                SortInfo.AddRange(sorts.ToArray());
                groupCount = int.Parse(root.GetAttribute("GroupCount"), CultureInfo.InvariantCulture);
            }
            finally { initCount--; }
            groupingChanged = true;
            columnsDirty = true;
            dirty = true;
            SyncGrid();
        }

        internal int NextVisibleIndex()
        {
            int max = -1;
            foreach (GridColumn c in Columns) max = Math.Max(max, c.VisibleIndex);
            return max + 1;
        }

        /// <summary>The columns shown, left to right.</summary>
        protected internal virtual List<GridColumn> GetShownColumns()
        {
            var groupColumns = OptionsView.ShowGroupedColumns ? new List<GridColumn>() : SortInfo.Take(GroupCount).Select(s => s.Column).ToList();
            return Columns.Cast<GridColumn>().Where(c => c.Visible && !groupColumns.Contains(c))
                .OrderBy(c => c.VisibleIndex).ThenBy(c => c.AbsoluteIndex).ToList();
        }

        internal int GetShownWidth(GridColumn column)
        {
            int i = HostColumnIndex(column);
            return i >= 0 ? host.Columns[i].Width : column.Width;
        }

        int HostColumnIndex(GridColumn column)
        {
            if (host == null || column == null) return -1;
            for (int i = 0; i < host.ColumnCount; i++) if (host.Columns[i].Tag == column) return i;
            return -1;
        }

        GridColumn HostColumn(int index)
        {
            return host != null && index >= 0 && index < host.ColumnCount ? host.Columns[index].Tag as GridColumn : null;
        }

        internal void BestFit(GridColumn column)
        {
            EnsureData();
            var font = GridControl?.Font ?? Control.DefaultFont;
            int w = TextRenderer.MeasureText(column.Caption ?? "", font).Width + 16;
            // Only the caption and the first 500 data rows, in their current order, are measured
            // here; group rows are skipped. DevExpress BestFit measures up to
            // OptionsView.BestFitMaxRowCount rows, which by default means every row.
            foreach (int h in dataRows.Take(500))
                w = Math.Max(w, TextRenderer.MeasureText(GetRowCellDisplayText(h, column), font).Width + 10);
            column.Width = w;
        }
        #endregion

        #region showing in the DataGridView
        string OptionsSignature()
        {
            return string.Join("|", IsCheckBoxSelect, OptionsView.ShowColumnHeaders, OptionsView.ShowFooter, OptionsView.ShowAutoFilterRow, OptionsView.ColumnAutoWidth,
                OptionsBehavior.Editable, OptionsSelection.ShowCheckBoxSelectorInColumnHeader, RowHeight, ColumnPanelRowHeight, HasPreview,
                OptionsView.ShowIndicator, OptionsView.ShowHorizontalLines, OptionsView.ShowGroupedColumns,
                // A shown column that changes its editor, field or binding (a view switched between editing and
                // showing), or whose member turns out a yes/no one (columns added before the rows), gets the cell
                // kind that now fits it.
                string.Join(",", shownColumns.Select(c => c.ColumnEdit?.GetType().Name + c.FieldName + c.UnboundType + GridEditors.IsCheck(c, Props))));
        }

        internal void SyncGrid()
        {
            if (host == null || initCount > 0 || GridControl == null || GridControl.MainView != this) return;
            EnsureData();
            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
            if (OptionsSignature() != optionsSignature) columnsDirty = true;
            bool was = syncing;
            syncing = true;
            try
            {
                if (columnsDirty) RebuildColumns();
                int count = host.ColumnCount == 0 ? 0 : visible.Count;
                if (host.RowCount != count)
                {
                    if (count == 0) host.Rows.Clear();
                    else host.RowCount = count;
                }
                if (HasPreview && GroupCount > 0)
                {
                    // Group rows have no preview line under them.
                    int divider = host.RowTemplate.DividerHeight;
                    for (int i = 0; i < count; i++)
                    {
                        var row = host.Rows[i];
                        bool group = visible[i] < 0;
                        if (group == (row.DividerHeight == 0)) continue;
                        row.DividerHeight = group ? 0 : divider;
                        row.Height = host.RowTemplate.Height - (group ? divider : 0);
                    }
                }
                host.Invalidate();
            }
            finally { syncing = was; }
            SyncCurrentCell();
            UpdateFooter();
            // Raised once the grid is shown, so a handler its owner attaches after loading the rows runs too.
            if (host.IsHandleCreated && (lastRowCount != visible.Count || dataReset))
            {
                lastRowCount = visible.Count;
                dataReset = false;
                RowCountChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Creates a visible column for every property of the rows.</summary>
        void PopulateColumns()
        {
            int i = 0;
            foreach (PropertyDescriptor pd in Props)
                if (pd.IsBrowsable) Columns.Add(new GridColumn { FieldName = pd.Name, Name = "col" + pd.Name, Caption = pd.DisplayName, VisibleIndex = i++ });
        }

        void RebuildColumns()
        {
            columnsDirty = false;
            shownColumns = GetShownColumns();
            optionsSignature = OptionsSignature();
            var grid = GridControl;
            host.Columns.Clear();
            host.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            host.AllowUserToOrderColumns = true;
            host.RowHeadersVisible = OptionsView.ShowIndicator;
            host.RowHeadersWidth = 24;
            host.CellBorderStyle = OptionsView.ShowHorizontalLines != DefaultBoolean.False ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.SingleVertical;
            if (Appearance.HeaderPanel.Options.UseFont) host.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            if (ColumnPanelRowHeight > 0) host.ColumnHeadersHeight = ColumnPanelRowHeight;
            // The preview line is always one font line plus 4 pixels high here, because
            // AutoCalcPreviewLineCount is never read. DevExpress can size the preview to fit its
            // text.
            int divider = HasPreview ? host.Font.Height + 4 : 0;
            host.RowTemplate.DividerHeight = 0;
            host.RowTemplate.Height = (RowHeight > 0 ? RowHeight : Math.Max(20, host.Font.Height + 7)) + divider;
            host.RowTemplate.DividerHeight = divider;
            host.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            host.ScrollBars = OptionsView.ColumnAutoWidth ? ScrollBars.Vertical : ScrollBars.Both;
            host.Font = Appearance.Row.Options.UseFont && Appearance.Row.Font != null ? Appearance.Row.Font : grid.Font;
            if (IsCheckBoxSelect)
            {
                var sel = new DataGridViewCheckBoxColumn { Name = "", HeaderText = "", Width = 26, ReadOnly = true, FillWeight = 1, Resizable = DataGridViewTriState.False, SortMode = DataGridViewColumnSortMode.NotSortable };
                sel.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                sel.Frozen = true;
                host.Columns.Add(sel);
            }
            foreach (var c in shownColumns)
            {
                DataGridViewColumn dc;
                if (GridEditors.IsCheck(c, Props)) dc = new DataGridViewCheckBoxColumn();
                else if (c.ColumnEdit is RepositoryItemPictureEdit) dc = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                else dc = new DataGridViewTextBoxColumn();
                dc.Tag = c;
                dc.Name = c.Name;
                dc.HeaderText = c.OptionsColumn.ShowCaption ? c.Caption : "";
                dc.ToolTipText = c.ToolTip ?? "";
                dc.MinimumWidth = Math.Max(2, c.MinWidth);
                dc.Width = Math.Max(dc.MinimumWidth, c.Width);
                dc.FillWeight = Math.Max(1, c.Width);
                if (c.OptionsColumn.FixedWidth) dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dc.Resizable = c.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
                dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                // Image combo box and lookup cells are never edited in place here. A left click on
                // such a cell in the focused row lists the editor's items in a context menu
                // (ShowValueList), whereas DevExpress opens the editor's dropdown inside the cell.
                dc.ReadOnly = !IsEditable(c) || dc is DataGridViewCheckBoxColumn || c.ColumnEdit is RepositoryItemImageComboBox || c.ColumnEdit is RepositoryItemLookUpEditBase;
                var h = c.AppearanceCell.TextOptions.HAlignment;
                if (c.AppearanceCell.Options.UseTextOptions && h != HorzAlignment.Default) dc.DefaultCellStyle.Alignment = GridEditors.ToAlignment(h);
                if (Wraps(c)) dc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                var hh = Appearance.HeaderPanel.TextOptions.HAlignment;
                if (Appearance.HeaderPanel.Options.UseTextOptions && hh != HorzAlignment.Default) dc.HeaderCell.Style.Alignment = GridEditors.ToAlignment(hh);
                host.Columns.Add(dc);
                var so = c.SortOrder;
                dc.HeaderCell.SortGlyphDirection = so == ColumnSortOrder.Ascending ? SortOrder.Ascending : so == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
            }
            grid.FooterPanel.Visible = OptionsView.ShowFooter;
            grid.BandPanel.Visible = HasBands;
            BuildFilterRow();
        }

        bool IsEditable(GridColumn c)
        {
            return OptionsBehavior.Editable && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly;
        }

        int HandleAt(int rowIndex) { return rowIndex >= 0 && rowIndex < visible.Count ? visible[rowIndex] : Invalid; }
        public int GetVisibleRowHandle(int rowVisibleIndex) { EnsureData(); return HandleAt(rowVisibleIndex); }

        void Host_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            EnsureData();
            int handle = HandleAt(e.RowIndex);
            var column = HostColumn(e.ColumnIndex);
            if (column == null) { e.Value = IsRowSelected(handle); return; }
            if (handle < 0) { e.Value = host.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn ? (object)false : host.Columns[e.ColumnIndex] is DataGridViewImageColumn ? null : ""; return; }
            int li = dataRows[handle];
            object value = GetListValue(li, column);
            if (host.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) e.Value = GridEditors.ToBool(column.ColumnEdit, value);
            else if (host.Columns[e.ColumnIndex] is DataGridViewImageColumn) e.Value = GridEditors.ToImage(value);
            else e.Value = GetDisplayText(li, column, value);
        }

        void Host_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            int handle = HandleAt(e.RowIndex);
            var column = HostColumn(e.ColumnIndex);
            if (column == null || handle < 0) return;
            object value = e.Value;
            var check = column.ColumnEdit as RepositoryItemCheckEdit;
            if (check != null && value is bool) value = check.GetValue((bool)value ? CheckState.Checked : CheckState.Unchecked);
            else if (value is string && column.ColumnEdit != null) value = column.ColumnEdit.RaiseParseEditValue(value);
            SetCellValue(handle, column, value);
        }

        /// <summary>Posts an edited value: CellValueChanging, then the property (or the unbound column's handler) takes it.</summary>
        void SetCellValue(int handle, GridColumn column, object value)
        {
            int li = dataRows[handle];
            object row = list[li];
            if (column.IsUnbound)
            {
                var type = column.UnboundType == UnboundColumnType.Integer ? typeof(int) : column.UnboundType == UnboundColumnType.Decimal ? typeof(decimal)
                    : column.UnboundType == UnboundColumnType.DateTime ? typeof(DateTime?) : column.UnboundType == UnboundColumnType.Boolean ? typeof(bool)
                    : column.UnboundType == UnboundColumnType.String ? typeof(string) : null;
                try { if (type != null) value = GridEditors.Convert(value, type); }
                catch (Exception) { return; }
                // Raised once per post, after the value is converted and just before it is written
                // (the bound branch below does the same). DevExpress raises CellValueChanging as
                // the editor's value changes and raises CellValueChanged after posting; this view
                // has no CellValueChanged event.
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(handle, column, value));
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, li, row, value, false));
            }
            else
            {
                PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(column.FieldName, false);
                if (pd == null || pd.IsReadOnly) return;
                try { value = GridEditors.Convert(value, pd.PropertyType); }
                catch (Exception) { return; }
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(handle, column, value));
                pd.SetValue(row, value);
            }
            RefreshRow(handle);
        }

        /// <summary>An editable cell whose editor picks from a list (image combo box, lookup) shows that list to choose from.</summary>
        bool ShowValueList(int handle, GridColumn column, Point gridPoint)
        {
            if (handle < 0 || column == null || !IsEditable(column)) return false;
            var strip = new ContextMenuStrip();
            var combo = column.ColumnEdit as RepositoryItemImageComboBox;
            var lookup = column.ColumnEdit as RepositoryItemLookUpEditBase;
            if (combo != null)
                foreach (ImageComboBoxItem item in combo.Items)
                {
                    var v = item.Value;
                    strip.Items.Add(item.Description, DevExpress.Utils.ImageCollection.GetImageListImage(combo.SmallImages, item.ImageIndex), (s, e) => SetCellValue(handle, column, v));
                }
            else if (lookup != null)
                foreach (object r in lookup.GetRows())
                {
                    var v = lookup.GetKeyValue(r);
                    strip.Items.Add(System.Convert.ToString(lookup.GetDisplayValue(r)), null, (s, e) => SetCellValue(handle, column, v));
                }
            else { strip.Dispose(); return false; }
            strip.Closed += (s, e) => GridControl.BeginInvoke((Action)strip.Dispose);
            strip.Show(GridControl, gridPoint);
            return true;
        }

        void Host_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (host.IsCurrentCellDirty && host.CurrentCell is DataGridViewCheckBoxCell) host.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>A click (or Space) on an editable check cell flips its value.</summary>
        bool ToggleCheck(int handle, GridColumn column)
        {
            int c = HostColumnIndex(column);
            if (handle < 0 || c < 0 || !(host.Columns[c] is DataGridViewCheckBoxColumn) || !IsEditable(column)) return false;
            bool value = !GridEditors.ToBool(column.ColumnEdit, GetRowCellValue(handle, column));
            var check = column.ColumnEdit as RepositoryItemCheckEdit;
            SetCellValue(handle, column, check != null ? check.GetValue(value ? CheckState.Checked : CheckState.Unchecked) : value);
            return true;
        }

        void Host_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (HandleAt(e.RowIndex) < 0 || HostColumn(e.ColumnIndex) == null) { e.Cancel = true; return; }
            var a = new CancelEventArgs();
            ShowingEditor?.Invoke(this, a);
            e.Cancel = a.Cancel;
        }

        /// <summary>The appearance of a data or group row cell: row, even/odd, column, RowStyle, focus/selection, RowCellStyle.</summary>
        AppearanceObject CellAppearance(int handle, GridColumn column, int rowIndex)
        {
            var a = new AppearanceObject();
            var font = host.Font;
            a.BackColor = SystemColors.Window;
            a.ForeColor = SystemColors.WindowText;
            a.Font = font;
            Merge(a, Appearance.Row);
            if (handle < 0) a.BackColor = Color.FromArgb(235, 236, 239);
            else if (rowIndex % 2 == 1 && OptionsView.EnableAppearanceOddRow) a.BackColor = Color.FromArgb(240, 246, 252);
            if (column != null) Merge(a, column.AppearanceCell);
            bool high = false;
            if (RowStyle != null)
            {
                var rs = new RowStyleEventArgs(handle, a);
                RowStyle(this, rs);
                high = rs.HighPriority;
            }
            if (!high)
            {
                bool hasFocus = host.ContainsFocus;
                if (handle == focused && OptionsSelection.EnableAppearanceFocusedRow && !IsCheckBoxSelect)
                {
                    if (!hasFocus && Appearance.HideSelectionRow.Options.UseBackColor) { a.BackColor = Appearance.HideSelectionRow.BackColor; }
                    else
                    {
                        a.BackColor = Color.FromArgb(190, 215, 245);
                        a.ForeColor = Color.Black;
                        Merge(a, Appearance.FocusedRow);
                    }
                }
                else if (IsMulti && handle >= 0 && IsRowSelected(handle))
                {
                    a.BackColor = Color.FromArgb(215, 230, 250);
                    a.ForeColor = Color.Black;
                    Merge(a, Appearance.SelectedRow);
                }
            }
            if (RowCellStyle != null && column != null && handle >= 0)
                RowCellStyle(this, new RowCellStyleEventArgs(handle, column, GetRowCellValue(handle, column), a));
            return a;
        }

        static void Merge(AppearanceObject to, AppearanceObject from)
        {
            if (from.Options.UseBackColor && !from.BackColor.IsEmpty) to.BackColor = from.BackColor;
            if (from.Options.UseForeColor && !from.ForeColor.IsEmpty) to.ForeColor = from.ForeColor;
            if (from.Options.UseFont && from.Font != null) to.Font = from.Font;
        }

        void Host_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            EnsureData();
            if (e.RowIndex < 0) return;
            int handle = HandleAt(e.RowIndex);
            var a = CellAppearance(handle, HostColumn(e.ColumnIndex), e.RowIndex);
            e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = a.BackColor;
            e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = a.ForeColor;
            if (a.Font != null) e.CellStyle.Font = a.Font;
        }

        GridObjectPainter HeaderPainter(DataGridViewCellPaintingEventArgs e)
        {
            return new GridObjectPainter(o =>
            {
                e.PaintBackground(e.ClipBounds, false);
                var info = o as GridColumnInfoArgs;
                if (info != null && info.InnerElements.Count > 0)
                    TextRenderer.DrawText(e.Graphics, info.Caption, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            });
        }

        void Host_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            EnsureData();
            var column = HostColumn(e.ColumnIndex);
            if (e.RowIndex < 0)
            {
                if (column != null && CustomDrawColumnHeader != null)
                {
                    var info = new GridColumnInfoArgs { Column = column, Bounds = e.CellBounds, Caption = column.Caption };
                    info.InnerElements.Add(column.Caption);
                    var a = new ColumnHeaderCustomDrawEventArgs(e.Graphics, e.CellBounds, HeaderAppearance(), column, info, HeaderPainter(e));
                    CustomDrawColumnHeader(this, a);
                    e.Handled = a.Handled;
                }
                else if (column == null && IsCheckBoxSelect && OptionsSelection.ShowCheckBoxSelectorInColumnHeader != DefaultBoolean.False)
                {
                    e.PaintBackground(e.ClipBounds, false);
                    EnsureData();
                    bool all = dataRows.Count > 0 && dataRows.All(li => selected.Contains(list[li]));
                    var r = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13);
                    ControlPaint.DrawCheckBox(e.Graphics, r, (all ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat);
                    e.Handled = true;
                }
                return;
            }
            int handle = HandleAt(e.RowIndex);
            if (handle < 0)
            {
                e.PaintBackground(e.ClipBounds, false);
                e.Handled = true;
                return;
            }
            if (column == null) return;
            object value = GetRowCellValue(handle, column);
            string text = e.FormattedValue as string;
            if (CustomDrawCell != null)
            {
                // The background is drawn first, as a handler that takes over often draws only text.
                e.PaintBackground(e.ClipBounds, true);
                var a = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
                var args = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, a, handle, column, value, text);
                CustomDrawCell(this, args);
                if (args.Handled) { e.Handled = true; return; }
                // After an unhandled CustomDrawCell, only a changed text, back colour or fore
                // colour is drawn. A font the handler sets on e.Appearance is ignored here, unlike
                // DevExpress, which paints with the whole changed appearance.
                if (args.DisplayText != text || a.BackColor != e.CellStyle.BackColor || a.ForeColor != e.CellStyle.ForeColor)
                {
                    e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = a.BackColor;
                    e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = a.ForeColor;
                    PaintTextCell(e, null, args.DisplayText);
                    return;
                }
            }
            Image image = GridEditors.GetItemImage(column.ColumnEdit, value);
            if (image != null) PaintTextCell(e, image, text);
        }

        static void PaintTextCell(DataGridViewCellPaintingEventArgs e, Image image, string text)
        {
            e.PaintBackground(e.ClipBounds, false);
            var r = e.CellBounds;
            int x = r.X + 2;
            if (image != null)
            {
                int size = Math.Min(image.Height, r.Height - 2);
                int w = image.Height == 0 ? size : image.Width * size / image.Height;
                e.Graphics.DrawImage(image, new Rectangle(x, r.Y + (r.Height - size) / 2, w, size));
                x += w + 3;
            }
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            var align = e.CellStyle.Alignment;
            if (align == DataGridViewContentAlignment.MiddleRight || align == DataGridViewContentAlignment.TopRight || align == DataGridViewContentAlignment.BottomRight) flags |= TextFormatFlags.Right;
            else if (align == DataGridViewContentAlignment.MiddleCenter || align == DataGridViewContentAlignment.TopCenter || align == DataGridViewContentAlignment.BottomCenter) flags |= TextFormatFlags.HorizontalCenter;
            TextRenderer.DrawText(e.Graphics, text ?? "", e.CellStyle.Font, new Rectangle(x, r.Y, r.Right - x - 2, r.Height), e.CellStyle.ForeColor, flags);
            e.Handled = true;
        }

        AppearanceObject HeaderAppearance()
        {
            var a = new AppearanceObject { BackColor = SystemColors.Control, ForeColor = SystemColors.ControlText, Font = host.ColumnHeadersDefaultCellStyle.Font ?? host.Font };
            Merge(a, Appearance.HeaderPanel);
            return a;
        }

        bool HasPreview { get { return OptionsView.ShowPreview && !string.IsNullOrEmpty(PreviewFieldName); } }

        /// <summary>The preview text of a data row, drawn in the space under its cells.</summary>
        void DrawPreview(DataGridViewRowPostPaintEventArgs e, int handle)
        {
            int h = host.Rows[e.RowIndex].DividerHeight;
            if (h <= 0) return;
            object value = GetListValue(dataRows[handle], PreviewFieldName);
            var r = new Rectangle(e.RowBounds.X + Math.Max(0, PreviewIndent) + 4, e.RowBounds.Bottom - h, host.DisplayRectangle.Width - Math.Max(0, PreviewIndent) - 8, h);
            var a = CellAppearance(handle, null, e.RowIndex);
            using (var brush = new SolidBrush(a.BackColor)) e.Graphics.FillRectangle(brush, new Rectangle(e.RowBounds.X, r.Y, host.DisplayRectangle.Width, h));
            var color = Appearance.Preview.Options.UseForeColor ? Appearance.Preview.ForeColor : Color.SteelBlue;
            TextRenderer.DrawText(e.Graphics, System.Convert.ToString(value), host.Font, r, color, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }

        void Host_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            EnsureData();
            int handle = HandleAt(e.RowIndex);
            if (handle >= 0 && HasPreview) DrawPreview(e, handle);
            if (!IsGroupRowCore(handle)) return;
            var g = groups[-handle - 1];
            var bounds = new Rectangle(e.RowBounds.X, e.RowBounds.Y, host.DisplayRectangle.Width, e.RowBounds.Height);
            var info = new GridGroupRowInfo
            {
                RowHandle = handle, Column = g.Column, EditValue = g.Value, Bounds = bounds, Level = g.Level, IsExpanded = expanded[g.Key],
                GroupText = (g.Column.Caption ?? g.Column.FieldName) + ": " + g.Text
            };
            var a = CellAppearance(handle, null, e.RowIndex);
            Action<object> draw = o => DrawGroupRow(e.Graphics, (GridGroupRowInfo)o, a);
            if (CustomDrawGroupRow != null)
            {
                var args = new RowObjectCustomDrawEventArgs(e.Graphics, bounds, a, handle, info, new GridObjectPainter(draw));
                CustomDrawGroupRow(this, args);
                if (args.Handled) return;
            }
            draw(info);
        }

        void DrawGroupRow(Graphics g, GridGroupRowInfo info, AppearanceObject a)
        {
            var b = info.Bounds;
            using (var brush = new SolidBrush(a.BackColor)) g.FillRectangle(brush, b);
            int x = b.X + 4 + info.Level * 16;
            var box = new Rectangle(x, b.Y + (b.Height - 9) / 2, 9, 9);
            g.DrawRectangle(Pens.Gray, box);
            g.DrawLine(Pens.Black, box.X + 2, box.Y + 4, box.Right - 2, box.Y + 4);
            if (!info.IsExpanded) g.DrawLine(Pens.Black, box.X + 4, box.Y + 2, box.X + 4, box.Bottom - 2);
            x += 14;
            if (IsCheckBoxSelect && OptionsSelection.ShowCheckBoxSelectorInGroupRow != DefaultBoolean.False)
            {
                ControlPaint.DrawCheckBox(g, new Rectangle(x, b.Y + (b.Height - 13) / 2, 13, 13), (IsRowSelected(info.RowHandle) ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat);
                x += 17;
            }
            using (var bold = new Font(a.Font ?? host.Font, FontStyle.Bold))
                TextRenderer.DrawText(g, info.GroupText, bold, new Rectangle(x, b.Y, b.Right - x, b.Height), a.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
            g.DrawLine(SystemPens.ControlDark, b.X, b.Bottom - 1, b.Right, b.Bottom - 1);
        }

        void Host_Paint(object sender, PaintEventArgs e)
        {
            if (OptionsSignature() != optionsSignature) host.BeginInvoke((Action)SyncGrid);
            if (CustomDrawEmptyForeground == null || RowCount > 0) return;
            int top = host.ColumnHeadersVisible ? host.ColumnHeadersHeight : 0;
            var bounds = new Rectangle(0, top, host.ClientSize.Width, Math.Max(0, host.ClientSize.Height - top));
            var a = new AppearanceObject { Font = host.Font, ForeColor = SystemColors.GrayText, BackColor = host.BackgroundColor };
            CustomDrawEmptyForeground(this, new CustomDrawEventArgs(e.Graphics, bounds, a));
        }

        bool Wraps(GridColumn c)
        {
            var options = c.AppearanceCell.Options.UseTextOptions ? c.AppearanceCell : Appearance.Row.Options.UseTextOptions ? Appearance.Row : null;
            return options != null && options.TextOptions.WordWrap == WordWrap.Wrap;
        }

        /// <summary>Row heights: the wrapped text's height with RowAutoHeight, then CalcRowHeight.</summary>
        void Host_RowHeightInfoNeeded(object sender, DataGridViewRowHeightInfoNeededEventArgs e)
        {
            if (CalcRowHeight == null && !OptionsView.RowAutoHeight) return;
            EnsureData();
            int handle = HandleAt(e.RowIndex);
            if (handle < 0) return;
            int divider = host.RowTemplate.DividerHeight, height = e.Height - divider;
            if (OptionsView.RowAutoHeight)
                foreach (var c in shownColumns.Where(Wraps))
                {
                    int w = GetShownWidth(c) - 4;
                    if (w <= 0) continue;
                    string text = GetRowCellDisplayText(handle, c);
                    height = Math.Max(height, TextRenderer.MeasureText(text, host.Font, new Size(w, int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix).Height + 6);
                }
            if (CalcRowHeight != null)
            {
                var a = new RowHeightEventArgs(handle, height);
                CalcRowHeight(this, a);
                if (a.RowHeight > 0) height = a.RowHeight;
            }
            e.Height = Math.Max(height + divider, e.MinimumHeight);
        }

        /// <summary>A width the user drags is kept in the column and changes the layout.</summary>
        void Host_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            RepositionBars();
            var c = e.Column.Tag as GridColumn;
            if (syncing || c == null || Control.MouseButtons == MouseButtons.None) return;
            c.SetWidthQuiet(e.Column.Width);
            widthsChanged = true;
        }

        /// <summary>A column the user drags to another place takes that visible index.</summary>
        void Host_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (syncing || orderPending || Control.MouseButtons == MouseButtons.None) return;
            orderPending = true;
            host.BeginInvoke((Action)(() =>
            {
                orderPending = false;
                if (host == null) return;
                int i = 0;
                foreach (DataGridViewColumn dc in host.Columns.Cast<DataGridViewColumn>().OrderBy(x => x.DisplayIndex))
                {
                    var c = dc.Tag as GridColumn;
                    if (c != null) c.SetVisibleIndexQuiet(i++);
                }
                ColumnPositionChanged?.Invoke(this, EventArgs.Empty);
                Layout?.Invoke(this, EventArgs.Empty);
            }));
        }

        void Host_CurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || host.Rebinding || host.CurrentCell == null) return;
            int handle = HandleAt(host.CurrentCell.RowIndex);
            if (handle == Invalid || handle == focused) return;
            if (BeforeLeaveRow != null && focused != Invalid)
            {
                // The DataGridView has moved already: a refused leave puts its current row back.
                var a = new RowAllowEventArgs(focused, true);
                BeforeLeaveRow(this, a);
                if (!a.Allow) { host.BeginInvoke((Action)SyncCurrentCell); return; }
            }
            var keys = Control.ModifierKeys;
            if (IsRowSelectMulti && (keys & (Keys.Control | Keys.Shift)) != 0)
            {
                SetFocused(handle, false);
                if ((keys & Keys.Shift) != 0 && selectionAnchor != Invalid)
                {
                    int a = visible.IndexOf(selectionAnchor), b = visible.IndexOf(handle);
                    if (a >= 0 && b >= 0)
                    {
                        selected.Clear();
                        for (int i = Math.Min(a, b); i <= Math.Max(a, b); i++)
                            foreach (int h in DataRowsOf(visible[i])) selected.Add(list[dataRows[h]]);
                    }
                    host.Invalidate();
                    RaiseSelectionChanged(CollectionChangeAction.Refresh, Invalid);
                }
                else
                {
                    selectionAnchor = handle;
                    SetSelected(handle, !IsRowSelected(handle));
                }
            }
            else SetFocused(handle, true);
        }

        internal GridHitInfo CalcHitInfoCore(Point gridPoint)
        {
            var hi = new GridHitInfo { HitPoint = gridPoint };
            if (host == null) return hi;
            EnsureData();
            var p = new Point(gridPoint.X - host.Left, gridPoint.Y - host.Top);
            if (!host.ClientRectangle.Contains(p))
            {
                if (GridControl.FooterPanel.Visible && GridControl.FooterPanel.Bounds.Contains(gridPoint)) hi.HitTest = GridHitTest.Footer;
                return hi;
            }
            // The top-left header corner and the auto filter row give GridHitTest.None here.
            // DevExpress reports ColumnButton for the corner and a row cell with the auto filter
            // row's handle for the filter row. FilterPanel is never returned, and Footer only for
            // points outside the DataGridView.
            var t = host.HitTest(p.X, p.Y);
            switch (t.Type)
            {
                case DataGridViewHitTestType.Cell:
                    hi.RowHandle = HandleAt(t.RowIndex);
                    hi.Column = HostColumn(t.ColumnIndex);
                    hi.HitTest = IsGroupRowCore(hi.RowHandle) ? GridHitTest.GroupRow : hi.Column == null ? GridHitTest.Row : GridHitTest.RowCell;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    hi.RowHandle = HandleAt(t.RowIndex);
                    hi.HitTest = IsGroupRowCore(hi.RowHandle) ? GridHitTest.GroupRow : GridHitTest.RowIndicator;
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    hi.Column = HostColumn(t.ColumnIndex);
                    hi.HitTest = GridHitTest.Column;
                    break;
                case DataGridViewHitTestType.None:
                    int last = host.RowCount == 0 ? -1 : host.DisplayedRowCount(true) + Math.Max(0, host.FirstDisplayedScrollingRowIndex) - 1;
                    var lastRect = last >= 0 && last < host.RowCount ? host.GetRowDisplayRectangle(last, true) : Rectangle.Empty;
                    int top = host.ColumnHeadersVisible ? host.ColumnHeadersHeight : 0;
                    if (last >= 0 && p.Y < lastRect.Bottom && p.Y > top)
                    {
                        int row = host.HitTest(1, p.Y).RowIndex;
                        if (row >= 0) { hi.RowHandle = HandleAt(row); hi.HitTest = IsGroupRowCore(hi.RowHandle) ? GridHitTest.GroupRow : GridHitTest.Row; break; }
                    }
                    if (p.Y > top) hi.HitTest = GridHitTest.EmptyRow;
                    break;
            }
            return hi;
        }

        public GridHitInfo CalcHitInfo(Point point) { return CalcHitInfoCore(point); }

        public GridViewInfo GetViewInfo() { return new GridViewInfo(this); }

        internal List<GridRowInfo> GetShownRows()
        {
            var rows = new List<GridRowInfo>();
            if (host == null || host.RowCount == 0) return rows;
            int first = Math.Max(0, host.FirstDisplayedScrollingRowIndex);
            int n = host.DisplayedRowCount(true);
            for (int i = first; i < Math.Min(host.RowCount, first + n); i++)
            {
                var r = host.GetRowDisplayRectangle(i, false);
                r.Offset(host.Left, host.Top);
                rows.Add(new GridRowInfo { RowHandle = HandleAt(i), Bounds = r });
            }
            return rows;
        }

        internal GridCellInfo GetCellInfo(int handle, GridColumn column)
        {
            int row = VisibleIndexOf(handle), col = HostColumnIndex(column);
            if (row < 0 || col < 0) return null;
            var r = host.GetCellDisplayRectangle(col, row, false);
            r.Offset(host.Left, host.Top);
            return new GridCellInfo { RowHandle = handle, Column = column, Bounds = r, CellValue = GetRowCellValue(handle, column), ViewInfo = GridEditors.CreateViewInfo(column.ColumnEdit, GetRowCellValue(handle, column), r) };
        }

        internal bool IsVScrollVisible() { return host != null && host.VScrollVisible; }

        DXMouseEventArgs ToGridArgs(MouseEventArgs e)
        {
            return DXMouseEventArgs.GetMouseArgs(new MouseEventArgs(e.Button, e.Clicks, e.X + host.Left, e.Y + host.Top, e.Delta));
        }

        void Host_MouseDown(object sender, MouseEventArgs e)
        {
            var args = ToGridArgs(e);
            var hi = CalcHitInfoCore(args.Location);
            if (e.Button == MouseButtons.Right && hi.InRow) SetFocused(hi.RowHandle, !IsRowSelected(hi.RowHandle), true);
            if (e.Button == MouseButtons.Left && hi.InGroupRow)
            {
                SetFocused(hi.RowHandle, true, true);
                int level = GetRowLevel(hi.RowHandle);
                int x = e.X - (4 + level * 16);
                if (x >= 0 && x < 12) ToggleGroup(hi.RowHandle);
                else if (IsCheckBoxSelect && x >= 12 && x < 32) SetSelected(hi.RowHandle, !IsRowSelected(hi.RowHandle));
            }
            MouseDown?.Invoke(this, args);
        }

        void Host_MouseUp(object sender, MouseEventArgs e)
        {
            if (widthsChanged)
            {
                widthsChanged = false;
                Layout?.Invoke(this, EventArgs.Empty);
            }
            if (e.Button != MouseButtons.Right) return;
            var args = ToGridArgs(e);
            var hi = CalcHitInfoCore(args.Location);
            GridViewMenu menu = null;
            // Only a column header gets a built-in menu here, and EnableFooterMenu and
            // EnableGroupPanelMenu are never read. PopupMenuShowing therefore gets a null Menu for
            // the footer, which in DevExpress brings up a menu of summary types.
            if (hi.InColumn && OptionsMenu.EnableColumnMenu) menu = GridViewMenu.CreateColumnMenu(this, hi.Column);
            var pm = new PopupMenuShowingEventArgs(menu, hi, args.Location);
            PopupMenuShowing?.Invoke(this, pm);
            var gm = new GridMenuEventArgs(pm.Menu, hi, args.Location) { Allow = pm.Allow };
            ShowGridMenu?.Invoke(this, gm);
            if (gm.Allow && gm.Menu != null) gm.Menu.Show(GridControl, args.Location);
        }

        void Host_MouseClick(object sender, MouseEventArgs e)
        {
            var args = ToGridArgs(e);
            var hi = CalcHitInfoCore(args.Location);
            if (e.Button == MouseButtons.Left && hi.InRow && hi.RowHandle >= 0 && hi.Column == null && IsCheckBoxSelect)
                SetSelected(hi.RowHandle, !IsRowSelected(hi.RowHandle));
            if (e.Button == MouseButtons.Left && hi.HitTest == GridHitTest.Column)
            {
                if (hi.Column != null) UserSort(hi.Column);
                else if (IsCheckBoxSelect) { if (dataRows.All(li => selected.Contains(list[li]))) ClearSelection(); else SelectAll(); }
            }
            if (hi.InRowCell) RowCellClick?.Invoke(this, new RowCellClickEventArgs(args, hi.RowHandle, hi.Column, GetRowCellValue(hi.RowHandle, hi.Column)));
            if (e.Button == MouseButtons.Left && hi.InRowCell && !ToggleCheck(hi.RowHandle, hi.Column) && hi.RowHandle == focused) ShowValueList(hi.RowHandle, hi.Column, args.Location);
            if (hi.InRow) RowClick?.Invoke(this, new RowClickEventArgs(args, hi));
            Click?.Invoke(this, args);
        }

        void Host_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var args = ToGridArgs(e);
            var hi = CalcHitInfoCore(args.Location);
            if (e.Button == MouseButtons.Left && hi.InGroupRow)
            {
                int x = e.X - (4 + GetRowLevel(hi.RowHandle) * 16);
                if (x >= 12) ToggleGroup(hi.RowHandle);
            }
            else if (e.Button == MouseButtons.Left && hi.InRow && hi.RowHandle >= 0 && HasDetail) ShowDetail(hi.RowHandle);
            DoubleClick?.Invoke(this, args);
        }

        void Host_MouseMove(object sender, MouseEventArgs e) { MouseMove?.Invoke(this, ToGridArgs(e)); }
        void Host_MouseLeave(object sender, EventArgs e) { MouseLeave?.Invoke(this, e); }

        void Host_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Add || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Space) return;
            KeyDown?.Invoke(this, e);
            if (e.KeyCode == Keys.A && e.Control && IsMulti) { SelectAll(); e.Handled = true; }
        }

        /// <summary>Keys the DataGridView would use itself: they reach KeyDown first, then act on groups and check boxes.</summary>
        internal bool HandleKey(KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
            if (e.Handled) return true;
            if (IsGroupRowCore(focused))
            {
                var g = groups[-focused - 1];
                if ((e.KeyCode == Keys.Right || e.KeyCode == Keys.Add) && !expanded[g.Key]) { ToggleGroup(focused); return true; }
                if ((e.KeyCode == Keys.Left || e.KeyCode == Keys.Subtract) && expanded[g.Key]) { ToggleGroup(focused); return true; }
                if (e.KeyCode == Keys.Enter) { ToggleGroup(focused); return true; }
            }
            if (e.KeyCode == Keys.Space && host.CurrentCell != null && ToggleCheck(focused, HostColumn(host.CurrentCell.ColumnIndex))) return true;
            if (e.KeyCode == Keys.Space && IsCheckBoxSelect && focused != Invalid) { SetSelected(focused, !IsRowSelected(focused)); return true; }
            return false;
        }
        #endregion

        #region auto filter row and footer
        void BuildFilterRow()
        {
            var panel = GridControl.FilterRowPanel;
            panel.Controls.Clear();
            panel.Visible = OptionsView.ShowAutoFilterRow;
            if (!panel.Visible) return;
            foreach (var c in shownColumns)
            {
                // Every column gets a plain TextBox, matched against the text its cells show.
                // DevExpress puts the column's own kind of editor, such as a check box, lookup or
                // date editor, into the auto filter row.
                var box = new TextBox { Tag = c, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Enabled = c.OptionsFilter.AllowAutoFilter && c.OptionsFilter.AllowFilter && OptionsCustomization.AllowFilter };
                string text;
                if (autoFilter.TryGetValue(c, out text)) box.Text = text;
                var col = c;
                box.TextChanged += (s, e) => SetAutoFilterText(col, ((TextBox)s).Text);
                panel.Controls.Add(box);
            }
            panel.Height = panel.Controls.Count > 0 ? panel.Controls[0].PreferredSize.Height + 2 : 22;
            RepositionBars();
        }

        void RepositionBars()
        {
            if (host == null || GridControl == null) return;
            var panel = GridControl.FilterRowPanel;
            if (panel.Visible)
                foreach (Control box in panel.Controls)
                {
                    int i = HostColumnIndex((GridColumn)box.Tag);
                    var r = i >= 0 ? host.GetColumnDisplayRectangle(i, false) : Rectangle.Empty;
                    box.Visible = r.Width > 0;
                    if (box.Visible) box.SetBounds(r.X, 1, r.Width, panel.Height - 2);
                }
            UpdateFooter();
            if (GridControl.BandPanel.Visible) GridControl.BandPanel.Invalidate();
        }

        internal virtual bool HasBands { get { return false; } }

        /// <summary>The left and right edges of a shown column, in the grid control's coordinates (empty when scrolled out).</summary>
        internal Rectangle ColumnBounds(GridColumn column)
        {
            int i = HostColumnIndex(column);
            if (i < 0) return Rectangle.Empty;
            var r = host.GetColumnDisplayRectangle(i, false);
            r.Offset(host.Left, 0);
            return r;
        }

        void UpdateFooter() { if (GridControl != null && GridControl.FooterPanel.Visible) GridControl.FooterPanel.Invalidate(); }

        object Summary(GridColumn column, GridSummaryItem item)
        {
            EnsureData();
            var field = string.IsNullOrEmpty(item.FieldName) ? column.FieldName : item.FieldName;
            var values = dataRows.Select(li => GetListValue(li, field)).Where(v => v != null && !(v is DBNull)).ToList();
            if (item.SummaryType == SummaryItemType.Count) return dataRows.Count;
            if (values.Count == 0) return null;
            Func<object, decimal> num = v => v is TimeSpan ? (decimal)((TimeSpan)v).Ticks : System.Convert.ToDecimal(v, CultureInfo.InvariantCulture);
            try
            {
                bool ts = values[0] is TimeSpan;
                decimal r;
                switch (item.SummaryType)
                {
                    case SummaryItemType.Sum: r = values.Sum(num); break;
                    case SummaryItemType.Average: r = values.Average(num); break;
                    case SummaryItemType.Min: return values.Min();
                    case SummaryItemType.Max: return values.Max();
                    default: return null;
                }
                return ts ? (object)new TimeSpan((long)r) : r;
            }
            catch (Exception) { return null; }
        }

        void BandPanel_Paint(object sender, PaintEventArgs e)
        {
            if (host != null && HasBands) PaintBands(e.Graphics, ((Control)sender).ClientRectangle);
        }

        internal virtual void PaintBands(Graphics g, Rectangle bounds) { }

        void Footer_Paint(object sender, PaintEventArgs e)
        {
            if (host == null) return;
            var panel = (Panel)sender;
            e.Graphics.Clear(SystemColors.Control);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, panel.Width, 0);
            foreach (var c in shownColumns)
            {
                // Only the first item of a column's Summary collection is drawn in the footer.
                // DevExpress shows every item of the collection, one under another.
                var item = c.Summary.FirstOrDefault();
                if (item == null) continue;
                int i = HostColumnIndex(c);
                var r = i >= 0 ? host.GetColumnDisplayRectangle(i, false) : Rectangle.Empty;
                if (r.Width == 0) continue;
                var bounds = new Rectangle(r.X, 1, r.Width, panel.Height - 2);
                object value = Summary(c, item);
                string text = value == null ? "" : string.IsNullOrEmpty(item.DisplayFormat) ? GridEditors.Format(value, c.DisplayFormat) : string.Format(item.DisplayFormat, value);
                var info = new FooterCellInfoArgs { Value = value, DisplayText = text };
                var a = new AppearanceObject { Font = host.Font, ForeColor = SystemColors.ControlText, BackColor = SystemColors.Control };
                if (CustomDrawFooterCell != null)
                {
                    var args = new FooterCellCustomDrawEventArgs(e.Graphics, bounds, a, c, info);
                    CustomDrawFooterCell(this, args);
                    if (args.Handled) continue;
                }
                TextRenderer.DrawText(e.Graphics, info.DisplayText, a.Font, bounds, a.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right | TextFormatFlags.EndEllipsis);
            }
        }
        #endregion

        #region master-detail (shown plainly: a double-click on a master row opens its child rows)
        /// <summary>
        /// Details exist here only when MasterRowGetChildList has a handler, and a double-click
        /// hands the child list to GridDetailForm.Show. DevExpress also finds child lists on its
        /// own, such as DataSet relations, and shows them in nested views under the master row.
        /// </summary>
        bool HasDetail { get { return OptionsDetail.EnableMasterViewMode && MasterRowGetChildList != null; } }

        void ShowDetail(int handle)
        {
            var count = new MasterRowGetRelationCountEventArgs(handle) { RelationCount = 1 };
            MasterRowGetRelationCount?.Invoke(this, count);
            for (int r = 0; r < count.RelationCount; r++)
            {
                var empty = new MasterRowEmptyEventArgs(handle, r);
                MasterRowEmpty?.Invoke(this, empty);
                if (empty.IsEmpty) continue;
                var child = new MasterRowGetChildListEventArgs(handle, r);
                MasterRowGetChildList(this, child);
                if (child.ChildList == null) continue;
                var name = new MasterRowGetRelationNameEventArgs(handle, r);
                MasterRowGetRelationName?.Invoke(this, name);
                var level = new MasterRowGetLevelDefaultViewEventArgs(handle, r);
                MasterRowGetLevelDefaultView?.Invoke(this, level);
                GridDetailForm.Show(GridControl, name.RelationName, level.DefaultView, child.ChildList);
            }
        }
        #endregion

        #region printing
        /// <summary>Shows a print preview of the shown columns and rows.</summary>
        public void ShowPrintPreview()
        {
            EnsureData();
            var ps = new DevExpress.XtraPrinting.PrintingSystemBase();
            PrintInitialize?.Invoke(this, new PrintInitializeEventArgs(ps));
            new GridPrinting(this, ps).ShowPreview(GridControl?.FindForm());
        }

        internal List<int> PrintRows { get { EnsureData(); return visible.ToList(); } }
        internal List<GridColumn> PrintColumns { get { return GetShownColumns(); } }

        internal int PrintRowHeight(int handle, int height)
        {
            if (CalcRowHeight == null || handle < 0) return height;
            var a = new RowHeightEventArgs(handle, height);
            CalcRowHeight(this, a);
            return Math.Max(height, a.RowHeight);
        }

        internal string PrintText(int handle, GridColumn column)
        {
            if (IsGroupRowCore(handle)) { var g = groups[-handle - 1]; return (g.Column.Caption ?? g.Column.FieldName) + ": " + g.Text; }
            return GetRowCellDisplayText(handle, column);
        }
        #endregion
    }

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridViewAppearance
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
    }

    public class GridViewPrintAppearance
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class GridOptionsBehavior
    {
        public bool AutoExpandAllGroups { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool Editable { get; set; } = true;
        /// <summary>
        /// Never read by this view. In DevExpress, when this is true, Tab moves the focus out of
        /// the grid instead of to the next cell.
        /// </summary>
        public bool FocusLeaveOnTab { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        /// <summary>
        /// Never read: the user cannot group rows by dragging here at all. In DevExpress this
        /// allows dragging a header to the group panel.
        /// </summary>
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        /// <summary>
        /// Never read here. In DevExpress it shows tabs with the relation names above detail views.
        /// </summary>
        public bool ShowDetailTabs { get; set; } = true;
    }

    /// <summary>
    /// This view has no find panel, so the prompt is never shown. In DevExpress it appears in the
    /// empty find box.
    /// </summary>
    public class GridOptionsFind { public string FindNullPrompt { get; set; } }
    public class GridOptionsFilter { public bool AllowFilterEditor { get; set; } = true; }

    public class OptionsColumnLayout
    {
        /// <summary>
        /// Neither option is read: SaveLayoutToStream writes the same fields whatever they hold. In
        /// DevExpress these options add all column options or the appearances to the saved layout.
        /// </summary>
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
    }
    public class GridOptionsLayout { public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout(); }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsPrint { public bool PrintPreview { get; set; } }

    public class GridOptionsSelection
    {
        /// <summary>
        /// Never read: the focused cell looks like the rest of its row here. DevExpress paints the
        /// focused cell with Appearance.FocusedCell.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; } = DefaultBoolean.Default;
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        /// <summary>
        /// Never read: no panel showing the active filter appears under the rows here, as it does
        /// in DevExpress.
        /// </summary>
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupedColumns { get; set; }
        /// <summary>
        /// Never read: no group panel is drawn above the headers. In DevExpress the group panel is
        /// shown by default and groups rows by any column dragged onto it.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; } = DefaultBoolean.Default;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowPreview { get; set; }
        public DefaultBoolean ShowPreviewRowLines { get; set; } = DefaultBoolean.Default;
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            Appearance = appearance;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        /// <summary>When set, the style wins over the selected and focused row colours.</summary>
        public bool HighPriority { get; set; }
    }

    public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);
    public class RowHeightEventArgs : EventArgs
    {
        public RowHeightEventArgs(int rowHandle, int rowHeight) { RowHandle = rowHandle; RowHeight = rowHeight; }
        public int RowHandle { get; private set; }
        public int RowHeight { get; set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, GridHitInfo hitInfo) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            HitInfo = hitInfo;
            RowHandle = hitInfo.RowHandle;
        }
        public GridHitInfo HitInfo { get; private set; }
        public int RowHandle { get; private set; }
        /// <summary>
        /// Never read by the view, so a handler that sets it does not stop the click's own effects
        /// here. In DevExpress setting it cancels the grid's default handling of the click.
        /// </summary>
        public bool Handled { get; set; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void GridMenuEventHandler(object sender, GridMenuEventArgs e);
    public class GridMenuEventArgs : EventArgs
    {
        public GridMenuEventArgs(GridViewMenu menu, GridHitInfo hitInfo, Point point)
        {
            Menu = menu;
            HitInfo = hitInfo;
            Point = point;
        }
        public GridViewMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; private set; }
        /// <summary>Where the mouse is, in the grid control's client coordinates.</summary>
        public Point Point { get; private set; }
        public bool Allow { get; set; } = true;
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public class PopupMenuShowingEventArgs : GridMenuEventArgs
    {
        public PopupMenuShowingEventArgs(GridViewMenu menu, GridHitInfo hitInfo, Point point) : base(menu, hitInfo, point) { }
    }

    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);
    public class ColumnHeaderCustomDrawEventArgs : CustomDrawEventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, GridColumn column, GridColumnInfoArgs info, GridObjectPainter painter)
            : base(graphics, bounds, appearance)
        {
            Column = column;
            Info = info;
            Painter = painter;
        }
        public GridColumn Column { get; private set; }
        public GridColumnInfoArgs Info { get; private set; }
        public GridObjectPainter Painter { get; private set; }
    }

    /// <summary>A footer cell: the column's total and its text.</summary>
    public class FooterCellInfoArgs
    {
        public object Value { get; internal set; }
        public string DisplayText { get; set; }
    }

    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);
    public class FooterCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public FooterCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, GridColumn column, FooterCellInfoArgs info)
            : base(graphics, bounds, appearance)
        {
            Column = column;
            Info = info;
        }
        public GridColumn Column { get; private set; }
        public FooterCellInfoArgs Info { get; private set; }
    }

    public delegate void MasterRowEmptyEventHandler(object sender, MasterRowEmptyEventArgs e);
    public class MasterRowEmptyEventArgs : EventArgs
    {
        public MasterRowEmptyEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; private set; }
        public int RelationIndex { get; private set; }
        public bool IsEmpty { get; set; }
    }

    public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);
    public class MasterRowGetChildListEventArgs : EventArgs
    {
        public MasterRowGetChildListEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; private set; }
        public int RelationIndex { get; private set; }
        public IList ChildList { get; set; }
    }

    public delegate void MasterRowGetLevelDefaultViewEventHandler(object sender, MasterRowGetLevelDefaultViewEventArgs e);
    public class MasterRowGetLevelDefaultViewEventArgs : EventArgs
    {
        public MasterRowGetLevelDefaultViewEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; private set; }
        public int RelationIndex { get; private set; }
        public GridView DefaultView { get; set; }
    }

    public delegate void MasterRowGetRelationCountEventHandler(object sender, MasterRowGetRelationCountEventArgs e);
    public class MasterRowGetRelationCountEventArgs : EventArgs
    {
        public MasterRowGetRelationCountEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        public int RelationCount { get; set; }
    }

    public delegate void MasterRowGetRelationNameEventHandler(object sender, MasterRowGetRelationNameEventArgs e);
    public class MasterRowGetRelationNameEventArgs : EventArgs
    {
        public MasterRowGetRelationNameEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; private set; }
        public int RelationIndex { get; private set; }
        public string RelationName { get; set; }
    }
}
