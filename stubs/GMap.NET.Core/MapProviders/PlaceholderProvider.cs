// Stand-in for GMap.NET's core (not served by any registry): the tile source. With no network,
// every map type gets the same blank placeholder tile.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace GMap.NET.MapProviders
{
    internal static class PlaceholderProvider
    {
        static byte[] tile;

        /// <summary>
        /// A blank 256-pixel PNG tile: plain background with a faint edge, so the grid stays
        /// visible.
        /// </summary>
        public static byte[] GetTile()
        {
            if (tile == null)
            {
                using (Bitmap bmp = new Bitmap(256, 256))
                using (Graphics g = Graphics.FromImage(bmp))
                using (MemoryStream ms = new MemoryStream())
                {
                    g.Clear(Color.FromArgb(242, 239, 233));
                    g.DrawRectangle(Pens.Gainsboro, 0, 0, 255, 255);
                    bmp.Save(ms, ImageFormat.Png);
                    tile = ms.ToArray();
                }
            }
            return tile;
        }
    }
}
