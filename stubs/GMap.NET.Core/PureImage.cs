// Stand-in for GMap.NET's core (not served by any registry): the image abstraction through which
// the core hands tile pictures to the front end (the map control's WindowsFormsImage/WindowsFormsImageProxy).
using System;
using System.IO;

namespace GMap.NET
{
    public abstract class PureImage : ICloneable, IDisposable
    {
        public abstract object Clone();
        public abstract void Dispose();
    }

    public abstract class PureImageProxy
    {
        public abstract PureImage FromStream(Stream stream);
        public abstract bool Save(Stream stream, PureImage image);
    }
}
