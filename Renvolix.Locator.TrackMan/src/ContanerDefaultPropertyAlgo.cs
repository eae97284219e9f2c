/*
 * Holds one group of track-scoring settings: acceleration and deceleration thresholds, event
 * amounts and weights, a night window, and three speed bands. Each property has the same name and
 * type as a tunable on TrackAlgorithm. It has no defaults of its own, so every numeric property
 * starts at zero and both TimeSpans start at TimeSpan.Zero.
 */
using System;

namespace Renvolix.Locator.TrackMan
{
    public class ContanerDefaultPropertyAlgo
    {
        /// <summary>
        /// In TrackAlgorithm this is the minimum gap in seconds between two events of the same
        /// kind.
        /// </summary>
        public double FilterAccelerometr { get; set; }

        public double AccelerometrGpsThreshold { get; set; } 
        public double DecelerometrGpsThreshold { get; set; }
        public double AccelerometrGpsAmount { get; set; } 
        public double DecelerometrGpsAmount { get; set; }
        public double AccelerometrThreshold { get; set; } 
        public double DecelerometrThreshold { get; set; } 
        public double AccelerometrAmount { get; set; } 
        public double DecelerometrAmount { get; set; }

        public double DecelerationGpsWeight { get; set; }
        public double AccelerationGpsWeight { get; set; } 
        public double DecelerationAccWeight { get; set; } 
        public double AccelerationAccWeight { get; set; }

        /// <summary>
        /// The night window may wrap midnight (22:00–06:00 in TrackAlgorithm), so Start can be
        /// later in the day than End.
        /// </summary>
        public TimeSpan NightModeStart { get; set; } 
        public TimeSpan NightModeEnd { get; set; }
        public double NightModeWeight { get; set; } 
        public int NightModeSpecAmount { get; set; }

        /// <summary>
        /// Band bounds are compared against point velocity in km/h; a point is in a band when Start
        /// &lt;= velocity &lt; End.
        /// </summary>
        public int LowUpSpeedStart { get; set; }
        public int LowUpSpeedEnd { get; set; }
        public double LowUpSpeedWeight { get; set; }
        public int LowUpSpeedSpecAmount { get; set; }
        public int MidUpSpeedStart { get; set; }
        public int MidUpSpeedEnd { get; set; }
        public double MidUpSpeedWeight { get; set; }
        public int MidUpSpeedSpecAmount { get; set; }
        public int HighUpSpeedStart { get; set; }
        public int HighUpSpeedEnd { get; set; } 
        public double HighUpSpeedWeight { get; set; } 
        public int HighUpSpeedSpecAmount { get; set; }
    }
}
