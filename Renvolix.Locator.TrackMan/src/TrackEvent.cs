/*
 * An event recorded on a track, typed as acceleration, deceleration or rotation, with its value,
 * timestamp, source and GPS location.
 */
using System;

namespace Renvolix.Locator.TrackMan
{
    public class TrackEvent
    {
        public EventSource Source { get; set; }
        public double Value { get; set; }
        public DateTime Timestamp { get; set; }
        public EventType Type { get; set; }
        public IGpsLocation Location { get; set; }        
    }

    public enum EventType
    {
        Accelerate,
        Decelerate,
        Rotate
    }
    [Flags]
    public enum EventSource
    {
        Terminal,
        Server,
    }
}
