using System.Drawing;
using DevExpress.XtraReports.UI;

namespace Renvolix.Telrilix.Print.Controls
{
    /// <summary>
    /// The map section. The map is drawn 1080x600 by the caller. Without a map the section is hidden.
    /// </summary>
    public class MapPrint : XtraReport
    {
        private DetailBand Detail;

        public MapPrint(Image map)
        {
            Detail = new DetailBand { Name = "Detail" };
            PrintStyle.Page(this, Detail);
            if (map == null)
                Visible = false;
            else
                PrintStyle.Picture(Detail, "Карта", map, 8F, PrintStyle.Width, 625F);
        }
    }
}
