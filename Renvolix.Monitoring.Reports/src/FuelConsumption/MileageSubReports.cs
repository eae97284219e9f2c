/*
 * Builds two DevExpress reports over Data.Mileage rows entirely in their constructors, using the
 * ReportTable helpers Text, Field, Duration, Sum and Add to create labels and table rows. The
 * summary report groups rows by Name and prints only sums: one line per vehicle from group-level
 * sums and a grand total from report-level sums. The days report also groups by Name but prints
 * every row, sorted by StartDate, under a Title heading. It may add a map band after each vehicle,
 * which the hidden IsMap parameter turns on or off.
 */
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using static Renvolix.Monitoring.Reports.ReportTable;

namespace Renvolix.Monitoring.Reports.FuelConsumption
{
    /// <summary>
    /// The totals of the mileage report (rows of Data.Mileage): one line per vehicle and a grand total.
    /// </summary>
    public class MileageSummaryReportWithFuel : XtraReport
    {
        public MileageSummaryReportWithFuel()
        {
            var header = new ReportHeaderBand { HeightF = 55F };
            header.Controls.Add(Text("Итого по транспортным средствам", 11F, FontStyle.Bold, 0F));
            // The zero-height group header prints nothing. It only gathers each vehicle's rows,
            // sorted by Name in ascending order, so the footer can sum them.
            var group = new GroupHeaderBand { HeightF = 0F };
            group.GroupFields.AddRange(new[] { new GroupField("Name", XRColumnSortOrder.Ascending) });
            var footer = new GroupFooterBand { HeightF = 20F };
            // Group-level sums restart for each vehicle, so each footer line shows one vehicle's
            // totals; days of 12.50 and 7.25 km give 19.75.
            Add(header, 25F, footer, new[] { "Транспортное средство", "Пробег, км", "Время в движении", "Время стоянок", "Расход топлива, л" },
                new[] { Field("Name"), Sum(Field("Distance", "{0:0.00}"), SummaryRunning.Group), Sum(Duration("DrivingTime"), SummaryRunning.Group),
                        Sum(Duration("ParkingTime"), SummaryRunning.Group), Sum(Field("Fuel", "{0:0.00}"), SummaryRunning.Group) });
            var total = new ReportFooterBand { HeightF = 20F };
            // With a null band and null headings, this call adds a row of cells only: a plain
            // label in the first column and sums over the whole report.
            Add(null, 0F, total, null, new[] { new XRLabel { Text = "Всего" }, Sum(Field("Distance", "{0:0.00}"), SummaryRunning.Report),
                Sum(Duration("DrivingTime"), SummaryRunning.Report), Sum(Duration("ParkingTime"), SummaryRunning.Report), Sum(Field("Fuel", "{0:0.00}"), SummaryRunning.Report) });
            // The zero-height detail band keeps single Mileage rows off the page, so only the
            // footer values print.
            Bands.AddRange(new Band[] { header, group, new DetailBand { HeightF = 0F }, footer, total, new TopMarginBand { HeightF = 0F }, new BottomMarginBand { HeightF = 0F } });
        }
    }

    /// <summary>
    /// The mileage report by days (rows of Data.Mileage), grouped by vehicle; with the parameter IsMap each vehicle's
    /// map follows its days.
    /// </summary>
    public class MileageDaysReportWithFuel : XtraReport
    {
        public MileageDaysReportWithFuel()
        {
            // The parameter is hidden and defaults to false, so maps appear only when a caller
            // sets it to true.
            Parameters.Add(new Parameter { Name = "IsMap", Type = typeof(bool), Value = false, Visible = false });
            var header = new ReportHeaderBand { HeightF = 25F };
            header.Controls.Add(Text("По суткам", 11F, FontStyle.Bold, 0F));
            var group = new GroupHeaderBand { HeightF = 55F };
            group.GroupFields.AddRange(new[] { new GroupField("Name", XRColumnSortOrder.Ascending) });
            var title = Field("Title");
            title.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            title.SizeF = new SizeF(747F, 25F);
            group.Controls.Add(title);
            var detail = new DetailBand { HeightF = 20F };
            // Within each vehicle, days print in StartDate order whatever order the rows arrive
            // in.
            detail.SortFields.AddRange(new[] { new GroupField("StartDate", XRColumnSortOrder.Ascending) });
            Add(group, 25F, detail, new[] { "Дата", "Начало", "Окончание", "Пробег, км", "Время в движении", "Время стоянок", "Расход топлива, л", "Норма, л/100 км", "Корректных точек" },
                new[] { Field("Date", "{0:dd.MM.yyyy}"), Field("StartDate", "{0:HH:mm}"), Field("EndDate", "{0:HH:mm}"), Field("Distance", "{0:0.00}"),
                        Duration("DrivingTime"), Duration("ParkingTime"), Field("Fuel", "{0:0.00}"), Field("AvgFuel", "{0:0.##}"), Field("percentValidLocations") });
            var map = new XRPictureBox { Sizing = ImageSizeMode.CenterImage, LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F), SizeF = new SizeF(747F, 591F) };
            map.DataBindings.Add(new XRBinding("Image", null, "MapImage"));
            var footer = new GroupFooterBand { HeightF = 600F };
            footer.Controls.Add(map);
            // true.Equals only matches a boxed bool true. Null, false or a string such as "True"
            // cancel the 600-unit footer, so the map and its space are left out.
            footer.BeforePrint += (sender, e) => e.Cancel = !true.Equals(Parameters["IsMap"].Value);
            Bands.AddRange(new Band[] { header, group, detail, footer, new TopMarginBand { HeightF = 0F }, new BottomMarginBand { HeightF = 0F } });
        }
    }
}
