/*
 * Collects a report period and a set of routes through a four-page wizard and exposes them to the
 * caller. Routes come from the supplied delegate, called with the period bounds and 0, and are
 * reloaded into the route selector whenever the period changes. The route page keeps Next disabled
 * until at least one route is selected, and the completion page lists the chosen period and
 * routes. SelectedRoutes, DateFrom and DateTo are filled only on Finish; until then they keep
 * their default values.
 */
using Renvolix.Monitoring.Reports.Data;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraWizard;

namespace Renvolix.Monitoring.Reports.Route
{
    public partial class RouteWizard : DevExpress.XtraEditors.XtraForm
    {
        public RouteWizard(RouteDelegate getRoutes)
        {
            InitializeComponent();
            this.getRoutes = getRoutes;

            // Loads routes for the period set in the designer, before the period is reset to today
            // below; getRoutes is invoked here, so it must not be null.
            this.routeSelect1.DataSource = getRoutes(this.periodSelector1.DateFrom, this.periodSelector1.DateTo, 0);
            periodSelector1.SetPeriods(1);   
            periodSelector1.DateFrom = DateTime.Today;
            periodSelector1.DateTo = DateTime.Today.AddDays(1);
        }

        RouteDelegate getRoutes = null;

        public List<Renvolix.Monitoring.Reports.Data.Route> SelectedRoutes { get; set; }
  
        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }

        private void wizardControl1_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            if (e.Page == this.completionWizardPage1)
            {
                this.txtMemo.Text = string.Format("Отчетный период: с {0:dd.MM.yyyy HH:mm} по {1:dd.MM.yyyy HH:mm}\r\n\r\n", 
                    this.periodSelector1.DateFrom, this.periodSelector1.DateTo);
                this.txtMemo.Text += "Маршруты:\r\n";

                foreach (var v in this.routeSelect1.SelectedRoutes)
                    this.txtMemo.Text += " - " + v.Name+"\r\n";                
            }
        }

        private void objectSelect1_SelectionChanged(object sender, EventArgs e)
        {
            // Re-evaluated on every selection change, so clearing all routes disables Next again.
            this.pageObject.AllowNext = this.routeSelect1.SelectedRoutes.Count > 0;
        }

        private void wizardControl1_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.SelectedRoutes = this.routeSelect1.SelectedRoutes;
            this.DateFrom = this.periodSelector1.DateFrom;
            this.DateTo = this.periodSelector1.DateTo;          
        }

        private void pagePeriod_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // A false result keeps the wizard on the period page.
            e.Valid = this.periodSelector1.Validate();
        }

        private void periodSelector1_PeriodChanged(object sender, EventArgs e)
        {
            WaitDialogForm wf = new WaitDialogForm("Идет загрузка данных...", "Подождите, пожалуйста.");

            // The wait dialog is closed even if getRoutes throws.
            try
            {
                this.routeSelect1.DataSource = getRoutes(this.periodSelector1.DateFrom, this.periodSelector1.DateTo, 0);
            }
            finally
            {
                wf.Close();
            }
           
        }      
    }
}
