using System;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Renvolix.Telrilix.Print.Controls
{
    /// <summary>
    /// What the print documents share: the landscape A4 page and page bands of TransportPrint, the group
    /// header and field-name styles of TransportDetailsPrint, and the tables of HistoryPrint.
    /// </summary>
    internal static class PrintStyle
    {
        /// <summary>The page is 1169 wide less 30 + 30 margins; sections start at 8 and end at 1091.</summary>
        public const float Width = 1083F;

        public static void Page(XtraReport report, params Band[] bands)
        {
            report.Bands.AddRange(bands);
            report.Landscape = true;
            report.Margins = new Margins(30, 30, 40, 40);
            report.PageHeight = 827;
            report.PageWidth = 1169;
            report.PaperKind = PaperKind.A4;
            report.StyleSheet.AddRange(new XRControlStyle[] {
                Style("styleGroupHeader", Color.Gainsboro, new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, 204), 5),
                Style("styleFieldName", Color.Empty, new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204), 0),
                Style("styleTableHeader", Color.LightGray, new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 204), 0),
                Style("styleRowOdd", Color.WhiteSmoke, null, 0) });
            report.Version = "10.1";
        }

        static XRControlStyle Style(string name, Color back, Font font, int left)
        {
            return new XRControlStyle { Name = name, BackColor = back, Font = font, Padding = new PaddingInfo(left, 0, 0, 0, 100F) };
        }

        /// <summary>
        /// The title in the page header; the local time the report is built and the page counter in the page
        /// footer.
        /// </summary>
        public static Band[] PageBands(string title)
        {
            var header = new PageHeaderBand { Name = "PageHeader", HeightF = 45F };
            var xrlPageHeader = Label(title, 8F, 0F, Width, 35F, null);
            xrlPageHeader.Font = new Font("Times New Roman", 16F, FontStyle.Bold);
            xrlPageHeader.ForeColor = Color.Maroon;
            header.Controls.Add(xrlPageHeader);
            var footer = new PageFooterBand { Name = "PageFooter", HeightF = 25F };
            var xrlDatePrint = Label(DateTime.Now.ToString("dd.MM.yyyy HH:mm"), 8F, 0F, 217F, 25F, null);
            xrlDatePrint.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            var xrPageInfo1 = new XRPageInfo
            {
                Font = xrlDatePrint.Font, Format = "Страница {0} из {1}", LocationFloat = new PointFloat(925F, 0F),
                Padding = new PaddingInfo(2, 2, 0, 0, 100F), SizeF = new SizeF(183F, 25F), TextAlignment = TextAlignment.TopRight
            };
            footer.Controls.AddRange(new XRControl[] { xrlDatePrint, xrPageInfo1 });
            return new Band[] { header, footer };
        }

        public static XRLabel Label(string text, float x, float y, float width, float height, string styleName)
        {
            return new XRLabel
            {
                Text = text, LocationFloat = new PointFloat(x, y), SizeF = new SizeF(width, height), Multiline = true,
                Padding = new PaddingInfo(2, 2, 0, 0, 100F), StyleName = styleName, Borders = BorderSide.None
            };
        }

        /// <summary>A section title across the page.</summary>
        public static XRLabel Header(string text, float y)
        {
            var label = Label(text, 8F, y, Width, 25F, "styleGroupHeader");
            label.Borders = BorderSide.All;
            return label;
        }

        /// <summary>
        /// Caption and value pairs, three to a line as in TransportDetailsPrint, from y down. Returns the y
        /// below them.
        /// </summary>
        public static float Fields(Band band, float y, params string[] captionsAndValues)
        {
            float[] left = { 17F, 375F, 783F }, width = { 242F, 292F, 192F };
            int count = captionsAndValues.Length / 2;
            for (int i = 0; i < count; i++)
            {
                float top = y + i / 3 * 25F;
                band.Controls.Add(Label(captionsAndValues[2 * i], left[i % 3], top, 100F, 25F, "styleFieldName"));
                band.Controls.Add(Label(captionsAndValues[2 * i + 1], left[i % 3] + 108F, top, width[i % 3], 25F, null));
            }
            return y + (count + 2) / 3 * 25F;
        }

        /// <summary>One caption with a long value across the rest of the line. Returns the y below it.</summary>
        public static float Wide(Band band, float y, string caption, string value)
        {
            band.Controls.Add(Label(caption, 17F, y, 100F, 25F, "styleFieldName"));
            band.Controls.Add(Label(value, 125F, y, 958F, 25F, null));
            return y + 25F;
        }

        /// <summary>A titled picture; a larger image is drawn smaller to fit.</summary>
        public static void Picture(Band band, string title, Image image, float x, float width, float height)
        {
            var header = Header(title, 0F);
            header.LocationFloat = new PointFloat(x, 0F);
            header.SizeF = new SizeF(width, 25F);
            band.Controls.Add(header);
            band.Controls.Add(new XRPictureBox
            {
                Image = image, LocationFloat = new PointFloat(x, 25F), SizeF = new SizeF(width, height), Sizing = ImageSizeMode.CenterImage
            });
            band.HeightF = Math.Max(band.HeightF, 25F + height);
        }

        /// <summary>
        /// A list as in HistoryPrint: the title and column headings once, then a row per item of data. Each
        /// column is a heading, the field it shows (a format may follow after '|') and its weight. The icon
        /// field, when given, prints as a picture before the row.
        /// </summary>
        public static void List(XtraReportBase report, string title, object data, string iconField, params (string caption, string field, double weight)[] columns)
        {
            var header = new ReportHeaderBand { Name = "ReportHeader", HeightF = 50F, KeepTogether = true };
            header.Controls.Add(Header(title, 0F));
            var detail = new DetailBand { Name = "Detail", HeightF = 25F };
            float x = 8F, width = Width;
            if (iconField != null)
            {
                var icon = new XRPictureBox { LocationFloat = new PointFloat(x, 0F), SizeF = new SizeF(25F, 25F), Sizing = ImageSizeMode.CenterImage };
                icon.DataBindings.Add("Image", data, iconField);
                detail.Controls.Add(icon);
                x += 25F;
                width -= 25F;
            }
            var headings = new XRTableRow { Weight = 1D };
            var cells = new XRTableRow { Weight = 1D };
            foreach (var column in columns)
            {
                headings.Cells.Add(new XRTableCell
                {
                    Text = column.caption, Weight = column.weight, StyleName = "styleTableHeader", TextAlignment = TextAlignment.TopCenter,
                    Padding = new PaddingInfo(2, 2, 0, 0, 100F)
                });
                var parts = column.field.Split('|');
                var cell = new XRTableCell { Weight = column.weight, Multiline = true, Padding = new PaddingInfo(2, 2, 0, 0, 100F) };
                cell.DataBindings.Add("Text", data, parts[0], parts.Length > 1 ? parts[1] : null);
                cells.Cells.Add(cell);
            }
            header.Controls.Add(Table(x, 25F, width, headings, BorderSide.All));
            var table = Table(x, 0F, width, cells, BorderSide.Left | BorderSide.Right | BorderSide.Bottom);
            table.OddStyleName = "styleRowOdd";
            detail.Controls.Add(table);
            report.Bands.AddRange(new Band[] { header, detail });
            report.DataSource = data;
        }

        static XRTable Table(float x, float y, float width, XRTableRow row, BorderSide borders)
        {
            var table = new XRTable { LocationFloat = new PointFloat(x, y), SizeF = new SizeF(width, 25F), Borders = borders };
            table.Rows.Add(row);
            return table;
        }

        /// <summary>A subreport across the page at y.</summary>
        public static XRSubreport Subreport(XtraReport source, float y)
        {
            return new XRSubreport { ReportSource = source, LocationFloat = new PointFloat(8F, y), SizeF = new SizeF(1092F, 50F) };
        }
    }
}
