/*
 * Collects the settings for a stop-in-zone report: period, minimum stop length, sort flag,
 * vehicles and objects. The selection handlers enable Next on the vehicle and object pages. The
 * period page cannot be left while its selector fails validation. Entering the completion page
 * writes a summary to the memo, and Finish copies the control values into the public properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Renvolix.Monitoring.Core.b2b_report;
using Renvolix.Monitoring.Reports.Data;

namespace Renvolix.Monitoring.Reports.StopInZone
{
    public partial class StopInZoneWizard : XtraForm
    {
        #region properties

        /// <summary>
        /// Null until Finish is clicked, as are the other list properties.
        /// </summary>
        public List<Transport> SelectedTransports { get; set; }
        public List<ObjectSelector> SelectedObject { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public bool NeedSortedByEntryDate { get; set; }
        /// <summary>
        /// Minutes, taken from a spin editor limited to whole numbers from 1 to 100000.
        /// </summary>
        public int ParkingTime { get; set; }

        #endregion
        
        public StopInZoneWizard(List<TransportSelector> transports, List<ObjectSelector> objects)
        {
            InitializeComponent();

            // Hides the welcome page.
            welcomeWizardPage1.Visible = false;

            // Data and dates are set only at run time, so the form designer never touches them.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime && !DesignMode)
            {
                transportSelect1.DataSource = transports;
                objectSelect1.DataSource = objects;

                periodSelect1.DateFrom = DateTime.Today;
                // The default period is one day, for example today 00:00 to tomorrow 00:00.
                periodSelect1.DateTo = DateTime.Today.AddDays(1);
            }
        }

        private void pagePeriod_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // An invalid period keeps the wizard on this page.
            e.Valid = periodSelect1.Validate();
        }

        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            // Each id is passed through ToString into a Guid, which throws if the text is not a
            // Guid. The selector's Name becomes Number and its Number becomes Code.
            SelectedTransports = transportSelect1.SelectedTransports.Select(item => new Transport()
            {
                Id = new Guid(item.Id.ToString()),
                Number = item.Name,
                Code = item.Number
            }).ToList();
            SelectedObject = objectSelect1.SelectedObjects;
            DateFrom = periodSelect1.DateFrom;
            DateTo = periodSelect1.DateTo;
            NeedSortedByEntryDate = needSortedByEntryDate.Checked;
            ParkingTime = Convert.ToInt32(txtParking.Value);

            // Hands the transport data source to a static callback, but only when one has been
            // set.
            if (ReportControl.SetTransports != null)
                ReportControl.SetTransports(transportSelect1.DataSource);
        }

        private void transportSelect1_SelectionChanged(object sender, EventArgs e)
        {
            // The page starts with AllowNext false, so Next stays off until at least one vehicle
            // is selected.
            pageTransport.AllowNext = transportSelect1.SelectedTransports.Count > 0;
        }

        private void objectSelect1_SelectionChanged(object sender, EventArgs e)
        {
            pageObject.AllowNext = objectSelect1.SelectedObjects.Count > 0;
        }

        private void wizardControl1_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            // The summary is rebuilt on every entry, so it reflects changes made after going back.
            if (e.Page == completionWizardPage1)
            {
                var sb = new StringBuilder();
                sb.AppendFormat("Отчетный период: с {0:dd.MM.yyyy HH:mm} по {1:dd.MM.yyyy HH:mm}\r\n", periodSelect1.DateFrom, periodSelect1.DateTo);


                sb.AppendFormat("Стоянка: более {0:0} мин.\r\n\r\n", txtParking.EditValue);


                sb.AppendFormat("Сортировать по дате (время приезда): {0}\r\n\r\n", needSortedByEntryDate.Checked ? "Да" : "Нет");

                sb.Append("Транспортные средства:\r\n");
                foreach (var item in transportSelect1.SelectedTransports)
                {
                    sb.AppendFormat(" - {0}\r\n", item.Name);
                }

                sb.Append("Объекты:\r\n");
                foreach (var obj in objectSelect1.SelectedObjects)
                {
                    sb.AppendFormat(" - {0}\r\n", obj.Name);
                }

                txtMemo.Text = sb.ToString();
            }
        }
    }

}
