/*
 * Read-only accelerometer sample tied to a location ID, carrying five X, Y, Z triples: one
 * unsuffixed and four suffixed 0 to 3.
 */
using System;

namespace Renvolix.Locator.TrackMan
{
   public interface IGpsAcceleration
    {
        long LocationID { get; }
        /// <summary>
        /// The only setter in the interface, so the timestamp can be changed while every reading
        /// stays fixed.
        /// </summary>
        DateTime PositionDate { get; set; }
        int AccelX0 { get; }
        int AccelY0 { get; }
        int AccelZ0 { get; }
        int AccelX { get; }
        int AccelY { get; }
        int AccelZ { get; }
        int AccelX1 { get;}
        int AccelY1 { get; }
        int AccelZ1 { get; }
        int AccelX2 { get; }
        int AccelY2 { get; }
        int AccelZ2 { get; }
        int AccelX3 { get; }
        int AccelY3 { get; }
        int AccelZ3 { get; }
    }
}
