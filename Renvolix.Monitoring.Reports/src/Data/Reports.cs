using System;
using System.Collections.Generic;
using Renvolix.Locator.TrackMan;
using Renvolix.Monitoring.Core.b2b_report;

namespace Renvolix.Monitoring.Reports.Data
{
	/// <summary>
	/// A trip or a stop; times are ticks, distances km (Distance by the map, DistanceMT by the device).
	/// </summary>
	public class DrivingReport
	{
		public List<Location> Locations { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime EndDate { get; set; }
		public string StartAddress { get; set; }
		public string EndAddress { get; set; }
		public long ParkingTime { get; set; }
		public long DrivingTime { get; set; }
		public double Distance { get; set; }
		public double DistanceMT { get; set; }
		public double AvgSpeed { get; set; }
	}

	public class FuelReport
	{
		public double Distance { get; set; }
		public double DistanceMT { get; set; }
		public long DrivingTime { get; set; }
		public long ParkingTime { get; set; }
	}

	/// <summary>
	/// An interval of speeds within a range, or a run of accelerations or brakings.
	/// </summary>
	public class SpeedReport
	{
		public DateTime StartDate { get; set; }
		public DateTime EndDate { get; set; }
		public string StartAddress { get; set; }
		public string EndAddress { get; set; }
		public List<Location> Locations { get; set; }
		public int MaxSpeed { get; set; }
		public double AvgSpeed { get; set; }
		public int StartSpeed { get; set; }
		public int EndSpeed { get; set; }
		public double AccelMax { get; set; }
	}

	/// <summary>
	/// A stay of a vehicle in an object's zone or radius; EndDate stays null while it has not left.
	/// </summary>
	public class ObjectEntrance
	{
		public string Name { get; set; }
		public ObjectSelector Object { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime? EndDate { get; set; }
		public long ParkingTime { get; set; }
		public List<Location> Locations { get; set; }
	}

	public class TransportEntrance
	{
		public List<ObjectEntrance> Entrances { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime EndDate { get; set; }
		public long DrivingTime { get; set; }
		public List<IGpsLocation> Locations { get; set; }
		public double Distance { get; set; }
	}

	/// <summary>
	/// One sensor event of a vehicle (switch-off, lost GPS, a sensor's change).
	/// </summary>
	public class Debug
	{
		public string Name { get; set; }
		public DateTime StartDate { get; set; }
		public string StartAddress { get; set; }
		public string Comment { get; set; }
		public string Message { get; set; }
	}
}
