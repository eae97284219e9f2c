/*
 * Describes one GPS fix: its identity, subscriber, time, position, speed, sensor and fuel data,
 * heading angle and acceleration extremes. Time, distances, velocity, location type, fuel fields
 * and angle are settable, while ID, position, validity, sensors and message number are read-only.
 * Clone returns another IGpsLocation.
 */
using System;

namespace Renvolix.Locator.TrackMan
{
    public interface IGpsLocation
    {
        long LocationID { get; }
        object SubscriberId { get; }
        DateTime PositionDate { get; set; }
        int DistanceDiff { get; set; }
        int Distance { get; set; }
        double Lon { get; }
        double Lat { get; }
        int Sensors { get; }
        double Velocity { get; set; }
        bool IsValid { get; }
        int MsgNum { get; }
        GpsLocationType LocationType { get; set; }
        int FSensor { get; set; }
        byte? FuelType { get; set; }
        double? AccelMaxNeg { get; }
        double? AccelMaxPos { get; }
        int Angle { get; set; }

        IGpsLocation Clone();
    }
}
