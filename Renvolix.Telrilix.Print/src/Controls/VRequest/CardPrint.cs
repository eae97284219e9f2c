using DevExpress.XtraReports.UI;
using Renvolix.Telrilix.Print.Data;

namespace Renvolix.Telrilix.Print.Controls.VRequest
{
    /// <summary>
    /// The order card of a request: partner, direction, payment type and amount. Hidden when showCard is
    /// false.
    /// </summary>
    public class CardPrint : XtraReport
    {
        private DetailBand Detail;

        public CardPrint(Request request, bool showCard)
        {
            Detail = new DetailBand { Name = "Detail" };
            PrintStyle.Page(this, Detail);
            if (!showCard)
            {
                Visible = false;
                return;
            }
            Detail.Controls.Add(PrintStyle.Header("Карточка заявки", 0F));
            Detail.HeightF = PrintStyle.Fields(Detail, 33F,
                "Партнер", request.Partner, "Направление", request.Direction, "Оплата", request.PaymentType,
                "Сумма", request.Amount.ToString("0.00")) + 8F;
        }
    }
}
