namespace Renvolix.Monitoring.Reports.Data
{
	/// <summary>
	/// Time-of-day limits of a report; TimeFrom and TimeTo are ticks since midnight.
	/// </summary>
	public class ReportParameters
	{
		public bool UseTimeConditions { get; set; }
		public bool IncludeTimeConditions { get; set; }
		public long TimeFrom { get; set; }
		public long TimeTo { get; set; }
	}
}
