/*
 * Builds the client section of a request: a title, four caption and value pairs, then the client
 * information on a full line. When showClient is false, the report is hidden and left empty.
 */
using DevExpress.XtraReports.UI;
using Renvolix.Telrilix.Print.Data;

namespace Renvolix.Telrilix.Print.Controls.VRequest
{
    /// <summary>
    /// The client of a request. Hidden when showClient is false.
    /// </summary>
    public class ClientPrint : XtraReport
    {
        private DetailBand Detail;

        public ClientPrint(Request request, bool showClient)
        {
            Detail = new DetailBand { Name = "Detail" };
            PrintStyle.Page(this, Detail);
            if (!showClient)
            {
                Visible = false;
                return;
            }
            Detail.Controls.Add(PrintStyle.Header("Клиент", 0F));
            // Four pairs take two rows: 33 + (4 + 2) / 3 * 25 = 83.
            float y = PrintStyle.Fields(Detail, 33F,
                "Клиент", request.ClientName, "Телефон", request.ClientPhone, "Номер", request.ClientNumber,
                "Детское кресло", request.BabyChair);
            // The wide line ends at 108, and with the 8 gap the band is 116 high.
            Detail.HeightF = PrintStyle.Wide(Detail, y, "Информация", request.ClientInfo) + 8F;
        }
    }
}
