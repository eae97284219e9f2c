using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.Monitoring.Reports.Selectors;

namespace Renvolix.TELRILIX.Monitoring.Controls
{
    /// <summary>
    /// A dialog that lists entities with a check mark on each row; Selection holds the rows
    /// ticked, in the order they were ticked. The base of AddObjects and AddTransportDevices.
    /// </summary>
    public class SelectListControl : ViewControl
    {
        protected readonly GridControl grid = new GridControl();
        protected readonly GridView view = new GridView();

        public SelectListControl()
        {
            grid.MainView = view;
            grid.Dock = DockStyle.Fill;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowIndicator = false;
            panelContent.Controls.Add(grid);
            Selection = new GridCheckMarks(view);
            StatusEnabled = false;
            Size = new System.Drawing.Size(500, 400);
        }

        public GridCheckMarks Selection { get; private set; }

        /// <summary>Shows the rows with read-only columns (field name, caption pairs) after the check mark.</summary>
        protected void SetList(object rows, params string[] columns)
        {
            for (int i = 0; i + 1 < columns.Length; i += 2)
            {
                GridColumn column = new GridColumn { FieldName = columns[i], Caption = columns[i + 1], Visible = true, VisibleIndex = i / 2 + 1 };
                column.OptionsColumn.AllowEdit = false;
                view.Columns.Add(column);
            }
            grid.DataSource = rows;
        }

        public override bool ValidateData()
        {
            if (Selection.SelectedCount == 0)
            {
                ValidateError(grid, "Ничего не выбрано");
                return false;
            }
            return base.ValidateData();
        }

        public override bool Save(Entity item)
        {
            return true;
        }
    }
}
