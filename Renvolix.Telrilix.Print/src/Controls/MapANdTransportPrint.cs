using System.Drawing;
using DevExpress.XtraReports.UI;

namespace Renvolix.Telrilix.Print.Controls
{
    /// <summary>
    /// The map (drawn 900x600 by the caller, to leave room) and beside it the vehicle image.
    /// </summary>
    public class MapANdTransportPrint : XtraReport
    {
        private DetailBand Detail;

        public MapANdTransportPrint(Image map, Image img)
        {
            Detail = new DetailBand { Name = "Detail" };
            PrintStyle.Page(this, Detail);
            PrintStyle.Picture(Detail, "Карта", map, 8F, 940F, 625F);
            PrintStyle.Picture(Detail, "Изображение ТС", img, 956F, 135F, 625F);
        }
    }
}
