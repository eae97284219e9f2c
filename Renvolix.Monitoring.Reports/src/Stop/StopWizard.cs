/*
 * Gathers the settings for a parking report through a wizard: one or more vehicles from the list
 * passed in, a reporting period, and a minimum parking time in minutes. The period starts as today
 * through tomorrow, and the parking time starts from the saved default. Next on the vehicle page
 * stays disabled until something is selected. Finish copies the choices into the public properties
 * and saves the parking time as the new default.
 */
using Renvolix.Monitoring.Reports.Data;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Renvolix.Monitoring.Reports.Stop
{
    public partial class StopWizard : DevExpress.XtraEditors.XtraForm
    {
        public StopWizard(List<TransportSelector> list)
        {
            InitializeComponent();
            transportSelect1.DataSource = list;
            periodSelector1.DateFrom = DateTime.Today;
            periodSelector1.DateTo = DateTime.Today.AddDays(1);
            spinEdit1.Value = Properties.Settings.Default.DefaultParkingTime;
        }

        public List<TransportSelector> SelectedTransports { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public int Parking { get; set; }

        private void wizardControl1_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            // The summary is rebuilt each time this page is entered, so it reflects changes made
            // after going Back.
            if (e.Page == completionWizardPage1)
            {
                txtMemo.Text = string.Format("Отчетный период: с {0:dd.MM.yyyy HH:mm} по {1:dd.MM.yyyy HH:mm}\r\n", periodSelector1.DateFrom, periodSelector1.DateTo);
                txtMemo.Text += "Транспортные средства:\r\n";
                foreach (TransportSelector t in transportSelect1.SelectedTransports)
                {
                    txtMemo.Text += " - " + t.Name + "\r\n";
                }
            }
        }

        private void transportSelect1_SelectionChanged(object sender, EventArgs e)
        {
            // The designer disables Next on this page, so this handler alone enables it.
            pageTransport.AllowNext = transportSelect1.SelectedTransports.Count > 0;
        }

        private void wizardControl1_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SelectedTransports = transportSelect1.SelectedTransports;
            DateFrom = periodSelector1.DateFrom;
            DateTo = periodSelector1.DateTo;
            // The spin editor accepts only whole numbers, so the cast loses nothing.
            Parking = (int)spinEdit1.Value;
            Properties.Settings.Default.DefaultParkingTime = Parking;
            Properties.Settings.Default.Save();
        }

        private void pagePeriod_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // A false result keeps the wizard on the period page.
            e.Valid = periodSelector1.Validate();
        }
    }
}
