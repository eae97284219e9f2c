// Stands in for DevExpress (DevExpress.XtraGrid.Menu): the context menu of a grid view, shown as a
// Windows Forms ContextMenuStrip. Written from the callers in the program.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view) { }

        /// <summary>The menu over a column header: sort ascending, descending, or clear the sort.</summary>
        /// <summary>The menu over a column header: sorting, and the column's filter.</summary>
        internal static GridViewMenu CreateColumnMenu(GridView view, GridColumn column)
        {
            if (column == null) return null;
            var menu = new GridViewMenu(view);
            if (view.OptionsCustomization.AllowSort && column.OptionsColumn.AllowSort != DevExpress.Utils.DefaultBoolean.False)
            {
                menu.Items.Add(new DXMenuItem("Сортировать по возрастанию", (s, e) => column.SortOrder = ColumnSortOrder.Ascending));
                menu.Items.Add(new DXMenuItem("Сортировать по убыванию", (s, e) => column.SortOrder = ColumnSortOrder.Descending));
                menu.Items.Add(new DXMenuItem("Очистить сортировку", (s, e) => column.SortOrder = ColumnSortOrder.None));
            }
            if (view.CanFilter(column))
            {
                menu.Items.Add(new DXMenuItem("Фильтр...", (s, e) => view.ShowFilterEditor(column)) { BeginGroup = true });
                if (!column.FilterInfo.IsEmpty) menu.Items.Add(new DXMenuItem("Очистить фильтр", (s, e) => column.ClearFilter()));
            }
            return menu.Items.Count == 0 ? null : menu;
        }

        internal void Show(Control control, Point point)
        {
            if (Items.Count == 0) return;
            var strip = CreateContextMenu();
            strip.Closed += (s, e) => control.BeginInvoke((Action)strip.Dispose);
            strip.Show(control, point);
        }
    }
}
