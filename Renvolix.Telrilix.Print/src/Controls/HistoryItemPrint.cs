using DevExpress.XtraReports.UI;
using Renvolix.Telrilix.Print.Data;

namespace Renvolix.Telrilix.Print.Controls
{
    /// <summary>
    /// One history entry of a record named parentName: who changed it, when and where from, and each
    /// changed field with its old and new value, ordered by field name.
    /// </summary>
    public class HistoryItemPrint : XtraReport
    {
        public HistoryItemPrint(History history, string parentName)
        {
            PrintStyle.Page(this, PrintStyle.PageBands(string.Format("Изменение '{0}'", parentName)));
            var header = new DetailBand { Name = "Detail" };
            header.Controls.Add(PrintStyle.Header("Операция", 0F));
            header.HeightF = PrintStyle.Fields(header, 33F,
                "Дата операции", history.CreatedDate.ToString("dd.MM.yyyy HH:mm:ss"), "Пользователь", history.User,
                "Действие", history.Action, "Рабочее место", history.Workstation, "Ip", history.Ip) + 8F;
            if (history.Items == null || history.Items.Count == 0)
            {
                Bands.Add(header);
                return;
            }
            // Sorts the entry's own list in place.
            history.Items.Sort(new HistoryItemComparer());
            var items = new DetailReportBand { Name = "DetailReportItems" };
            PrintStyle.List(items, "Изменения", history.Items, null,
                ("Поле", "PropertyName", 0.3), ("Старое значение", "OldValue", 0.35), ("Новое значение", "Value", 0.35));
            Bands.AddRange(new Band[] { header, items });
        }
    }
}
