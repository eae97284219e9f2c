using System;

namespace Renvolix.Monitoring.Reports.Sensor
{
    /// <summary>
    /// Functional sensor description
    /// </summary>
    [Serializable]
    public class Sensor
    {
        /// <summary>
        /// True when the sensor is on; this selects TextON over TextOff for display.
        /// </summary>
        public bool On { get; set; }

        /// <summary>
        /// Sensor number
        /// </summary>
        public int Number { get; set; }

        /// <summary>
        /// Text when sensor is OFF
        /// </summary>
        public string TextOff { get; set; }

        /// <summary>
        /// Text when sensor is ON
        /// </summary>
        public string TextON { get; set; }
    }
}
