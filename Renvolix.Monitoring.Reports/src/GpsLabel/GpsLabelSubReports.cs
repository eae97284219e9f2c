using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Renvolix.Monitoring.Reports.GpsLabel
{
    /// <summary>
    /// A section of the GPS label report: its title, a row of column captions and one row per bound item.
    /// </summary>
    public abstract class GpsLabelSubReport : XtraReport
    {
        protected GpsLabelSubReport(string title, string[] captions, XRLabel[] cells)
        {
            var header = new ReportHeaderBand { HeightF = 55F };
            header.Controls.Add(ReportTable.Text(title, 11F, FontStyle.Bold, 0F));
            var detail = new DetailBand { HeightF = 20F };
            ReportTable.Add(header, 25F, detail, captions, cells, 750F);
            Bands.AddRange(new Band[] { header, detail, new TopMarginBand { HeightF = 0F }, new BottomMarginBand { HeightF = 0F } });
        }
    }

    /// <summary>
    /// The label's messages (its GpsLabelLocation points).
    /// </summary>
    public class GpsLabelSubReport_Messages : GpsLabelSubReport
    {
        public GpsLabelSubReport_Messages() : base("Сообщения", new[] { "Дата", "Широта", "Долгота", "Скорость, км/ч" }, new[] {
            ReportTable.Field("ActionDate", "{0:dd.MM.yyyy HH:mm:ss}"), ReportTable.Field("Y", "{0:0.000000}"),
            ReportTable.Field("X", "{0:0.000000}"), ReportTable.Field("Speed", "{0:0}") }) { }
    }

    /// <summary>
    /// The label's alarm messages.
    /// </summary>
    public class GpsLabelSubReport_Alarms : GpsLabelSubReport
    {
        public GpsLabelSubReport_Alarms() : base("Тревоги", new[] { "Дата", "Широта", "Долгота" }, new[] {
            ReportTable.Field("ActionDate", "{0:dd.MM.yyyy HH:mm:ss}"), ReportTable.Field("Y", "{0:0.000000}"),
            ReportTable.Field("X", "{0:0.000000}") }) { }
    }

    /// <summary>
    /// The voltage section; the label's report carries no voltage readings, so it holds the label's name only.
    /// </summary>
    public class GpsLabelSubReport_Voltage : GpsLabelSubReport
    {
        public GpsLabelSubReport_Voltage() : base("Напряжение", new[] { "GPS метка" }, new[] { ReportTable.Field("GpsLabel.Name") }) { }
    }

    public class GpsLabelSubReport_Temperature : GpsLabelSubReport
    {
        public GpsLabelSubReport_Temperature() : base("Температура", new[] { "GPS метка" }, new[] { ReportTable.Field("GpsLabel.Name") }) { }
    }

    public class GpsLabelSubReport_RSSI : GpsLabelSubReport
    {
        public GpsLabelSubReport_RSSI() : base("Уровень сигнала (RSSI)", new[] { "GPS метка" }, new[] { ReportTable.Field("GpsLabel.Name") }) { }
    }

    public class GpsLabelSubReport_BatteryPercent : GpsLabelSubReport
    {
        public GpsLabelSubReport_BatteryPercent() : base("Заряд батареи, %", new[] { "GPS метка" }, new[] { ReportTable.Field("GpsLabel.Name") }) { }
    }

    /// <summary>
    /// The map of the label's track, drawn by GpsLabelReport into the item's Image.
    /// </summary>
    public class GpsLabelSubReport_Map : XtraReport
    {
        public GpsLabelSubReport_Map()
        {
            var picture = new XRPictureBox { Sizing = ImageSizeMode.CenterImage, LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F), SizeF = new SizeF(750F, 720F) };
            picture.DataBindings.Add(new XRBinding("Image", null, "Image"));
            Bands.AddRange(new Band[] { new DetailBand { HeightF = 720F, Controls = { picture } }, new TopMarginBand { HeightF = 0F }, new BottomMarginBand { HeightF = 0F } });
        }
    }
}
