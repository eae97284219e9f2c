/*
 * Builds the request report: the constructor lays out the bands, then Fill sets the header and
 * print-time labels and hands the request to five subreports, stacked top to bottom as details,
 * client, card, map and history.
 */
using System;
using DevExpress.XtraReports.UI;

namespace Renvolix.Telrilix.Print.Controls
{
    public partial class RequestPrint : XtraReport
    {
        public RequestPrint(Data.Request route, bool showMain, bool showCard, bool showClient)
        {
            InitializeComponent();

            Fill(route, showMain, showCard, showClient);
        }

        private void Fill(Data.Request route, bool showMain, bool showCard, bool showClient)
        {
            xrlPageHeader.Text = string.Format("Заявка '{0}'", route.Code);
            // Local time at the moment of building, in day.month.year hours:minutes form.
            xrlDatePrint.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm");

            this.subReportMain.ReportSource = new RequestDetailsPrint(route, showMain);
            this.xrSubreport1.ReportSource = new VRequest.CardPrint(route, showCard);
            this.subReportMap.ReportSource = new MapPrint(route.Map);
            this.subReportHistory.ReportSource = new HistoryPrint(route.RouteHistory, route.CreatedBy, route.ModifiedBy);
            this.subReportEventRow.ReportSource = new VRequest.ClientPrint(route, showClient);
        }
    }
}
