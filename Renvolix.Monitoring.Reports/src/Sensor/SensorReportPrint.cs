/*
 * Landscape A4 report listing sensor events grouped by Name, with parameter-bound header dates and
 * type.
 */
using DevExpress.XtraReports.UI;


namespace Renvolix.Monitoring.Reports.Sensor
{
    public partial class SensorReportPrint : XtraReport
    {
        public SensorReportPrint()
        {
            // Builds all bands, bindings and parameters declared in the designer part.
            InitializeComponent();
        }
    }

}
