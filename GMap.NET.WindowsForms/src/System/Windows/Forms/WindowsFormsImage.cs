/*
 * Wraps a System.Drawing image as a PureImage. Clone gives a new wrapper holding Image.Clone's
 * copy, or null when there is no image. Dispose releases the image and clears the field, so a
 * second call does nothing.
 */
using GMap.NET;
using System.Drawing;

namespace System.Windows.Forms
{
    public class WindowsFormsImage : PureImage
    {
        public System.Drawing.Image Img;

        public override object Clone()
        {
            if (Img != null)
            {
                WindowsFormsImage ret = new WindowsFormsImage();
                ret.Img = Img.Clone() as Image;
                return ret;
            }
            return null;
        }

        public override void Dispose()
        {
            if (Img != null)
            {
                Img.Dispose();
                Img = null;
            }
        }
    }
}
