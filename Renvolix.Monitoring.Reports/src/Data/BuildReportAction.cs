/*
 * Names the requested report action; Unknown is the default zero value.
 */
namespace Renvolix.Monitoring.Reports.Data
{
	public enum BuildReportAction
	{
		Unknown,
		BuildReport,
		SaveTemplate
	}
}
