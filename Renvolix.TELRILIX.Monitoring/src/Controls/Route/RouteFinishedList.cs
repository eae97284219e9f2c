/*
 * Shows finished routes in a read-only grid, loaded from the shared Cache for a date range taken
 * from two toolbar date editors. Both OnSetCommand and the Apply button turn the local dates into
 * UTC and add one day to the end date, so the end day is included. Apply passes its range through
 * SetFilter as a "Dates" argument. The grid shows start and finish times back in local time. New,
 * edit, delete and create-as are turned off in the popup menu.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Route
{
    public partial class RouteFinishedList : ListControl
    {
        private RouteType routeType;

        #region Конструкторы   

        public RouteFinishedList()
        {
            InitializeComponent();

            // With these defaults and the extra day added at query time, the first load covers
            // today through the end of tomorrow.
            txtDateFrom.EditValue = DateTime.Today;
            txtDateTo.EditValue = DateTime.Today.AddDays(1.0);            
        }

        #endregion

        #region Переопределение методов

        protected override void OnSetCommand(CommandEventArgs args)
        {
            // Both editors must hold a date, because casting an empty EditValue to DateTime
            // throws.
            DateTime sd = ((DateTime)txtDateFrom.EditValue).ToUniversalTime();
            DateTime fd = ((DateTime)txtDateTo.EditValue).ToUniversalTime();
            // Adding a day makes the end date inclusive: a To of the 10th queries up to 00:00 on
            // the 11th.
            DateTime fd1 = fd.AddDays(1.0);
            listBindingSource.DataSource = Singleton<Cache>.Instance.GetRoutesFinished(sd, fd1);
        }

        public override void SetFilter(CommandEventArgs args)
        {
            // The data source is replaced only when "Dates" holds exactly two values, expected as
            // UTC start and end. Any other filter goes straight to the base class.
            if (args.Arguments.ContainsKey("Dates"))
            {
                DateTime[] dates = (DateTime[])args.Arguments["Dates"];
                if (dates != null && dates.Length == 2)
                {
                    listBindingSource.DataSource = Singleton<Cache>.Instance.GetRoutesFinished(dates[0], dates[1]);
                }
            }
            base.SetFilter(args);
        }
        
        protected override void OnSelected(object sender, EventArgs e)
        {
            OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
        }

        protected override void OnNew(object sender, EventArgs e)
        {
        }

        public override void OnCopy(object sender, EventArgs e)
        {
            if (routeType != RouteType.Finished)
            {
                Renvolix.Monitoring.Core.b2b.Route item = new Renvolix.Monitoring.Core.b2b.Route();
                // The copy gets an empty Id and the Patrol type, so the editor opens it as a new
                // route.
                Singleton<Cache>.Instance.Copy(item, CurrentItem);
                item.Id = Guid.Empty;
                item.Type = Renvolix.Monitoring.Core.b2b.RouteType.Patrol;
                ViewControl.Edit(item);
            }
        }

        protected override void CheckPopupMenu()
        {
            // The base call runs first so that these buttons stay disabled whatever it enables.
            base.CheckPopupMenu();
          
                btnNew.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                 btnCreateAs.Enabled = false;
        }

        #endregion

        #region Элементы форимы событий

        #region Таблица

        private void gridViewList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The row is found by turning the list-source index into a row handle. Each row is
            // expected to be a RouteFinished.
            RouteFinished item = (RouteFinished)gridViewList.GetRow(gridViewList.GetRowHandle(e.ListSourceRowIndex));
            if (item != null)
            {
                if (e.Column == colStartDate)
                {
                    e.DisplayText = item.StartDate.ToLocalTime().ToString("dd.MM.yyyy HH:mm");
                }
                if (e.Column == colFinishDate)
                {
                    e.DisplayText = item.FinishDate.ToLocalTime().ToString("dd.MM.yyyy HH:mm");
                }
            }
        }

        #endregion

        #region Панель инструментов

        private void btnApply_ItemClick(object sender, ItemClickEventArgs e)
        {
            DateTime sd = ((DateTime)txtDateFrom.EditValue).ToUniversalTime();
            DateTime fd = ((DateTime)txtDateTo.EditValue).ToUniversalTime();
            DateTime fd1 = fd.AddDays(1.0);
            // Start is compared with the widened end, so equal dates pass. A From of the 11th with
            // a To of the 10th gives equal values and also passes.
            if (sd > fd1)
            {
                ShowError("Начальная дата не может быть больше конечной.");
            }
            else
            {
                CommandEventArgs args = new CommandEventArgs("Filter");
                args.Arguments.Add("Dates", new DateTime[] { sd, fd1 });
                SetFilter(args);
            }
        }

        #endregion

        #endregion
    }
}
