namespace Renvolix.Monitoring.Reports
{
    public partial class ReportControl
    {
        /// <summary>
        /// Opens the report of the given type; until it is written the buttons do nothing.
        /// </summary>
        partial void OnReport(ReportType type);
    }
}
