/*
 * Builds the general section of a request as a landscape A4 report with a single detail band. The
 * band holds a bordered title, eight caption and value pairs three to a line, then the start
 * address, finish address and comment, each on a full line. The band height is taken from the last
 * y returned, so nothing is cut off.
 */
using DevExpress.XtraReports.UI;
using Renvolix.Telrilix.Print.Data;

namespace Renvolix.Telrilix.Print.Controls
{
    /// <summary>
    /// The main section of a request: its code, state, crew, times and addresses. Hidden when showMain is
    /// false.
    /// </summary>
    public class RequestDetailsPrint : XtraReport
    {
        private DetailBand Detail;

        public RequestDetailsPrint(Request request, bool showMain)
        {
            Detail = new DetailBand { Name = "Detail" };
            // Page gets only the detail band, so this subreport has no page title or page footer
            // of its own.
            PrintStyle.Page(this, Detail);
            if (!showMain)
            {
                // The band is already attached but stays empty, and the hidden report prints
                // nothing.
                Visible = false;
                return;
            }
            Detail.Controls.Add(PrintStyle.Header("Общая информация", 0F));
            // Eight pairs fill three rows: 33 + (8 + 2) / 3 * 25 = 108. The three wide lines below
            // then give 133, 158 and 183, so the band is 191 high.
            float y = PrintStyle.Fields(Detail, 33F,
                "Заявка", request.Code, "Статус", request.Status, "Группа", request.Group,
                "Водитель", request.Driver, "ТС", request.Transport, "Тип ТС", request.TransportType,
                "Начало", request.StartTime.ToString("dd.MM.yyyy HH:mm"), "Окончание", request.FinishTime.ToString("dd.MM.yyyy HH:mm"));
            y = PrintStyle.Wide(Detail, y, "Откуда", request.StartAddress);
            y = PrintStyle.Wide(Detail, y, "Куда", request.FinishAddress);
            Detail.HeightF = PrintStyle.Wide(Detail, y, "Комментарий", request.Comment) + 8F;
        }
    }
}
