// Stands in for DevExpress (DevExpress.XtraGrid.Columns): grid columns, their filters and sort entries.
// Written from the callers in the program and the reports; a column only describes what the view shows.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// This stub has only these five conditions; the DevExpress enum defines more, such as
    /// EndsWith.
    /// </summary>
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowCaption { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    public class ColumnImageOptions
    {
        public StringAlignment Alignment { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    /// <summary>The filter of one column: a condition on the row, or none.</summary>
    public class ColumnFilterInfo
    {
        internal static readonly ColumnFilterInfo Empty = new ColumnFilterInfo((CriteriaOperator)null);

        /// <summary>
        /// The string constructor below this one goes through BinaryOperator.Parse, so it takes a
        /// single "[Field] = value" condition and throws FormatException on text without '='.
        /// DevExpress instead parses its full criteria language there, with operators such as In,
        /// And and Or.
        /// </summary>
        public ColumnFilterInfo(CriteriaOperator filterCriteria) { FilterCriteria = filterCriteria; }
        /// <summary>A condition written as "[Field] = value".</summary>
        public ColumnFilterInfo(string filterString) : this(BinaryOperator.Parse(filterString)) { }

        internal CriteriaOperator FilterCriteria { get; private set; }
        internal string FilterString { get { return FilterCriteria == null ? "" : FilterCriteria.ToString(); } }
        internal bool IsEmpty { get { return FilterCriteria == null; } }
    }

    public class GridColumn : Component
    {
        internal GridView view;
        int visibleIndex = -1;
        int width = 75;
        ColumnFilterInfo filterInfo = ColumnFilterInfo.Empty;

        public GridColumn() { }

        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        // A column that changes its field, editor or binding is shown anew at once (a view switched between showing and editing).
        string fieldName = "";
        RepositoryItem columnEdit;
        UnboundColumnType unboundType = UnboundColumnType.Bound;
        public string FieldName { get { return fieldName; } set { if (fieldName == value) return; fieldName = value; view?.OnColumnsChanged(); } }
        public string ToolTip { get; set; }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                VisibleIndex = value ? (view == null ? 0 : view.NextVisibleIndex()) : -1;
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                if (value < -1) value = -1;
                if (visibleIndex == value) return;
                visibleIndex = value;
                view?.OnColumnsChanged();
            }
        }

        public int Width
        {
            get { return width; }
            set { if (width == value) return; width = Math.Max(value, MinWidth); view?.OnColumnsChanged(); }
        }
        public int MinWidth { get; set; } = 20;
        internal void SetWidthQuiet(int value) { width = value; }
        internal void SetVisibleIndexQuiet(int value) { visibleIndex = value; }
        /// <summary>The width the column takes on screen; 0 when hidden.</summary>
        public int VisibleWidth { get { return !Visible ? 0 : view == null ? width : view.GetShownWidth(this); } }
        public int AbsoluteIndex { get { return view == null ? -1 : view.Columns.IndexOf(this); } }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { if (columnEdit == value) return; columnEdit = value; view?.OnColumnsChanged(); } }
        public UnboundColumnType UnboundType { get { return unboundType; } set { if (unboundType == value) return; unboundType = value; view?.OnColumnsChanged(); } }
        public ColumnSortMode SortMode { get; set; } = ColumnSortMode.Default;
        public ColumnFilterMode FilterMode { get; set; } = ColumnFilterMode.Value;

        public ColumnSortOrder SortOrder
        {
            get { return view == null ? ColumnSortOrder.None : view.GetSortOrder(this); }
            set { view?.SetSortOrder(this, value); }
        }

        public ColumnFilterInfo FilterInfo
        {
            get { return filterInfo; }
            set
            {
                filterInfo = value ?? ColumnFilterInfo.Empty;
                view?.OnFilterChanged();
            }
        }
        public void ClearFilter() { FilterInfo = ColumnFilterInfo.Empty; }

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public StringAlignment ImageAlignment { get { return ImageOptions.Alignment; } set { ImageOptions.Alignment = value; } }
        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }
        public ColumnImageOptions ImageOptions { get; } = new ColumnImageOptions();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();

        /// <summary>Sizes the column to its widest shown text.</summary>
        public void BestFit() { view?.BestFit(this); }

        internal bool IsUnbound { get { return UnboundType != UnboundColumnType.Bound; } }
        public override string ToString() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }

        /// <summary>The column bound to the field (or so named), or null.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn c in this) if (c.FieldName == fieldName) return c;
                foreach (GridColumn c in this) if (c.Name == fieldName) return c;
                return null;
            }
        }

        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.view = view;
            view.OnColumnsChanged();
        }
        protected override void RemoveItem(int index)
        {
            this[index].view = null;
            base.RemoveItem(index);
            view.OnColumnsChanged();
        }
        protected override void ClearItems()
        {
            foreach (GridColumn c in this) c.view = null;
            base.ClearItems();
            view.OnColumnsChanged();
        }
    }

    /// <summary>One sort key of a view: a column and its order.</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }
        internal GridColumn Column { get; private set; }
        internal ColumnSortOrder SortOrder { get; set; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        readonly GridView view;
        internal GridColumnSortInfoCollection(GridView view) { this.view = view; }

        public void AddRange(GridColumnSortInfo[] items)
        {
            foreach (var i in items) Items.Add(i);
            view.OnSortChanged();
        }
        internal GridColumnSortInfo Find(GridColumn column)
        {
            foreach (var i in this) if (i.Column == column) return i;
            return null;
        }
        protected override void InsertItem(int index, GridColumnSortInfo item) { base.InsertItem(index, item); view.OnSortChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); view.OnSortChanged(); }
        protected override void ClearItems() { base.ClearItems(); view.OnSortChanged(); }
    }

    /// <summary>The columns a view sorts by, in order.</summary>
    public class GridColumnReadOnlyCollection : ReadOnlyCollection<GridColumn>
    {
        internal GridColumnReadOnlyCollection(IList<GridColumn> list) : base(list) { }
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }
}
