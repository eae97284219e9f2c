/*
 * Lists TransportSelector rows by name in a grid and lets the user tick them; a GridCheckMarks
 * helper is created once, on the first non-null DataSource, and SelectedTransports copies its
 * ticked rows into a new list.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Renvolix.Monitoring.Reports.Data;
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;

namespace Renvolix.Monitoring.Reports.Selectors
{
	public partial class DriverSelect : DevExpress.XtraEditors.XtraUserControl
	{
		public DriverSelect()
		{
			InitializeComponent();
		}

		public List<TransportSelector> DataSource
		{
			get { return this.gridControlTransport.DataSource as List<TransportSelector>; }
			set
			{
				this.gridControlTransport.DataSource = value;
				// Only the first non-null list creates the helper; later assignments just rebind
				// the grid, and assigning null creates nothing.
				if (selection == null && value != null)
				{
					selection = new GridCheckMarks(this.gridViewTransport);
					selection.CheckMarkColumn.VisibleIndex = 0;
					selection.CheckMarkColumn.OptionsColumn.FixedWidth = true;
					selection.CheckMarkColumn.ToolTip = "Выбрать";
					this.selection.CheckMarkColumn.Width = 44;
					selection.SelectionChanged += new EventHandler(selection_SelectionChanged);
				}
			}
		}

		public event EventHandler SelectionChanged;
		GridCheckMarks selection = null;

		void selection_SelectionChanged(object sender, EventArgs e)
		{
			// Re-raised with this control as sender, so listeners see the selector and not the
			// helper.
			if (SelectionChanged != null)
				SelectionChanged(this, e);
		}

		public void RefreshData()
		{
			this.gridViewTransport.RefreshData();
		}

		public List<TransportSelector> SelectedTransports
		{
			get
			{
				var res = new List<TransportSelector>();
				// DataSource must first have been given a non-null list, because selection is only
				// created there.
				for (int i = 0; i < this.selection.SelectedCount; i++)
				{
					var transp = (TransportSelector)(this.selection.GetSelectedRow(i));
					res.Add(transp);
				}
				return res;
			}
		}
	}
}
