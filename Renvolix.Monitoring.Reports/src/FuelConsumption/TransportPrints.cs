using System;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using static Renvolix.Monitoring.Reports.ReportTable;
using Image = System.Drawing.Image;

namespace Renvolix.Monitoring.Reports.FuelConsumption
{
    /// <summary>
    /// The printout of the mileage and fuel report (rows of b2b_report.DistanceReport) over the period given by the
    /// parameters DateFrom and DateTo.
    /// </summary>
    public class TransportReportPrint : XtraReport
    {
        protected readonly ReportHeaderBand header = new ReportHeaderBand { HeightF = 85F };
        protected readonly DetailBand detail = new DetailBand { HeightF = 20F };

        public TransportReportPrint()
        {
            var from = new Parameter { Name = "DateFrom", Type = typeof(DateTime) };
            var to = new Parameter { Name = "DateTo", Type = typeof(DateTime) };
            Parameters.AddRange(new[] { from, to });
            header.Controls.Add(Text("Отчет по пробегу и расходу топлива", 14F, FontStyle.Bold, 0F, 30F));
            var start = Text("", 9.75F, FontStyle.Regular, 30F);
            start.SizeF = new SizeF(200F, 25F);
            start.DataBindings.Add(new XRBinding(from, "Text", "с {0:dd.MM.yyyy HH:mm}"));
            var end = Text("", 9.75F, FontStyle.Regular, 30F);
            end.LocationFloat = new DevExpress.Utils.PointFloat(200F, 30F);
            end.SizeF = new SizeF(200F, 25F);
            end.DataBindings.Add(new XRBinding(to, "Text", "по {0:dd.MM.yyyy HH:mm}"));
            header.Controls.AddRange(new XRControl[] { start, end });
            Add(header, 55F, detail, new[] { "Транспортное средство", "Марка, модель", "Водитель", "Пробег, км", "Время в движении", "Время стоянок", "Ср. расход, л/100 км", "Расход топлива, л" },
                new[] { Field("Name"), Field("Mark"), Field("DriverName"), Field("DistanceMT", "{0:0.00}"), Duration("DrivingTime"), Duration("ParkingTime"), Field("Fuel", "{0:0.##}"), Field("TotalFuel", "{0:0.00}") });
            DisplayName = "Отчет по пробегу и расходу топлива";
            Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);
            Bands.AddRange(new Band[] { header, detail, new TopMarginBand { HeightF = 40F }, new BottomMarginBand { HeightF = 40F } });
        }
    }

    /// <summary>
    /// The printout of one vehicle's row with the map of its trace; txtMapComment tells that the map was taken at a
    /// smaller scale than the trace needs. Parking (minutes) is the stop length the report was built with.
    /// </summary>
    public class TransportItemPrint : TransportReportPrint
    {
        public XRLabel txtMapComment;

        public TransportItemPrint(Image map)
        {
            Parameters.Add(new Parameter { Name = "Parking", Type = typeof(int) });
            var parking = Text("", 9.75F, FontStyle.Regular, 0F, 20F);
            parking.Text = "Стоянки от [Parameters.Parking] мин.";
            var picture = new XRPictureBox { Image = map, Sizing = ImageSizeMode.CenterImage, LocationFloat = new DevExpress.Utils.PointFloat(0F, 45F), SizeF = new SizeF(747F, 591F) };
            txtMapComment = Text("Карта показана в более мелком масштабе: в нужном масштабе изображение карты недоступно.", 8.25F, FontStyle.Italic, 640F, 20F);
            txtMapComment.ForeColor = Color.Gray;
            var footer = new ReportFooterBand { HeightF = 665F };
            footer.Controls.AddRange(new XRControl[] { parking, picture, txtMapComment });
            Bands.Add(footer);
        }
    }

    /// <summary>
    /// Shows a report in the preview window under the given title.
    /// </summary>
    public static class PrintPreview
    {
        public static void ShowPreview(XtraReport report, string title)
        {
            report.DisplayName = title;
            report.ShowPreviewDialog();
        }
    }
}
