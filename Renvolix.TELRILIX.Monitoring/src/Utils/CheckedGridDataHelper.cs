/*
 * Draws check boxes and keeps each row's read and edit permission flags in a DevExpress banded
 * grid in step with clicks on two chosen columns. A click enters bandedGridView_Click, which
 * hit-tests the mouse, flips either a header state or a group's state, and pushes the new value
 * down through SelectGroup and SelectRow. IsGroupRowSelected reads a group's combined state back
 * from its rows. The caller owns the two tri-state header values, passed by ref, and
 * RecalculateHeaderCheckboxes rebuilds them from the rows at the end of every click, so they stay
 * consistent with the data.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using Renvolix.Monitoring.Core.b2b;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Renvolix.TELRILIX.Monitoring.Utils
{
    class CheckedGridDataHelper
    {
        #region Rendering

        /// <summary>
        /// Builds a throwaway check editor, its view info and its painter, and paints the value
        /// into r on g; a null editValue is passed through as-is to the editor's view info.
        /// </summary>
        public static void DrawCheckBox(Graphics g, Rectangle r, object editValue)
        {
            RepositoryItemCheckEdit item = new RepositoryItemCheckEdit();
            CheckEditViewInfo viewInfo = (CheckEditViewInfo)item.CreateViewInfo();
            CheckEditPainter painter = (CheckEditPainter)item.CreatePainter();
            viewInfo.EditValue = editValue;
            viewInfo.Bounds = r;
            viewInfo.CalcViewInfo(g);
            // The GraphicsCache wraps the caller's Graphics and is disposed right after painting,
            // so nothing is kept between calls.
            ControlGraphicsInfoArgs info = new ControlGraphicsInfoArgs(viewInfo, new GraphicsCache(g), r);
            painter.Draw(info);
            info.Cache.Dispose();
        }

        #endregion Rendering

        #region CheckBox Logic


        /// <summary>
        /// Returns true when every counted row under the group has the flag, false when none has it
        /// or the group has no counted rows, and null when they are mixed; read picks CanRead,
        /// otherwise CanEdit. Example: three rows with CanRead true, true, false give selected 2
        /// and notSelected 1, so null.
        /// </summary>
        public static bool? IsGroupRowSelected(int rowHandle, GridView view, bool read)
        {
            int selected = 0;
            int notSelected = 0;
            // Iterate through child components
            for (int i = 0; i < view.GetChildRowCount(rowHandle); i++)
            {
                int childRowHandle = view.GetChildRowHandle(rowHandle, i);
                if (view.IsGroupRow(childRowHandle))
                {
                    // If it is a child group, run the function recursively 
                    bool? isChildSelected = IsGroupRowSelected(childRowHandle, view, read);

                    // If some return null group is partially selected
                    if (!isChildSelected.HasValue)
                        return null;

                    // Else check is it selected or not
                    if (isChildSelected.Value)
                        selected++;
                    else
                        notSelected++;
                }
                else
                {
                    // Rows of any type other than the three checked below are not counted either
                    // way.
                    Object o = view.GetRow(childRowHandle);
                    // Check is it selected or not
                    if (o is RW)
                    {
                        RW rw = o as RW;
                        if (read)
                        {
                            if (rw.CanRead)
                                selected++;
                            else
                                notSelected++;
                        }
                        else
                        {
                            if (rw.CanEdit)
                                selected++;
                            else
                                notSelected++;
                        }
                    }
                    else
                    if (o is TransportWithUserPermission)
                    {
                        TransportWithUserPermission tr = o as TransportWithUserPermission;
                        if (read)
                        {
                            if (tr.CanRead)
                                selected++;
                            else
                                notSelected++;
                        }
                        else
                        {
                            if (tr.CanEdit)
                                selected++;
                            else
                                notSelected++;
                        }
                    }
                    else
                    if (o is ObjectWithUserPermission)
                    {
                        ObjectWithUserPermission ou = o as ObjectWithUserPermission;
                        if (read)
                        {
                            if (ou.CanRead)
                                selected++;
                            else
                                notSelected++;
                        }
                        else
                        {
                            if (ou.CanEdit)
                                selected++;
                            else
                                notSelected++;
                        }
                    }
                }
            }
            if (selected > 0 && notSelected > 0) // We have both selected and unselected objects
                return null;
            else
                return selected > 0; // Just check is it only selected or not
        }

        /// <summary>
        /// Sets or clears one flag on every data row under the group, descending into nested groups
        /// whatever their expanded state.
        /// </summary>
        public static void SelectGroup(int rowHandle, BandedGridView GridView, bool read, bool select)
        {
            //If current selection is the same as current row selection don't do anything
            bool? selection = IsGroupRowSelected(rowHandle, GridView, read);
            // Skips the walk when selecting a group whose rows all already have the flag.
            if ((selection.HasValue && selection.Value) && select) return;

            for (int i = 0; i < GridView.GetChildRowCount(rowHandle); i++)
            {
                var groupHandler = GridView.GetChildRowHandle(rowHandle, i);
                if (GridView.IsGroupRow(groupHandler))
                    SelectGroup(groupHandler, GridView, read, select);
                else
                    SelectRow(groupHandler, GridView, read, select);
            }
            
        }

        /// <summary>
        /// The row is bound dynamically, so its type must expose settable CanRead and CanEdit bool
        /// properties at run time, or the assignments throw.
        /// </summary>
        public static void SelectRow(int rowHandle, BandedGridView GridView, bool read, bool select)
        {
            dynamic row = GridView.GetRow(rowHandle);

            if(row != null) // only for rows not group rows
            {
                bool canRead = row.CanRead;
                bool canEdit = row.CanEdit;
                // Keeps edit implying read: selecting edit also grants read, and clearing read
                // also clears edit; selecting read leaves edit unchanged and clearing edit leaves
                // read unchanged.
                if (read)
                {
                    if (select)
                        canRead = true;
                    else
                    {
                        canRead = false;
                        canEdit = false;
                    }
                }
                else
                {
                    if (select)
                    {
                        canRead = true;
                        canEdit = true;
                    }
                    else
                        canEdit = false;
                }
                row.CanRead = canRead;
                row.CanEdit = canEdit;
            }
        }
       

        /// <summary>
        /// Handles a click anywhere on the view: the two permission headers toggle all rows, other
        /// headers toggle sort, and a group row toggles that group.
        /// </summary>
        public static void bandedGridView_Click(EventArgs e, BandedGridView GridView, BandedGridColumn colView, BandedGridColumn colEdit, ref bool? viewChecked, ref bool? editChecked)
        {
            // Uses the current cursor position rather than e, so the hit test reflects where the
            // mouse is when the handler runs.
            Point point = GridView.GridControl.PointToClient(Control.MousePosition);
            BandedGridHitInfo info = GridView.CalcHitInfo(point);
            if (info.InColumn)
            {
                bool read = false; // Write or Read?
                // By column
                if (info.Column == colView)
                {
                    // Null (mixed) and false both become true, and true becomes false, so a mixed
                    // header always resolves to checked first.
                    viewChecked = viewChecked == false || viewChecked == null;
                    read = true;
                    // Clearing the view header also clears the edit header, and checking edit
                    // below checks view, matching the row rule in SelectRow.
                    if (!viewChecked.Value)
                        editChecked = false;
                }
                if (info.Column == colEdit)
                {
                    editChecked = editChecked == false || editChecked == null;
                    read = false;
                    if (editChecked.Value)
                        viewChecked = true;
                }
                // Each visible row handle is visited; group rows push the value into all their
                // children, including rows under collapsed groups.
                if (info.Column == colView || info.Column == colEdit)
                {
                    // Enumerate rows and select all
                    for (int i = 0; i < GridView.RowCount; i++)
                    {
                        int handle = GridView.GetVisibleRowHandle(i);
                        if (GridView.IsGroupRow(handle))
                            SelectGroup(handle, GridView, read, read ? viewChecked.Value : editChecked.Value);
                        else
                            SelectRow(handle, GridView, read, read ? viewChecked.Value : editChecked.Value);
                    }
                }
                else
                {
                    //by header
                    // Column header clicked. Sort data
                    info.Column.SortOrder = info.Column.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? DevExpress.Data.ColumnSortOrder.Descending : DevExpress.Data.ColumnSortOrder.Ascending;
                }
            }
            // For a group row the column is found by comparing the click's X with each permission
            // column header's horizontal bounds.
            if (info.InGroupRow)
            {
                DXMouseEventArgs args = e as DXMouseEventArgs;
                if (args != null)
                {
                    bool r = false;
                    bool w = false;
                    // The view and edit cells are found from the on-screen bounds of the column
                    // headers, as laid out by the view.
                    var viewInfo = GridView.GetViewInfo();
                    foreach (GridColumn column in GridView.Columns)
                    {
                        if (!column.Visible) continue;
                        // Columns with no layout entry in the current view info are skipped, since
                        // they have no bounds to test.
                        var columnInfo = viewInfo.ColumnsInfo[column];
                        if (columnInfo == null) continue;
                        if (column == colView)
                            if (args.X >= columnInfo.Bounds.Left && args.X <= columnInfo.Bounds.Right)
                                r = true;
                        if (column == colEdit)
                            if (args.X >= columnInfo.Bounds.Left && args.X <= columnInfo.Bounds.Right)
                                w = true;
                    }
                    // If X falls in both columns, r wins and the read flag is toggled.
                    if ((r || w))
                    {
                        var isSelected = IsGroupRowSelected(info.RowHandle, GridView, r);
                        // A fully selected group is cleared; a partly selected or unselected group
                        // is filled.
                        SelectGroup(info.RowHandle, GridView, r, !(isSelected.HasValue && isSelected.Value));
                    }
                }
            }
            // Runs after every click, including clicks that changed nothing, so the headers always
            // match the rows before the refresh repaints them.
            RecalculateHeaderCheckboxes(GridView, colView, colEdit, ref viewChecked, ref editChecked);
            GridView.RefreshData();
        }

        /// <summary>
        /// Counts rows with each flag over the data row handles 0 to DataRowCount minus one, so
        /// rows hidden by collapsed groups count too.
        /// </summary>
        public static void RecalculateHeaderCheckboxes(BandedGridView GridView, BandedGridColumn colView, BandedGridColumn colEdit, ref bool? viewChecked, ref bool? editChecked)
        {
            int r = 0;
            int w = 0;
            // We need to recalculate header checkboxes state
            // Enumerate all rows of grid (from first to last row in the bounds)
            for (int i = 0; i < GridView.DataRowCount; i++)
            {
                // Data row handles up to DataRowCount are read, so rows under collapsed groups
                // are included.
                dynamic o = GridView.GetRow(i);
                // A null row adds to neither count, yet DataRowCount is still the total compared
                // against below.
                if (o != null)
                {
                    // If current row is selected, increase number of selected
                    if (o.CanRead) r++;
                    if (o.CanEdit) w++;
                }
            }
            // Reset to full, unchecked, checked state of header checkbox
            if (r == 0)
                viewChecked = false;
            else
            if (r == GridView.DataRowCount)
                viewChecked = true;
            else
                viewChecked = null;
            if (w == 0)
                editChecked = false;
            else
            if (w == GridView.DataRowCount)
                editChecked = true;
            else
                editChecked = null;
            // Some action has occurred
            GridView.InvalidateColumnHeader(colView);
            // Both headers are invalidated so they repaint with the new state.
            GridView.InvalidateColumnHeader(colEdit);
        }
        #endregion CheckBox Logic
    }

}
