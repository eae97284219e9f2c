/*
 * Holds one track's GPS points together with its summary figures: start and end dates, distance,
 * parking time, acceleration counts, speed bands, night driving, scores and the valid share. The
 * class only stores values and computes none of them, so whatever builds a track must fill each
 * figure in.
 */
using System;
using System.Collections.Generic;

namespace Renvolix.Locator.TrackMan
{
    [Serializable]
    public class Track
    {
        /// <summary>
        /// Only Locations gets a list here; Events stays null until a caller assigns one, so check
        /// it before adding events.
        /// </summary>
        public Track(long id)
        {
            Locations = new List<IGpsLocation>();
            ID = id;
            IsEmpty = false;
            Broked = false;
        }

        public List<TrackEvent> Events { get; set; }
        /// <summary>
        /// Fixed by the constructor, since the setter is private.
        /// </summary>
        public long ID { get; private set; }
        public bool IsEmpty { get; set; }
        public bool Broked { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public TimeSpan ParkingTime { get; set; }
        public int Distance { get; set; }
        public string Object { get; set; }
        public int AccelerationCount { get; set; }
        public int DecelerationCount { get; set; }
        public TimeSpan DurationOverSpeed { get; set; }
        public float Score { get; set; }
        /// <summary>
        /// Set independently of Locations, so nothing here keeps FirstLocation and LastLocation
        /// equal to the list's first and last items.
        /// </summary>
        public IGpsLocation FirstLocation { get; set; }
        public IGpsLocation LastLocation { get; set; }
        public List<IGpsLocation> Locations { get; set; }
        public int Timeoffset { get; set; }
        public int NightDistance { get; set; }
        public int NightDuration { get; set; }

        public int LowUpSpeedDistance { get; set; }
        public int MediumUpSpeedDistance { get; set; }
        public int HighUpSpeedDistance { get; set; }

        public int LowUpSpeedDuration { get; set; }
        public int MediumUpSpeedDuration { get; set; }
        public int HighUpSpeedDuration { get; set; }
        public double SmoothScore { get; set; }

        /// <summary>
        /// Paired time and distance totals for four thresholds named 20, 40, 60 and 80; this class
        /// sets no units for them.
        /// </summary>
        public int SpeedExceed20Time { get; set; }
        public int SpeedExceed20Distance { get; set; }

        public int SpeedExceed40Time { get; set; }
        public int SpeedExceed40Distance { get; set; }

        public int SpeedExceed60Time { get; set; }
        public int SpeedExceed60Distance { get; set; }

        public int SpeedExceed80Time { get; set; }

        public int SpeedExceed80Distance { get; set; }

        public double ValidPercent { get; set; }
    }
}
