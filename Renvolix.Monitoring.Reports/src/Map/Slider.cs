/*
 * Slider whose empty DrawBar override means no bar is drawn.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Renvolix.Monitoring.Reports.Map
{
    public class Slider : AbstrSlider
    {
        protected override void DrawBar(Graphics graphics) { }
    }
}
