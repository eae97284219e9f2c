using System;
using System.Drawing;

namespace Renvolix.Monitoring.Reports.Data
{
	/// <summary>
	/// One row of the mileage report: distance in km, parking and driving time in ticks.
	/// </summary>
	public class Mileage
	{
		public double Distance { get; set; }
		public long ParkingTime { get; set; }
		public long DrivingTime { get; set; }
		public DateTime Date { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime EndDate { get; set; }
		public string Name { get; set; }
		public double Fuel { get; set; }
		public double AvgFuel { get; set; }
		public string percentValidLocations { get; set; }
		public string Mark { get; set; }
		public string DriverName { get; set; }
		public string Title { get; set; }
		public Image MapImage { get; set; }
	}
}
