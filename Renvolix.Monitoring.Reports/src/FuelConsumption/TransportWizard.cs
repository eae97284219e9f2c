/*
 * Collects the parameters for a report through a four-page wizard: a reporting period, one or more
 * vehicles with an average fuel rate for each, and a parking threshold in minutes. The transport
 * page keeps Next disabled until at least one vehicle is selected. The completion page shows a
 * summary that is rebuilt from the selectors each time it opens. On Finish, the choices are copied
 * into the public properties for the caller to read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Renvolix.Monitoring.Reports.Data;
using DevExpress.XtraEditors;

namespace Renvolix.Monitoring.Reports.FuelConsumption
{
	public partial class TransportWizard : XtraForm
	{
		public List<Renvolix.Monitoring.Reports.Data.TransportSelector> SelectedTransports { get; set; }
		public DateTime DateFrom { get; set; }
		public DateTime DateTo { get; set; }

		public int Parking { get; set; }

		public TransportWizard(List<TransportSelector> list, string title, bool showMap = false)
		{
			InitializeComponent();
			transportSelect1.DataSource = list;
			Text = title;
			// The default period is today 00:00 to tomorrow 00:00, which replaces the fixed dates
			// set in the designer.
			this.periodSelector1.DateFrom = DateTime.Today;
			this.periodSelector1.DateTo = DateTime.Today.AddDays(1);
			this.chkMap.Visible = showMap;
		}

		private void btnAllFuelApply_Click(object sender, EventArgs e)
		{
			// Each selected vehicle gets the current spin value, and the grid is refreshed so the
			// new rates show.
			foreach (TransportSelector t in this.transportSelect1.SelectedTransports)
				t.Fuel = Convert.ToDouble(this.txtFuel.EditValue);
			this.transportSelect1.RefreshData();
		}

		private void wizardControl1_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
		{
			if (e.Page == this.completionWizardPage1)
			{
				// The summary is rebuilt on every visit, so it reflects edits made after going
				// back.
				this.txtMemo.Text = String.Format("Отчетный период: с {0:dd.MM.yyyy HH:mm} по {1:dd.MM.yyyy HH:mm}\r\n\r\n", this.periodSelector1.DateFrom, this.periodSelector1.DateTo);
				this.txtMemo.Text += "Транспортные средства:\r\n";
				foreach (TransportSelector t in this.transportSelect1.SelectedTransports)
					this.txtMemo.Text += " - " + t.Name + " (" + t.Fuel.ToString("0.0") + " л/100км)\r\n";
			}
		}

		private void transportSelect1_SelectionChanged(object sender, EventArgs e)
		{
			this.pageTransport.AllowNext = this.transportSelect1.SelectedTransports.Count > 0;
		}

		private void wizardControl1_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.SelectedTransports = this.transportSelect1.SelectedTransports;
			this.DateFrom = this.periodSelector1.DateFrom;
			this.DateTo = this.periodSelector1.DateTo;
			this.Parking =Convert.ToInt32(this.txtParking.EditValue);
			// The whole data source is passed, not only the selected vehicles.
			if (ReportControl.SetTransports != null) ReportControl.SetTransports(this.transportSelect1.DataSource);
		}

		private void pagePeriod_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
		{
            // Advancing past the period page is blocked whenever the selector reports an invalid
            // period.
            e.Valid=this.periodSelector1.Validate();
		}
	}
}
