using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Renvolix.Telrilix.Print.Data;

namespace Renvolix.Telrilix.Print.Controls
{
    /// <summary>
    /// The event journal of a route (a document of its own) or of a vehicle (a section of TransportPrint),
    /// newest first. A null or empty list hides the report.
    /// </summary>
    public class EventListPrint : XtraReport
    {
        public EventListPrint(Route route)
        {
            PrintStyle.Page(this, PrintStyle.PageBands(string.Format("События маршрута '{0}'", route.Code)));
            // The journal is a detail report, so its heading follows the title on the first page.
            var journal = new DetailReportBand { Name = "DetailReportLogs" };
            Bands.AddRange(new Band[] { new DetailBand { Name = "Detail" }, journal });
            FillData(journal, route.Logs);
        }

        public EventListPrint(Transport transport)
        {
            PrintStyle.Page(this);
            FillData(this, transport.Logs);
            if (!Visible)
                return;
            // The last alarm and signal losses of the vehicle go between the title and the column headings.
            var header = (ReportHeaderBand)Bands[0];
            var headings = header.Controls[1];
            float y = PrintStyle.Fields(header, headings.LocationF.Y,
                "Тревога", string.Format("{0:dd.MM.yyyy HH:mm:ss}", transport.Alarm),
                "Потеря GSM", string.Format("{0:dd.MM.yyyy HH:mm:ss}", transport.GsmOff),
                "Потеря GPS", string.Format("{0:dd.MM.yyyy HH:mm:ss}", transport.GpsOff));
            headings.LocationF = new System.Drawing.PointF(headings.LocationF.X, y);
            header.HeightF = y + 25F;
        }

        private void FillData(XtraReportBase journal, List<Log> logs)
        {
            if (logs == null || logs.Count == 0)
            {
                Visible = false;
                return;
            }
            // Sorts the caller's list in place, newest first.
            logs.Sort(new LogComparer());
            PrintStyle.List(journal, "Журнал событий", logs, "Icon",
                ("Дата", "CreatedDateToString", 0.12), ("Событие", "Type", 0.12), ("Маршрут", "RouteCode", 0.08),
                ("ТС", "Transport", 0.08), ("Водитель", "Driver", 0.1), ("Адрес", "LocationAddress", 0.17),
                ("Скорость", "SpeedToString", 0.07), ("Канал", "LocationChanel", 0.06), ("Информация", "Info", 0.12),
                ("Пользователь", "User", 0.08));
        }
    }
}
