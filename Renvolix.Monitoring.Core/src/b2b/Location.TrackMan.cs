/*
 * Exposes the XML-serialized Location as IGpsLocation by mapping each interface member onto an
 * existing property, so TrackMan code reads and writes the same fields that XmlSerializer fills.
 * Explicit implementations keep interface-only names off the public surface, while the three
 * public properties add read-only or ignored aliases.
 */
using System;
using System.Xml.Serialization;
using Renvolix.Locator.TrackMan;

namespace Renvolix.Monitoring.Core.b2b
{
    /// <summary>
    /// The track, fuel and speed algorithms of Renvolix.Locator.TrackMan read server locations through IGpsLocation.
    /// </summary>
    public partial class Location : IGpsLocation
    {
        /// <summary>
        /// The location type is held only here, and XmlSerializer writes public members only, so it
        /// is lost on a serialize round trip.
        /// </summary>
        private GpsLocationType locationType;

        public bool IsValid
        {
            get { return this.Valid; }
        }

        public int MsgNum
        {
            get { return this.MessageNumber; }
        }

        /// <summary>
        /// Ignored so the same value is not written a second time beside TotalDistance.
        /// </summary>
        [XmlIgnore]
        public int Distance
        {
            get { return this.TotalDistance; }
            set { this.TotalDistance = value; }
        }

        long IGpsLocation.LocationID
        {
            get { return this.Id; }
        }

        object IGpsLocation.SubscriberId
        {
            // Always null for these locations.
            get { return null; }
        }

        DateTime IGpsLocation.PositionDate
        {
            get { return this.ActionDate; }
            set { this.ActionDate = value; }
        }

        int IGpsLocation.DistanceDiff
        {
            get { return this.DifferenceDistance; }
            set { this.DifferenceDistance = value; }
        }

        double IGpsLocation.Lon
        {
            get { return this.X; }
        }

        double IGpsLocation.Lat
        {
            get { return this.Y; }
        }

        double IGpsLocation.Velocity
        {
            get { return this.Speed; }
            // The cast truncates toward zero, so 42.9 is stored as 42.
            set { this.Speed = (int)value; }
        }

        GpsLocationType IGpsLocation.LocationType
        {
            get { return this.locationType; }
            set { this.locationType = value; }
        }

        int IGpsLocation.FSensor
        {
            // A missing reading reads as 0, and 12.7 reads as 12.
            get { return this.Fuel == null ? 0 : (int)this.Fuel.Value; }
            set { this.Fuel = value; }
        }

        double? IGpsLocation.AccelMaxNeg
        {
            get { return this.AccelMaxNeg; }
        }

        double? IGpsLocation.AccelMaxPos
        {
            get { return this.AccelMaxPos; }
        }

        int IGpsLocation.Angle
        {
            get { return this.Course; }
            set { this.Course = value; }
        }

        IGpsLocation IGpsLocation.Clone()
        {
            // Shallow copy that also carries locationType.
            return (Location)this.MemberwiseClone();
        }
    }
}
