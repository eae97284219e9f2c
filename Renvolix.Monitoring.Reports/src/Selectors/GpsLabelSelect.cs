/*
 * A DevExpress grid control that lists GPS label records, grouped and sorted by group then name,
 * and reports which of them the user picked. AllowMultiSelection switches between checkbox
 * multi-selection, read from the grid's selected row handles, and single selection, read from the
 * focused row. Grid selection and focus changes are both raised as the control's SelectionChanged
 * event. In single mode the row whose record matches the focused one by Id gets a custom
 * background.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Renvolix.Monitoring.Reports.Selectors
{
    public partial class GpsLabelSelect : XtraUserControl
    {
        #region Private Properties

        private bool _allowMultiSelection { get; set; }

        #endregion

        #region Public Properties

        public event EventHandler SelectionChanged;

        public bool AllowMultiSelection
        {
            get
            {
                return _allowMultiSelection;
            }
            set
            {
                _allowMultiSelection = value;
                gridViewGpsLabel.OptionsSelection.MultiSelect = value;
                // Checkbox mode also puts selector boxes on group rows and the column header (set
                // below), so whole groups or all rows can be ticked at once.
                gridViewGpsLabel.OptionsSelection.MultiSelectMode = value ? GridMultiSelectMode.CheckBoxRowSelect : GridMultiSelectMode.RowSelect;
                gridViewGpsLabel.OptionsSelection.ShowCheckBoxSelectorInGroupRow = value ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                gridViewGpsLabel.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = value ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            }
        }

        #endregion

        #region Constructors

        public GpsLabelSelect()
        {
            InitializeComponent();

            // Goes through the property rather than the field so the grid view's selection options
            // are configured too.
            AllowMultiSelection = true;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets or sets the data source object
        /// </summary>
        public List<Data.GpsLabelSelector> DataSource
        {
            // The as-cast yields null if the grid is bound to anything other than a List of
            // GpsLabelSelector.
            get { return gridControlGpsLabel.DataSource as List<Data.GpsLabelSelector>; }
            set { gridControlGpsLabel.DataSource = value; }
        }

        /// <summary>
        /// Rebuild a data source objects
        /// </summary>
        public void RefreshData()
        {
            gridViewGpsLabel.RefreshData();
        }

        /// <summary>
        /// Gets the selected Gps устройства
        /// </summary>
        public List<Data.GpsLabelSelector> SelectedGpsLabels
        {
            get
            {
                List<Data.GpsLabelSelector> result = new List<Data.GpsLabelSelector>();
                if (AllowMultiSelection)
                {
                    foreach (int i in gridViewGpsLabel.GetSelectedRows())
                    {
                        // Negative handles belong to group rows, which carry no record and are
                        // skipped.
                        if (i < 0) continue;

                        result.Add((Data.GpsLabelSelector)gridViewGpsLabel.GetRow(i));
                    }
                }
                else
                {
                    // A negative handle means a group row or nothing is focused, so the result
                    // stays empty.
                    if (gridViewGpsLabel.FocusedRowHandle >= 0)
                    {
                        if (gridViewGpsLabel.GetRow(gridViewGpsLabel.FocusedRowHandle) is Data.GpsLabelSelector unit)
                            result.Add(unit);
                    }
                }

                return result;
            }
        }

        #endregion

        #region Protected methods



        #endregion

        #region Private Methods

        private void gridViewGpsLabel_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SelectionChanged?.Invoke(this, e);
        }

        private void gridViewGpsLabel_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Focus moves only change the selection in single mode; handlers receive either
            // event-args type, so they should not depend on the concrete args.
            if (!AllowMultiSelection)
                SelectionChanged?.Invoke(this, e);
        }

        private void gridViewGpsLabel_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Runs for each painted cell and rebuilds SelectedGpsLabels each time; in single mode
            // that list holds at most the focused record.
            if (!AllowMultiSelection && SelectedGpsLabels.Count > 0)
            {
                if (e.RowHandle >= 0)
                {
                    Data.GpsLabelSelector unitSelected = SelectedGpsLabels.FirstOrDefault();
                    Data.GpsLabelSelector unit = gridViewGpsLabel.GetRow(e.RowHandle) as Data.GpsLabelSelector;

                    // Matching on Id rather than reference highlights any row whose record shares
                    // the focused record's Id.
                    if (unitSelected != null && unit != null && unitSelected.Id == unit.Id)
                        e.Appearance.BackColor = Color.FromArgb(135, 206, 235);
                }
            }
        }

        #endregion


    }
}
