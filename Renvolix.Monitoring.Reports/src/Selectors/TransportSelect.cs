/*
 * Shows TransportSelector rows in a DevExpress grid that is grouped by Group. It exposes
 * properties for column visibility, column captions, the bound list and the current selection.
 * Grid selection and focus changes are re-raised as a single SelectionChanged event.
 * AllowMultiSelection picks the mode: checkbox row selection, read from the grid's selected rows,
 * or single-row mode, where the focused row is the selection and RowCellStyle paints it.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Renvolix.Monitoring.Reports.Data;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Renvolix.Monitoring.Reports.Selectors
{
    public partial class TransportSelect : XtraUserControl
    {
        public event EventHandler SelectionChanged;

        private bool _allowMultiSelection { get; set; }
        public bool AllowMultiSelection
        {
            get
            {
                return _allowMultiSelection;
            }
            set
            {
                _allowMultiSelection = value;
                // Setting the mode rewrites the selection options together. True turns on checkbox
                // selectors for rows, group rows and the column header, and false turns on plain
                // row selection with no checkboxes.
                gridViewTransport.OptionsSelection.MultiSelect = value;
                gridViewTransport.OptionsSelection.MultiSelectMode = value ? GridMultiSelectMode.CheckBoxRowSelect :
                    GridMultiSelectMode.RowSelect;
                gridViewTransport.OptionsSelection.ShowCheckBoxSelectorInGroupRow = value ? 
                    DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                gridViewTransport.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = value ?
                    DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            }
        }

        public TransportSelect()
        {
            InitializeComponent();

            // This must run after InitializeComponent, because the setter writes to
            // gridViewTransport, which is created there.
            AllowMultiSelection = true;
        }

        public bool ShowNumber
        {
            get
            {
                return colNumber.Visible;
            }
            set
            {
                colNumber.Visible = value;
            }
        }
        public bool ShowFuel
        {
            get
            {
                return colFuel.Visible;
            }
            set
            {
                colFuel.Visible = value;
            }
        }
        public bool ShowAvg
        {
            get
            {
                return colAvg.Visible;
            }
            set
            {
                colAvg.Visible = value;
            }
        }

        public string ColFuelCaption
        {
            get
            {
                return colFuel.Caption;
            }
            set
            {
                colFuel.Caption = value;
            }
        }
        public string ColNameCaption
        {
            get
            {
                return colName.Caption;
            }
            set
            {
                colName.Caption = value;
            }
        }
        public string ColNumberCaption
        {
            get
            {
                return colNumber.Caption;
            }
            set
            {
                colNumber.Caption = value;
            }
        }

        public List<TransportSelector> DataSource
        {
            get
            {
                // Returns null if the grid was bound to anything other than a
                // List<TransportSelector>, since the as-cast fails.
                return gridControlTransport.DataSource as List<TransportSelector>;
            }
            set
            {
                gridControlTransport.DataSource = value;
            }
        }

        /// <summary>
        /// Makes the view re-read the bound data when the list's contents change without DataSource
        /// being reassigned.
        /// </summary>
        public void RefreshData()
        {
            gridViewTransport.RefreshData();
        }

        public List<TransportSelector> SelectedTransports
        {
            get
            {
                // A new list is built on every read. RowCellStyle reads this property for each
                // styled cell, so the work is repeated each time.
                var result = new List<TransportSelector>();
                if (AllowMultiSelection)
                {
                    foreach (var rowHandle in gridViewTransport.GetSelectedRows())
                    {
                        // Negative handles, such as the group rows of this grouped view, are
                        // skipped so that only data rows are cast.
                        if (rowHandle >= 0) result.Add((TransportSelector) gridViewTransport.GetRow(rowHandle));
                    }
                }
                else
                {
                    // In single mode a focused group row has a negative handle, which gives an
                    // empty list.
                    if (gridViewTransport.FocusedRowHandle >= 0)
                    {
                        TransportSelector row = gridViewTransport.GetRow(gridViewTransport.FocusedRowHandle) as TransportSelector;
                        if (row != null) result.Add(row);
                    }
                }
                return result;
            }
        }

        private void gridViewTransport_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // The grid's arguments are passed on unchanged, so handlers get
            // SelectionChangedEventArgs here but FocusedRowChangedEventArgs from the focus
            // handler.
            if (SelectionChanged != null) SelectionChanged(this, e);
        }

        private void gridViewTransport_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // In single mode a focus change is a selection change; in multi mode only checkbox
            // selection raises the event.
            if (!AllowMultiSelection && SelectionChanged != null) SelectionChanged(this, e);
        }

        private void gridViewTransport_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The view's built-in focused-row appearance is turned off, so this handler is what
            // marks the chosen row in single mode.
            if (!AllowMultiSelection && SelectedTransports.Count > 0 && e.RowHandle >= 0)
            {
                TransportSelector selected = SelectedTransports.FirstOrDefault();
                TransportSelector row = gridViewTransport.GetRow(e.RowHandle) as TransportSelector;
                // Rows are matched by Id, not by reference, so any row instance with the selected
                // Id is painted.
                if (selected != null && row != null && selected.Id == row.Id)
                {
                    e.Appearance.BackColor = Color.FromArgb(135, 206, 235);
                }
            }
        }
    }
}
