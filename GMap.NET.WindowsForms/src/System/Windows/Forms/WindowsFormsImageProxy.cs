/*
 * Converts between streams and WindowsFormsImage. FromStream decodes with embedded colour
 * management and image-data validation, and returns null on any exception. Save writes PNG first
 * and falls back to JPEG. It returns false when there is no image or when both attempts fail.
 */
using System.IO;
using System.Drawing;
using GMap.NET;
using System.Drawing.Imaging;

namespace System.Windows.Forms
{
    public class WindowsFormsImageProxy : PureImageProxy
    {
        public override PureImage FromStream(Stream stream)
        {
            WindowsFormsImage ret = null;
            try
            {
                Image img = Image.FromStream(stream, true, true);
                if (img != null)
                {
                    ret = new WindowsFormsImage();
                    ret.Img = img;
                }
            }
            catch
            {
                ret = null;
            }
            return ret;
        }

        public override bool Save(Stream stream, PureImage image)
        {
            WindowsFormsImage wim = image as WindowsFormsImage;
            bool ret = true;

            if (wim.Img != null)
            {
                try
                {
                    wim.Img.Save(stream, ImageFormat.Png);
                }
                catch
                {
                    try
                    {
                        // Rewinding lets the JPEG attempt write from the start of the stream. On a
                        // stream that cannot seek, Seek throws, the inner catch handles it and
                        // Save returns false.
                        stream.Seek(0, SeekOrigin.Begin);
                        wim.Img.Save(stream, ImageFormat.Jpeg);
                    }
                    catch
                    {
                        ret = false;
                    }
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }
    }
}
