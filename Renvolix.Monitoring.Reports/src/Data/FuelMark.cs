namespace Renvolix.Monitoring.Reports.Data
{
	/// <summary>
	/// One calibration mark of a fuel sensor: the sensor's code and the litres it stands for.
	/// </summary>
	public class FuelMark
	{
		public double Mark { get; set; }
		public int Value { get; set; }
	}
}
