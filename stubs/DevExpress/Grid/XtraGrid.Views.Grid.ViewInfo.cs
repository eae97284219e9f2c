// Stands in for DevExpress (DevExpress.XtraGrid.Views.Grid.ViewInfo): hit-testing and the on-screen layout
// of a grid view, read from the DataGridView that shows it. Written from the callers in the program and the reports.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowCell, GroupRow, Column, ColumnButton, EmptyRow, RowIndicator, Footer, FilterPanel }
    public enum ScrollBarPresence { Calculate, Hidden, Visible }

    /// <summary>What lies under a point of the grid.</summary>
    public class GridHitInfo
    {
        public GridHitInfo() { RowHandle = GridControl.InvalidRowHandle; }
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        internal Point HitPoint { get; set; }
        public bool InRow { get { return HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.GroupRow || HitTest == GridHitTest.RowIndicator; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InGroupRow { get { return HitTest == GridHitTest.GroupRow; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
    }

    /// <summary>The text and column of a group row.</summary>
    public class GridGroupRowInfo
    {
        internal int RowHandle { get; set; }
        public GridColumn Column { get; internal set; }
        internal object EditValue { get; set; }
        public string GroupText { get; set; }
        internal Rectangle Bounds { get; set; }
        internal int Level { get; set; }
        internal bool IsExpanded { get; set; }
        public DevExpress.XtraGrid.Views.Base.GridObjectPainter Painter { get; internal set; }
    }

    /// <summary>A column header as drawn: its caption is the one inner element.</summary>
    public class GridColumnInfoArgs
    {
        internal GridColumn Column { get; set; }
        public Rectangle Bounds { get; internal set; }
        internal string Caption { get; set; }
        public List<object> InnerElements { get; } = new List<object>();
    }

    /// <summary>A shown cell.</summary>
    public class GridCellInfo
    {
        internal int RowHandle { get; set; }
        public GridColumn Column { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        internal object CellValue { get; set; }
        /// <summary>The layout of the cell's editor, when its editor provides one.</summary>
        public object ViewInfo { get; internal set; }
    }

    public class GridRowInfo
    {
        internal int RowHandle { get; set; }
        public Rectangle Bounds { get; internal set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class GridColumnsInfo
    {
        readonly GridView view;
        internal GridColumnsInfo(GridView view) { this.view = view; }
        public GridColumnInfoArgs this[GridColumn column]
        {
            get { var r = view.ColumnBounds(column); return r.Width > 0 ? new GridColumnInfoArgs { Column = column, Bounds = r } : null; }
        }
    }

    /// <summary>The on-screen layout of a grid view.</summary>
    public class GridViewInfo
    {
        readonly GridView view;
        internal GridViewInfo(GridView view)
        {
            this.view = view;
            PaintAppearance.Row.Font = view.GridControl?.Font ?? Control.DefaultFontValue;
            RowsInfo = view.GetShownRows();
        }

        public GridViewAppearances PaintAppearance { get; } = new GridViewAppearances();
        /// <summary>The rows shown now, top to bottom.</summary>
        public List<GridRowInfo> RowsInfo { get; private set; }
        /// <summary>The shown column headers, by column (null for one scrolled out).</summary>
        public GridColumnsInfo ColumnsInfo { get { return new GridColumnsInfo(view); } }
        public ScrollBarPresence VScrollBarPresence { get { return view.IsVScrollVisible() ? ScrollBarPresence.Visible : ScrollBarPresence.Hidden; } }

        public GridCellInfo GetGridCellInfo(GridHitInfo hitInfo)
        {
            if (hitInfo == null || !hitInfo.InRowCell) return null;
            return view.GetCellInfo(hitInfo.RowHandle, hitInfo.Column);
        }

        static class Control { internal static Font DefaultFontValue { get { return System.Windows.Forms.Control.DefaultFont; } } }
    }
}
