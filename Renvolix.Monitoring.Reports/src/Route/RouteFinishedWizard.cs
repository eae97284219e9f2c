/*
 * Shows a wizard that collects the settings for a finished-routes report: a period, the kinds of
 * violation to include, and one or more routes. Whenever the period changes, the route list is
 * reloaded through the delegate passed to the constructor. The period page must validate before
 * the wizard moves on, and the route page allows Next only once a route is selected. Reaching the
 * completion page writes a read-only summary of the choices. Finish copies the choices into the
 * public properties.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraWizard;

using Renvolix.Monitoring.Reports.Data;

namespace Renvolix.Monitoring.Reports.Route
{
    public partial class RouteFinishedWizard : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.WizardPage pagePeriod;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraWizard.WizardPage pageObject;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private Renvolix.Monitoring.Reports.Selectors.PeriodSelect periodSelector1;
        private Renvolix.Monitoring.Reports.Selectors.RouteSelect routeSelect1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit chkWarning;
        private DevExpress.XtraEditors.CheckEdit chkAlert;

        /// <summary>
        /// Route loader from the constructor; periodSelector1_PeriodChanged calls it with the
        /// selected period and a fixed third argument of 1.
        /// </summary>
        private RouteDelegate getRoutes = null;

        //Данные полученные мастером
        public List<Renvolix.Monitoring.Reports.Data.Route> SelectedRoutes { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        /// <summary>
        /// Bit flags set on Finish: 1 for warning, 2 for alert, 3 for both, 0 for neither.
        /// </summary>
        public int Violation { get; set; } //тип нарушения

        public RouteFinishedWizard(RouteDelegate getRoutes)
        {
            InitializeComponent();

            this.getRoutes = getRoutes;

            // Replaces the designer's fixed dates with a one-day period from today's midnight to
            // tomorrow's.
            periodSelector1.DateFrom = DateTime.Today;
            periodSelector1.DateTo = DateTime.Today.AddDays(1);
        }

        private void wizardControl1_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            if(e.Page == completionWizardPage1)
            {
                // The summary is rebuilt from scratch each time this page opens, so going back and
                // changing a choice is reflected here.
                txtMemo.Text = string.Format("Отчетный период: с {0:dd.MM.yyyy HH:mm} по {1:dd.MM.yyyy HH:mm}\r\n\r\n", periodSelector1.DateFrom, periodSelector1.DateTo);
                
                // With only warning checked the line reads "внимание"; with both it reads
                // "внимание, тревога", because the comma is added only when both are checked.
                if( !chkWarning.Checked && !chkAlert.Checked)
                    txtMemo.Text += "Нарушения: не показывать\r\n";
                else
                    txtMemo.Text += "Нарушения: " + (chkWarning.Checked ? "внимание" : "") + ((chkWarning.Checked && chkAlert.Checked) ? ", " : "") + (chkAlert.Checked ? "тревога" : "") + "\r\n";

                txtMemo.Text += "Маршруты:\r\n";
                foreach (var u in routeSelect1.SelectedRoutes)
                {
                    txtMemo.Text += " - " + u.Name + "\r\n";
                }
            }
        }

        private void objectSelect1_SelectionChanged(object sender, EventArgs e)
        {
            // The designer starts this page with Next disabled, and clearing every selection
            // disables it again.
            pageObject.AllowNext = routeSelect1.SelectedRoutes.Count > 0;
        }

        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            SelectedRoutes = routeSelect1.SelectedRoutes;
            DateFrom = periodSelector1.DateFrom;
            DateTo = periodSelector1.DateTo;
            Violation = (chkWarning.Checked ? 1 : 0) | (chkAlert.Checked ? 2 : 0) ;
        }

        private void pagePeriod_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // A false result keeps the wizard on the period page.
            e.Valid = periodSelector1.Validate();
        }

        private void periodSelector1_PeriodChanged(object sender, EventArgs e)
        {
            DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm("Идет загрузка данных...","Подождите, пожалуйста.");

            // The wait dialog closes in finally so it does not stay on screen if the loader
            // throws; the exception still propagates.
            try
            {
                // The new list replaces the previous data source, so routes shown for an earlier
                // period are dropped.
                routeSelect1.DataSource = getRoutes(periodSelector1.DateFrom, periodSelector1.DateTo, 1);
            }
            finally
            {
                wait.Close();
            }
        }
    }
}
