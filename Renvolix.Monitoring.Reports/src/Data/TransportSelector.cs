using System;

namespace Renvolix.Monitoring.Reports.Data
{
	/// <summary>
	/// A vehicle as the report wizards list it: name, number, group and the fuel rate per 100 km.
	/// </summary>
	public class TransportSelector
	{
		public Guid Id { get; set; }
		public string Name { get; set; }
		public string Number { get; set; }
		public string Group { get; set; }
		public double Fuel { get; set; }
		public int Avg { get; set; }
		public float FuelTank { get; set; }
		public string Mark { get; set; }
		public string DriverName { get; set; }
		public string Type { get; set; }
	}
}
