/*
 * Builds a single-detail report for one journal entry. Fields stack down the Detail band, each
 * step taking the y the previous one returned, and two fixed-height subreports close it.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Renvolix.Telrilix.Print.Data;

namespace Renvolix.Telrilix.Print.Controls
{
    /// <summary>
    /// One journal entry with everything known of it, then the vehicle image and the map when they are
    /// given. The route code is printed as the caller passed it.
    /// </summary>
    public class LogDetailPrint : XtraReport
    {
        private DetailBand Detail;

        public LogDetailPrint(Log log, Image transportImage, string routeCode, Image map)
        {
            Detail = new DetailBand { Name = "Detail" };
            PrintStyle.Page(this, PrintStyle.PageBands(string.Format("Событие: {0}", log.Type)));
            Bands.Add(Detail);
            Detail.Controls.Add(PrintStyle.Header("Событие", 0F));
            // The icon sits at the right end of the header row, and only when the entry has one.
            if (log.Icon != null)
                Detail.Controls.Add(new XRPictureBox { Image = log.Icon, LocationFloat = new PointFloat(1066F, 0F), SizeF = new SizeF(25F, 25F), Sizing = ImageSizeMode.CenterImage });
            // Fields takes label/value pairs from y 33, just below the header, and returns the y
            // under the last pair.
            float y = PrintStyle.Fields(Detail, 33F,
                "Дата записи", log.CreatedDateToString, "Дата события", log.ActionDateToString, "Дата GPS", log.GpsDateToString,
                "Тип", log.Type, "Важность", log.Importance, "Маршрут", routeCode,
                "ТС", log.Transport, "Устройство", log.TransportDevice, "Водитель", log.Driver,
                "Пользователь", log.User, "Скорость", log.SpeedToString, "Объект", log.LocationObject,
                "Канал", log.LocationChanel, "Уровень GSM", log.LocationGsmRssi, "Состояние", log.State);
            y = PrintStyle.Wide(Detail, y, "Адрес", log.LocationAddress);
            y = PrintStyle.Wide(Detail, y, "Команда", log.Command);
            y = PrintStyle.Wide(Detail, y, "Информация", log.Info);
            // The 8F leaves a gap before the subreports.
            y = PrintStyle.Wide(Detail, y, "Параметры", log.LocationAddionalOptions) + 8F;
            // Each subreport gets a 58F slot and Detail.HeightF covers both: with y 308, the image
            // starts at 308, the map at 366, and the band is 424 high.
            Detail.Controls.Add(PrintStyle.Subreport(new TransportImagePrint(transportImage), y));
            Detail.Controls.Add(PrintStyle.Subreport(new MapPrint(map), y + 58F));
            Detail.HeightF = y + 116F;
        }
    }
}
