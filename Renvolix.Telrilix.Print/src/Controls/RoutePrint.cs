/*
 * Builds the full route report. A page title and a footer come first, then a detail band with
 * optional general fields and a picture subreport. Lists of points and events are added as detail
 * report bands, and a history subreport sits in the report footer. Detail and ReportFooter must be
 * created and added before FillData, which puts controls into them.
 */
using DevExpress.XtraReports.UI;
using Renvolix.Telrilix.Print.Data;

namespace Renvolix.Telrilix.Print.Controls
{
    /// <summary>
    /// A route: its details (when showMain), the map and vehicle image, its points in order, its events
    /// newest first, and its change history. The log journal is a separate EventListPrint.
    /// </summary>
    public class RoutePrint : XtraReport
    {
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;

        public RoutePrint(Route route, bool showMain)
        {
            Detail = new DetailBand { Name = "Detail" };
            ReportFooter = new ReportFooterBand { Name = "ReportFooter" };
            // PageBands returns the header and footer bands, which Page's params argument takes as
            // its band list.
            PrintStyle.Page(this, PrintStyle.PageBands(string.Format("Маршрут '{0}'", route.Code)));
            Bands.AddRange(new Band[] { Detail, ReportFooter });
            FillData(route, showMain);
        }

        private void FillData(Route route, bool showMain)
        {
            float y = 0F;
            if (showMain)
            {
                Detail.Controls.Add(PrintStyle.Header("Общая информация", 0F));
                // Thirteen pairs take five rows: 33 + (13 + 2) / 3 * 25 = 158, plus an 8 gap gives
                // 166. Without showMain, y stays 0 and the pictures start at the top.
                y = PrintStyle.Fields(Detail, 33F,
                    "Маршрут", route.Code, "Базовый", route.BaseRouteCode, "Родительский", route.ParentRoute,
                    "Группа", route.Group, "Тип", route.Type, "Категория", route.Category,
                    "Водитель", route.Driver, "ТС", route.Transport, "Рабочее место", route.Workstation,
                    "Начало", route.StartTime, "Окончание", route.FinishTime, "Статус", route.Status,
                    "Состояние", route.StateType) + 8F;
            }
            // The same choice as TransportPrint: map and image together, the map alone, or the image alone.
            XtraReport pictures;
            // When both map and image are null, TransportImagePrint gets null and hides itself, so
            // no picture section prints.
            if (route.Map != null && route.TransportImage != null)
                pictures = new MapANdTransportPrint(route.Map, route.TransportImage);
            else if (route.Map != null)
                pictures = new MapPrint(route.Map);
            else
                pictures = new TransportImagePrint(route.TransportImage);
            // The subreport is 50 high at y, so a height of y + 58 leaves an 8 gap below it. That
            // is 224 with the general fields and 58 without them.
            Detail.Controls.Add(PrintStyle.Subreport(pictures, y));
            Detail.HeightF = y + 58F;

            // A null or empty list adds no band at all, not even its title.
            if (route.Points != null && route.Points.Count > 0)
            {
                // Sorts the caller's list in place by Order, the order PointNumber counts in.
                route.Points.Sort(new ObjectPointComparer());
                // Level 0 and 1 make the points print before the events.
                var points = new DetailReportBand { Name = "DetailReportPoints", Level = 0 };
                // The column weights add up to 1.0 and split the table width in proportion. No
                // icon field is given here, so the table keeps the full width.
                PrintStyle.List(points, "Точки маршрута", route.Points, null,
                    ("№", "PointNumber", 0.05), ("Код", "ObjectCode", 0.1), ("Объект", "ObjectName", 0.23),
                    ("Заезд с", "EntryFrom", 0.14), ("Заезд по", "EntryTo", 0.14), ("Вкл.", "Control_On", 0.06),
                    ("Сервис", "Control_Service", 0.07), ("Контроль", "Control_Point", 0.08), ("Статус", "State", 0.13));
                Bands.Add(points);
            }
            if (route.Events != null && route.Events.Count > 0)
            {
                // Sorts the caller's list in place before it is bound, so the caller sees the new
                // order afterwards.
                route.Events.Sort(new RouteEventComparer());
                var events = new DetailReportBand { Name = "DetailReportEvents", Level = 1 };
                // The date field carries a format after '|', which List splits off into the
                // binding format. The Icon field adds a 25-wide picture, and the table shifts
                // right by that much.
                PrintStyle.List(events, string.Format("События маршрута, ТС: {0}", route.Transport), route.Events, "Icon",
                    ("Дата", "ActionDate|{0:dd.MM.yyyy HH:mm:ss}", 0.14), ("Событие", "EventType", 0.14), ("Важность", "Impotance", 0.09),
                    ("Объект", "Object", 0.13), ("ТС", "Transport", 0.09), ("Адрес", "Address", 0.2), ("Информация", "Info", 0.21));
                Bands.Add(events);
            }
            // The history subreport is added on every route, whatever lists were printed. A footer
            // of 58 is its 50 plus an 8 gap.
            ReportFooter.Controls.Add(PrintStyle.Subreport(new HistoryPrint(route.RouteHistory, route.CreatedBy, route.ModifiedBy), 0F));
            ReportFooter.HeightF = 58F;
        }
    }
}
