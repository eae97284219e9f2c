/*
 * Walks the user through choosing a report type and a period, then one or more drivers, partners
 * or vehicles for that period, and returns the choices through the public properties once Finish
 * is clicked. Moving forward onto the selection page rebuilds that page with a selector for the
 * chosen type, filled by Utils.GetRequestFinishedGroups for the period in UTC. The selector field
 * carries that control on to the summary page and to the Finish handler. Next on the selection
 * page is enabled only while something is selected.
 */
using Renvolix.Monitoring.Core.b2b;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace Renvolix.Monitoring.Reports.Request
{
    /// <summary>
    /// Мастер формирования отчетов по выполненым заявкам
    /// </summary>
    public partial class RequestWizard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Выбранные транспортные средтва, партнеры, водители
        /// </summary>
        public List<Data.TransportSelector> SelectedTransports { get; set; }
        /// <summary>
        /// Дата и время начала расчета
        /// </summary>
        public DateTime DateFrom { get; set; }
        /// <summary>
        /// Дата и время окончания расчета
        /// </summary>
        public DateTime DateTo { get; set; }
        /// <summary>
        /// Тип отчета
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// The selector currently on the selection page: DriverSelect, PartnerSelect or
        /// TransportSelect, matching the chosen report type. It is null until the selection page is
        /// first entered moving forward, and it is read by the summary and by the Finish handler.
        /// </summary>
        Control selector = null;
        public RequestWizard()
        {
            InitializeComponent();

            // Replaces the designer's fixed dates with a one-day window, from today's local
            // midnight to the next midnight.
            periodSelector1.DateFrom = DateTime.Today;
            periodSelector1.DateTo = DateTime.Today.AddDays(1);
        }

        /// <summary>
        /// Rebuilds the selection page only when it is entered moving forward, so coming Back from
        /// the summary keeps the current selector and its selection.
        /// </summary>
        private void wizardControl1_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            if (e.Page == pageTransport && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                // Removes the previous selector, including the designer's transportSelect1 on
                // first entry, so the page holds only the control built below.
                pageTransport.Controls.Clear(); // Очищаем содержимое страницы
                selector = null;

                // The combo item values are "0" drivers, "1" partners and "2" vehicles; any other
                // value leaves selector null, so the page stays empty and AllowNext is not touched
                // here.
                switch ((string)imageComboBoxEdit1.EditValue)
                {
                    case "0":
                        {
                            var ds = new Selectors.DriverSelect();
                            // All three selector kinds share one SelectionChanged handler, which
                            // sorts them by sender type.
                            ds.SelectionChanged += new EventHandler(transportSelect1_SelectionChanged);
                            selector = ds;
                            // The period is converted to UTC for the query, while the summary
                            // later shows the local values.
                            ds.DataSource = Utils.GetRequestFinishedGroups(periodSelector1.DateFrom.ToUniversalTime(), periodSelector1.DateTo.ToUniversalTime(), EntityType.Driver);
                            pageTransport.Text = "Выбор водителя";
                            pageTransport.DescriptionText = "Укажите водителя";
                            break;
                        }
                    case "1":
                        {
                            var ts = new Selectors.PartnerSelect();
                            ts.SelectionChanged += new EventHandler(transportSelect1_SelectionChanged);
                            selector = ts;
                            ts.DataSource = Utils.GetRequestFinishedGroups(periodSelector1.DateFrom.ToUniversalTime(), periodSelector1.DateTo.ToUniversalTime(), EntityType.Partner);
                            pageTransport.Text = "Выбор партнера";
                            pageTransport.DescriptionText = "Укажите партнера";
                            break;
                        }
                    case "2":
                        {
                            var ts = new Selectors.TransportSelect();
                            ts.SelectionChanged += new EventHandler(transportSelect1_SelectionChanged);
                            selector = ts;
                            ts.DataSource = Utils.GetRequestFinishedGroups(periodSelector1.DateFrom.ToUniversalTime(), periodSelector1.DateTo.ToUniversalTime(), EntityType.Transport);
                            pageTransport.Text = "Выбор транспортного средства";
                            pageTransport.DescriptionText = "Укажите транспортное средство";
                            // Hides the fuel display on the vehicle selector.
                            ts.ShowFuel = false;
                            break;
                        }
                }

                if (selector != null)
                {
                    selector.Dock = DockStyle.Fill; //Растягиваем элемент на всю страницу
                    pageTransport.Controls.Add(selector); // добавляем его на страницу                
                    // A freshly built selector starts with Next disabled; it turns on only when
                    // SelectionChanged reports a non-empty selection.
                    pageTransport.AllowNext = false; // запрещаем переход дальше, пока что-нибудь не выбрано
                }
            }
            else if (e.Page == completionWizardPage1)
            {                
                // Prints local times as dd.MM.yyyy HH:mm, so the default period shows both ends at
                // 00:00, one day apart.
                txtMemo.Text = String.Format("Отчетный период: с {0:dd.MM.yyyy HH:mm} по {1:dd.MM.yyyy HH:mm}\r\n", periodSelector1.DateFrom, periodSelector1.DateTo);
                txtMemo.Text += String.Format("Тип отчета: {0}\r\n\r\n", imageComboBoxEdit1.Text);

                // The selector was built for the same EditValue when the selection page was
                // entered, so the as cast matches the type being read.
                switch ((string)imageComboBoxEdit1.EditValue)
                {
                    case "0":
                        {                            
                            txtMemo.Text += "Водители:\r\n";
                            foreach (var t in (selector as Selectors.DriverSelect).SelectedTransports)
                                txtMemo.Text += " - " + t.Name + "\r\n";                                                        
                            break;
                        }
                    case "1":
                        {
                            txtMemo.Text += "Партнеры:\r\n";
                            foreach (var t in (selector as Selectors.PartnerSelect).SelectedTransports)
                                txtMemo.Text += " - " + t.Name + "\r\n";
                            break;
                        }
                    case "2":
                        {
                            txtMemo.Text += "Транспортные средства:\r\n";
                            foreach (var t in (selector as Selectors.TransportSelect).SelectedTransports)
                                txtMemo.Text += " - " + t.Name + "\r\n";
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Starts by disabling Next, so clearing the selection closes the page again; Next is
        /// re-enabled only if the sender's SelectedTransports has at least one item.
        /// </summary>
        private void transportSelect1_SelectionChanged(object sender, EventArgs e)
        {
            pageTransport.AllowNext = false; // запрещаем переход дальше, пока что-нибудь не выбрано         

            if (sender is Selectors.PartnerSelect && (sender as Selectors.PartnerSelect).SelectedTransports.Count > 0)
                pageTransport.AllowNext = true;
            else if (sender is Selectors.DriverSelect && (sender as Selectors.DriverSelect).SelectedTransports.Count > 0)
                pageTransport.AllowNext = true;
            else if (sender is Selectors.TransportSelect && (sender as Selectors.TransportSelect).SelectedTransports.Count > 0)
                pageTransport.AllowNext = true;
        }

        /// <summary>
        /// Copies the choices into the public properties; e.Cancel is left unset, so finishing goes
        /// ahead.
        /// </summary>
        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            // SelectedTransports is assigned only from a non-empty selection, otherwise it keeps
            // its previous value, which is null if it was never set.
            if (selector is Selectors.PartnerSelect && (selector as Selectors.PartnerSelect).SelectedTransports.Count > 0)
                SelectedTransports = (selector as Selectors.PartnerSelect).SelectedTransports;
            else if (selector is Selectors.DriverSelect && (selector as Selectors.DriverSelect).SelectedTransports.Count > 0)
                SelectedTransports = (selector as Selectors.DriverSelect).SelectedTransports;
            else if (selector is Selectors.TransportSelect && (selector as Selectors.TransportSelect).SelectedTransports.Count > 0)
                SelectedTransports = (selector as Selectors.TransportSelect).SelectedTransports;

            DateFrom = periodSelector1.DateFrom;
            DateTo = periodSelector1.DateTo;
            // Turns the item value into the report type number, for example "1" into 1 for
            // partners.
            Type = Convert.ToInt32(imageComboBoxEdit1.EditValue);
        }

        /// <summary>
        /// Because the selection page queries data for this period, the query only runs after the
        /// period has passed Validate.
        /// </summary>
        private void pagePeriod_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Пользователю запрещено перейти к следующему шагу, 
            // пока результат метода Validate не будет равен true.
            e.Valid = periodSelector1.Validate();
        }
    }
}
