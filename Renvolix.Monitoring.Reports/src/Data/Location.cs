/*
 * Holds one track point's readings as settable properties and hands them to the track algorithms
 * through IGpsLocation, mapping X to Lon, Y to Lat, Speed to Velocity and ActionDate to
 * PositionDate. Writes made through the interface land in the same public properties.
 */
using System;
using Renvolix.Locator.TrackMan;

namespace Renvolix.Monitoring.Reports.Data
{
	/// <summary>
	/// A track point as the report logic reads it; the track algorithms read it through IGpsLocation.
	/// </summary>
	public class Location : IGpsLocation
	{
		public DateTime ActionDate { get; set; }
		public string Address { get; set; }
		public double X { get; set; }
		public double Y { get; set; }
		public int Speed { get; set; }
		public int MaxSpeed { get; set; }
		public int DifferenceDistance { get; set; }
		public double? AccelMaxNeg { get; set; }
		public double? AccelMaxPos { get; set; }
		public int FSensor { get; set; }
		public byte? FuelType { get; set; }
		public int GsmRssi { get; set; }
		public int MessageNumber { get; set; }
		public int Distance { get; set; }
		public int Sensors { get; set; }
		public float? PowerVolt { get; set; }
		public float? AipVolt { get; set; }
		public GpsLocationType LocationType { get; set; }
		public int Angle { get; set; }

		/// <summary>
		/// Every instance reports LocationID 0 and SubscriberId null, so these interface ids cannot
		/// tell two points apart.
		/// </summary>
		long IGpsLocation.LocationID { get { return 0; } }
		object IGpsLocation.SubscriberId { get { return null; } }
		DateTime IGpsLocation.PositionDate { get { return ActionDate; } set { ActionDate = value; } }
		int IGpsLocation.DistanceDiff { get { return DifferenceDistance; } set { DifferenceDistance = value; } }
		double IGpsLocation.Lon { get { return X; } }
		double IGpsLocation.Lat { get { return Y; } }
		/// <summary>
		/// Setting Velocity truncates toward zero: 54.9 is stored as Speed 54.
		/// </summary>
		double IGpsLocation.Velocity { get { return Speed; } set { Speed = (int)value; } }
		// Only valid fixes are handed to the report logic.
		bool IGpsLocation.IsValid { get { return true; } }
		int IGpsLocation.MsgNum { get { return MessageNumber; } }

		public IGpsLocation Clone()
		{
			// MemberwiseClone copies each property value into a new Location, so changing the
			// clone's Speed or ActionDate leaves this point untouched.
			return (Location)MemberwiseClone();
		}
	}
}
