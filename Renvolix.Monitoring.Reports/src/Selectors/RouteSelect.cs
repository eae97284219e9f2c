/*
 * Shows the given routes in a grid with name and vehicle columns plus a check-mark column, and
 * reports which routes are checked. Unlike the object selector, DataSource binds the assigned list
 * as it is. The first non-null assignment also attaches the check marks that SelectedRoutes reads
 * and whose changes surface as SelectionChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b_report;
using Renvolix.Monitoring.Reports.Data;

namespace Renvolix.Monitoring.Reports.Selectors
{
    using Route = Renvolix.Monitoring.Reports.Data.Route; // not the namespace Reports.Route
    public partial class RouteSelect : DevExpress.XtraEditors.XtraUserControl
    {
        public event EventHandler SelectionChanged;
        GridCheckMarks selection = null;
        public RouteSelect()
        {
            InitializeComponent();
            
        }
        
        public List<Route> DataSource
        {
            get
            {
                return gridControlRoute.DataSource as List<Route>;
            }
            set
            {
                gridControlRoute.DataSource = value;


                // The helper is created once, on the first non-null list. Assigning null only
                // clears the grid and leaves any existing check marks in place.
                if (selection == null && value != null)
                {
                    // Инициализируем массив для выделения записей
                    selection = new GridCheckMarks(gridViewRoute);
                    selection.CheckMarkColumn.VisibleIndex = 0;
                    selection.CheckMarkColumn.OptionsColumn.FixedWidth = true;
                    selection.CheckMarkColumn.ToolTip = "Выбрать";
                    selection.CheckMarkColumn.Width = 44;
                    selection.SelectionChanged += new EventHandler(selection_SelectionChanged);
                }
            }
        }

        void selection_SelectionChanged(object sender, EventArgs e)
        {
            if (SelectionChanged != null) SelectionChanged(this, e);
        }

        public void RefreshData()
        {
            gridViewRoute.RefreshData();
        }

        /// <summary>
        /// This throws if DataSource was never given a non-null list, because selection is still
        /// null then.
        /// </summary>
        public List<Route> SelectedRoutes
        {
            get
            {
                List<Route> result = new List<Route>();
                for (int i = 0; i < selection.SelectedCount; i++)
                {
                    Route _selectedRow = (Route)selection.GetSelectedRow(i);
                    result.Add(_selectedRow);
                }
                return result;
            }
        }
    }
}
