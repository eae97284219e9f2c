/*
 * Flags that mark what kind of point a GPS location is within a track, combinable because each
 * nonzero value is a distinct bit.
 */
using System;

namespace Renvolix.Locator.TrackMan
{
    [Flags]
    public enum GpsLocationType
    {
        /// <summary>
        /// Zero means no flag is set, so test for it by equality, since HasFlag with a zero value
        /// is true for every value.
        /// </summary>
        TrackPoint = 0,
        BreakStart = 4,
        BreakEnd = 8,
        ParkingStart = 16,
        PossibleStart = 64
    }
}
