/*
 * Runs a modal wizard that asks for a reporting period and one or more vehicles, then exposes both
 * through public properties. The vehicle page starts with Next disabled and enables it only while
 * the selector holds at least one vehicle. The period page can be left only after the period
 * selector validates. Only the Finish handler sets the properties, so a cancelled dialog leaves
 * them at their defaults.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b_report;
using Renvolix.Monitoring.Reports.Data;

namespace Renvolix.Monitoring.Reports.Route
{
    public partial class TransportEntranceWizard : DevExpress.XtraEditors.XtraForm
    {
        public List<TransportSelector> SelectedTransports { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }

        /// <summary>
        /// The default period is the current day, from midnight to the next midnight.
        /// </summary>
        public TransportEntranceWizard( List<TransportSelector> list )
        {
            InitializeComponent();
            transportSelect1.DataSource = list;
            
            periodSelector1.DateFrom = DateTime.Today;
            periodSelector1.DateTo = DateTime.Today.AddDays(1);
        }

        private void wizardControl1_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            if (e.Page == completionWizardPage1)
            {
                // The plain assignment clears the previous summary, so re-entering the page does
                // not repeat lines.
                txtMemo.Text =
                    $"Отчетный период: с {periodSelector1.DateFrom:dd.MM.yyyy HH:mm} по {periodSelector1.DateTo:dd.MM.yyyy HH:mm}\r\n\r\n";
                txtMemo.Text += "Транспортные средства:\r\n";
                foreach (var t in transportSelect1.SelectedTransports)
                    txtMemo.Text += " - " + t.Name + "\r\n";
            }
        }

        private void transportSelect1_SelectionChanged(object sender, EventArgs e)
        {
            // Next is disabled again whenever the selection becomes empty.
            pageTransport.AllowNext = transportSelect1.SelectedTransports.Count > 0;
        }

        private void wizardControl1_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SelectedTransports = transportSelect1.SelectedTransports;
            DateFrom = periodSelector1.DateFrom;
            DateTo = periodSelector1.DateTo;
        }

        private void pagePeriod_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            e.Valid = periodSelector1.Validate();
        }
    }
}
