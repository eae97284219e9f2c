using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Renvolix.Monitoring.Reports
{
    /// <summary>
    /// Builds the plain tables of the reports written in code: a row of captions and a row of bound cells.
    /// </summary>
    internal static class ReportTable
    {
        public static XRLabel Field(string member, string format = null)
        {
            var label = new XRLabel();
            label.DataBindings.Add(format == null ? new XRBinding("Text", null, member) : new XRBinding("Text", null, member, format));
            return label;
        }

        /// <summary>
        /// A cell for a time span in ticks, printed as hh:mm.
        /// </summary>
        public static XRLabel Duration(string member)
        {
            var label = new XRDurationHHMMLabel();
            label.DataBindings.Add(new XRBinding("Text", null, member));
            return label;
        }

        public static XRLabel Sum(XRLabel label, SummaryRunning running)
        {
            label.Summary = new XRSummary { Running = running };
            return label;
        }

        public static XRLabel Text(string text, float size, FontStyle style, float top, float height = 25F)
        {
            return new XRLabel { Text = text, Font = new Font("Tahoma", size, style), LocationFloat = new DevExpress.Utils.PointFloat(0F, top), SizeF = new SizeF(747F, height) };
        }

        /// <summary>
        /// Puts the captions into header at top (when there are any) and the cells into row, side by side over the
        /// page's width.
        /// </summary>
        public static void Add(Band header, float top, Band row, string[] captions, XRLabel[] cells, float width = 747F)
        {
            float w = width / cells.Length;
            for (int i = 0; i < cells.Length; i++)
            {
                if (header != null && captions != null)
                    header.Controls.Add(new XRLabel
                    {
                        Text = captions[i], Font = new Font("Tahoma", 8F, FontStyle.Bold), Borders = BorderSide.All, Multiline = true,
                        TextAlignment = TextAlignment.MiddleCenter, LocationFloat = new DevExpress.Utils.PointFloat(i * w, top), SizeF = new SizeF(w, 30F)
                    });
                cells[i].Font = new Font("Tahoma", 8F);
                cells[i].Borders = BorderSide.All;
                cells[i].LocationFloat = new DevExpress.Utils.PointFloat(i * w, 0F);
                cells[i].SizeF = new SizeF(w, 20F);
                row.Controls.Add(cells[i]);
            }
        }
    }
}
