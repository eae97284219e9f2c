/*
 * Collects a reporting period and a set of vehicles with fuel rates through a wizard dialog. The
 * period defaults to today through tomorrow, the transport page allows Next only while a vehicle
 * is selected, and entering the completion page builds a read-only summary. Finish copies the
 * choices into the public properties.
 */
using DevExpress.XtraCharts.Native;
using Renvolix.Monitoring.Reports.Data;
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using System.Windows.Forms;

namespace Renvolix.Monitoring.Reports.Summary
{
    public partial class TransportWizard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Assigned by the wizard only on Finish; until then it holds whatever the caller set, or
        /// null.
        /// </summary>
        public List<TransportSelector> SelectedTransports { get; set; }

        public System.DateTime DateFrom { get; set; }
        public System.DateTime DateTo { get; set; }
        public TransportWizard(List<TransportSelector> list, bool showMap = false)
        {
            InitializeComponent();
            this.transportSelect1.DataSource = list;
            periodSelector1.DateFrom = System.DateTime.Today;
            periodSelector1.DateTo = System.DateTime.Today.AddDays(1);
            chkMap.Visible = showMap;
        }

      
        /// <summary>
        /// Writes the one spin value to every selected vehicle, then refreshes the grid so the new
        /// rates show.
        /// </summary>
        private void btnAllFuelApply_Click(object sender, EventArgs e)
        {
            foreach (var trans in transportSelect1.SelectedTransports)
                trans.Fuel = Convert.ToDouble(this.txtFuel.EditValue);

            transportSelect1.RefreshData();
        }

        private void wizardControl1_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            // Rebuilt on each entry to the completion page, so edits made after going back appear
            // in the summary.
            if (e.Page == completionWizardPage1)
            {
                this.txtMemo.Text = string.Format("Отчетный период: с {0:dd.MM.yyyy HH:mm} по {1:dd.MM.yyyy HH:mm}\r\n\r\n", periodSelector1.DateFrom, periodSelector1.DateTo);
                this.txtMemo.Text += "Транспортные средства:\r\n";
                foreach (var trans in transportSelect1.SelectedTransports)
                    this.txtMemo.Text += " - " + trans.Name + " (" + trans.Fuel.ToString("0.0") + " л/100км)\r\n";
            }
        }

        private void transportSelect1_SelectionChanged(object sender, EventArgs e)
        {
            // The designer starts Next disabled; this keeps it so until at least one vehicle is
            // selected.
            pageTransport.AllowNext = transportSelect1.SelectedTransports.Count > 0;
        }

        private void wizardControl1_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SelectedTransports = transportSelect1.SelectedTransports;
            DateFrom = periodSelector1.DateFrom;
            DateTo = periodSelector1.DateTo;

            // Hands over the whole data source, not only the selection, when a handler is set.
            if (ReportControl.SetTransports != null)
                ReportControl.SetTransports(transportSelect1.DataSource);
        }

        private void pagePeriod_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Keeps the wizard on the period page while the selector reports the range invalid.
            e.Valid = periodSelector1.Validate();
        }
    }
}
