/*
 * Carries an image together with a point and a zoom level as plain settable data.
 */
using System.Drawing;

namespace GMap.NET
{
    public class PrefetcherEventArgs
    {
        public Image Image { get; set; }
        public Point Point { get; set; }
        public int Zoom { get; set; }
    }
}
