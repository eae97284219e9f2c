namespace Renvolix.Monitoring.Reports
{
    /// <summary>
    /// The "reports by mail" tab of the Reports section. The program keeps that tab hidden and sets nothing on it, so
    /// the control holds nothing of its own.
    /// </summary>
    public class MailReportsControl : DevExpress.XtraEditors.XtraUserControl
    {
        public MailReportsControl()
        {
            Name = "MailReportsControl";
        }
    }
}
