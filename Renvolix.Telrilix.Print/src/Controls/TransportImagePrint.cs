using System.Drawing;
using DevExpress.XtraReports.UI;

namespace Renvolix.Telrilix.Print.Controls
{
    /// <summary>
    /// The vehicle image. TransportPrint builds it even when the image is null; the section is then hidden.
    /// </summary>
    public class TransportImagePrint : XtraReport
    {
        private DetailBand Detail;

        public TransportImagePrint(Image img)
        {
            Detail = new DetailBand { Name = "Detail" };
            PrintStyle.Page(this, Detail);
            if (img == null)
                Visible = false;
            else
                PrintStyle.Picture(Detail, "Изображение ТС", img, 8F, PrintStyle.Width, 400F);
        }
    }
}
