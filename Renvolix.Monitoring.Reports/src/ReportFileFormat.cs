namespace Renvolix.Monitoring.Reports
{
    /// <summary>
    /// The file formats ReportControl.GetReport exports a report to.
    /// </summary>
    public enum ReportFileFormat
    {
        Pdf,
        Csv,
        Html,
        Image,
        Mht,
        Rtf,
        Text,
        Xls,
        Xlsx
    }
}
