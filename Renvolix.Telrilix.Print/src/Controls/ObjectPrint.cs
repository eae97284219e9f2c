/*
 * Builds an object's report from subreports and detail-report bands. The details and the map go in
 * Detail, and optional lists of route points and documents follow as detail reports. The change
 * history sits in the report footer, so it prints after them.
 */
using DevExpress.XtraReports.UI;
using Renvolix.Telrilix.Print.Data;

namespace Renvolix.Telrilix.Print.Controls
{
    /// <summary>
    /// An object: its details (ObjectDetailsPrint, when showMain), the map, the route points it belongs to
    /// grouped by route, its documents by name, and its change history.
    /// </summary>
    public class ObjectPrint : XtraReport
    {
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;

        public ObjectPrint(GeoObject obj, bool showMain)
        {
            Detail = new DetailBand { Name = "Detail" };
            ReportFooter = new ReportFooterBand { Name = "ReportFooter" };
            PrintStyle.Page(this, PrintStyle.PageBands(string.Format("Объект '{0}'", obj.Name)));
            // Both bands are added before FillData, which fills them and appends the detail
            // reports.
            Bands.AddRange(new Band[] { Detail, ReportFooter });
            FillData(obj, showMain);
        }

        private void FillData(GeoObject obj, bool showMain)
        {
            // The two subreports get 58F slots at 0 and 58, so the band is 116 high.
            Detail.Controls.AddRange(new XRControl[] {
                PrintStyle.Subreport(new ObjectDetailsPrint(obj, showMain), 0F),
                PrintStyle.Subreport(new MapPrint(obj.Map), 58F) });
            Detail.HeightF = 116F;

            // A null or empty list adds no band, so the section and its heading are left out.
            if (obj.Points != null && obj.Points.Count > 0)
            {
                // Sorts the caller's list in place, grouping the points by route.
                obj.Points.Sort(new RoutePointComparer());
                // Level 0 here and Level 1 for documents make the points print before the
                // documents.
                var points = new DetailReportBand { Name = "DetailReportPoints", Level = 0 };
                PrintStyle.List(points, "Точки маршрутов", obj.Points, null,
                    ("Маршрут", "RouteCode", 0.16), ("№", "PointNumber", 0.06), ("Заезд с", "EntryFrom", 0.17),
                    ("Заезд по", "EntryTo", 0.17), ("Вкл.", "Control_On", 0.08), ("Сервис", "Control_Service", 0.09),
                    ("Контроль", "Control_Point", 0.09), ("Статус", "State", 0.18));
                Bands.Add(points);
            }
            if (obj.Documents != null && obj.Documents.Count > 0)
            {
                // Sorts the caller's list in place.
                obj.Documents.Sort(new DocumentComparer());
                var documents = new DetailReportBand { Name = "DetailReportDocuments", Level = 1 };
                PrintStyle.List(documents, "Документы", obj.Documents, null, ("Документ", "Name", 0.5), ("Файл", "OriginalName", 0.5));
                Bands.Add(documents);
            }
            // HistoryPrint receives the history together with CreatedBy and ModifiedBy.
            ReportFooter.Controls.Add(PrintStyle.Subreport(new HistoryPrint(obj.ObjectHistory, obj.CreatedBy, obj.ModifiedBy), 0F));
            ReportFooter.HeightF = 58F;
        }
    }
}
