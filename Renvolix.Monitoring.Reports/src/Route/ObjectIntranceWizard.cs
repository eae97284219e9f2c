/*
 * Runs a modal wizard that collects a reporting period, a set of objects and a set of vehicles,
 * and exposes them through public properties. Pages run period, objects, vehicles, then summary.
 * Next on the object and vehicle pages follows whether their selector holds at least one entry,
 * and the period page can be left only after the period selector validates. Only the Finish
 * handler fills the properties, so after a cancel they keep their defaults.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b_report;
using Renvolix.Monitoring.Reports.Data;

namespace Renvolix.Monitoring.Reports.Route
{
    public partial class ObjectIntranceWizard : DevExpress.XtraEditors.XtraForm
    {
        public List<ObjectSelector> SelectedObjects { get; set; }
        public List<TransportSelector> SelectedTransports { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }

        /// <summary>
        /// The period opens as the current day, from midnight to the next midnight, replacing the
        /// fixed dates set in InitializeComponent.
        /// </summary>
        public ObjectIntranceWizard( List<ObjectSelector> list , List<TransportSelector> tlist)
        {
            InitializeComponent();
            objectSelect1.DataSource = list;
            transportSelect1.DataSource = tlist;
            
            periodSelector1.DateFrom = DateTime.Today;
            periodSelector1.DateTo = DateTime.Today.AddDays(1);
        }

        private void wizardControl1_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            // Rebuilt on each entry to the summary page, so going back and changing choices
            // refreshes the text; it shows the period and the chosen objects, not the vehicles.
            if (e.Page == completionWizardPage1)
            {
                txtMemo.Text =
                    $"Отчетный период: с {periodSelector1.DateFrom:dd.MM.yyyy HH:mm} по {periodSelector1.DateTo:dd.MM.yyyy HH:mm}\r\n\r\n";
                txtMemo.Text += "Объекты:\r\n";
                foreach (var t in objectSelect1.SelectedObjects)
                {
                    txtMemo.Text += " - " + t.Name + "\r\n";
                }
            }
        }

        private void objectSelect1_SelectionChanged(object sender, EventArgs e)
        {
            // Checked on each selection change, so clearing the last object disables Next again.
            pageObject.AllowNext = objectSelect1.SelectedObjects.Count > 0;
        }

        private void wizardControl1_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SelectedObjects = objectSelect1.SelectedObjects;
            SelectedTransports = transportSelect1.SelectedTransports;
            DateFrom = periodSelector1.DateFrom;
            DateTo = periodSelector1.DateTo;
        }

        private void pagePeriod_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Returning false keeps the wizard on the period page.
            e.Valid = periodSelector1.Validate();
        }

        private void transportSelect1_SelectionChanged(object sender, EventArgs e)
        {
            wizardPage1.AllowNext = transportSelect1.SelectedTransports.Count > 0;
        }
    }
}
