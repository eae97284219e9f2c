using System;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Renvolix.Monitoring.Reports.Selectors
{
    /// <summary>
    /// A check-mark column over a GridView: the rows ticked in it, in the order they were ticked.
    /// </summary>
    public class GridCheckMarks
    {
        readonly GridView view;
        /// <summary>
        /// Holds row objects, not handles, so picks survive sorting. Contains and Remove match rows
        /// by their Equals.
        /// </summary>
        readonly List<object> selection = new List<object>();

        public event EventHandler SelectionChanged;

        public GridColumn CheckMarkColumn { get; private set; }

        public GridCheckMarks(GridView view)
        {
            this.view = view;
            CheckMarkColumn = new GridColumn
            {
                Name = "CheckMarkSelection",
                FieldName = "CheckMarkSelection",
                UnboundType = UnboundColumnType.Boolean,
                ColumnEdit = new RepositoryItemCheckEdit()
            };
            CheckMarkColumn.OptionsColumn.ShowCaption = false;
            view.Columns.Add(CheckMarkColumn);
            CheckMarkColumn.Visible = true;
            view.CustomUnboundColumnData += View_CustomUnboundColumnData;
        }

        public int SelectedCount
        {
            get { return selection.Count; }
        }

        public object GetSelectedRow(int index)
        {
            return selection[index];
        }

        /// <summary>
        /// Replaces all picks with every data row of the view, in row order.
        /// </summary>
        public void SelectAll()
        {
            selection.Clear();
            for (int i = 0; i < view.DataRowCount; i++) selection.Add(view.GetRow(i));
            Changed();
        }

        /// <summary>
        /// Ticks or unticks the row of the handle; a handle without a row (a group row) changes nothing.
        /// </summary>
        public void SelectRow(int rowHandle, bool select)
        {
            object row = view.GetRow(rowHandle);
            if (row == null) return;
            // Removing first keeps a row from appearing twice, and a row ticked again moves to the
            // end of the order.
            selection.Remove(row);
            if (select) selection.Add(row);
            Changed();
        }

        void View_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column != CheckMarkColumn) return;
            // The unbound column stores nothing itself: reads come from selection, and edits go
            // back into it.
            if (e.IsGetData) e.Value = selection.Contains(e.Row);
            else
            {
                selection.Remove(e.Row);
                if (Convert.ToBoolean(e.Value)) selection.Add(e.Row);
                Changed();
            }
        }

        void Changed()
        {
            // Redraws the rows so the check column shows the new picks before listeners run.
            view.InvalidateRows();
            if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
        }
    }
}
