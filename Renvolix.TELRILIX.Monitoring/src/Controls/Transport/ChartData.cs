/*
 * Plain mutable data holder with no logic; callers set each auto-property directly after
 * construction.
 */
using System;
using System.Drawing;

namespace Renvolix.TELRILIX.Monitoring.Controls.Transport
{
    public class ChartData
    {
        /// <summary>
        /// Defaults to false, so a new instance starts hidden until set.
        /// </summary>
        public bool Visible { get; set; }
        public String Name { get; set; }
        public Color Color { get; set; }
        public ValueType type { get; set; }
        public int SensorNumber { get; set; }
    }
}
