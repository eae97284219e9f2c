// Stands in for DevExpress (DevExpress.XtraEditors.GridLookUpEdit and
// DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit): a lookup editor whose drop-down is a grid
// view of Properties.DataSource. Written from the callers in the program.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        GridView view;

        /// <summary>The view (columns, options) shown in the drop-down.</summary>
        public GridView View { get { return view ?? (view = new GridView()); } set { view = value; } }
        public GridView PopupView { get { return View; } set { View = value; } }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        protected internal override BaseEdit CreateEditorCore() { return new GridLookUpEdit(); }
    }
}

namespace DevExpress.XtraEditors
{
    public class GridLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }

        /// <summary>A grid of the data source with the view's columns; a click or Enter on a row picks its value.</summary>
        protected override Control CreatePopupControl()
        {
            var view = Properties.View;
            var grid = new GridControl();
            foreach (var r in Properties.RepositoryItems) grid.RepositoryItems.Add(r);
            // When the view has no columns, this stub adds one column for DisplayMember (or
            // ValueMember when DisplayMember is empty), unlike DevExpress, which creates a column
            // for each field of the data source.
            if (view.Columns.Count == 0)
                view.Columns.Add(new GridColumn { FieldName = Properties.DisplayMember.Length > 0 ? Properties.DisplayMember : Properties.ValueMember, Caption = Properties.DisplayMember, VisibleIndex = 0 });
            var oldGrid = view.GridControl;
            view.OptionsBehavior.Editable = false;
            grid.DataSource = new System.Collections.ArrayList(Properties.GetRows());
            grid.MainView = view;
            int width = Width;
            int columnsWidth = view.Columns.Cast<GridColumn>().Where(c => c.Visible).Sum(c => c.Width);
            grid.Size = new Size(Math.Max(width, Math.Min(columnsWidth + 24, 800)), 260);

            object current = GetSelectedDataRow();
            if (current != null)
                for (int h = 0; h < view.DataRowCount; h++)
                    if (view.GetRow(h) == current) { view.FocusedRowHandle = h; break; }

            Action pick = () =>
            {
                object row = view.FocusedRowHandle >= 0 ? view.GetRow(view.FocusedRowHandle) : null;
                if (row != null) AcceptPopupValue(Properties.GetKeyValue(row));
            };
            RowClickEventHandler click = (s, e) => { if (e.Button == MouseButtons.Left) pick(); };
            KeyEventHandler key = (s, e) => { if (e.KeyCode == Keys.Enter) pick(); else if (e.KeyCode == Keys.Escape) ClosePopup(); };
            view.RowClick += click;
            view.KeyDown += key;
            EventHandler closed = null;
            closed = (s, e) =>
            {
                Closed -= closed;
                view.RowClick -= click;
                view.KeyDown -= key;
                grid.MainView = null;
                if (oldGrid != null) view.GridControl = oldGrid;
            };
            Closed += closed;
            return grid;
        }
    }
}
