namespace Renvolix.TELRILIX.Monitoring {
    // Strongly-typed resource class in the form of Images.Designer.cs; every image is a blank placeholder.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ImageNew {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Renvolix.TELRILIX.Monitoring.ImageNew", typeof(ImageNew).Assembly);
                return resourceMan;
            }
        }
        internal static global::System.Globalization.CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }
        internal static System.Drawing.Bitmap TransportAll => (System.Drawing.Bitmap)ResourceManager.GetObject("TransportAll", resourceCulture);
        internal static System.Drawing.Bitmap TransportAll_small => (System.Drawing.Bitmap)ResourceManager.GetObject("TransportAll_small", resourceCulture);
        internal static System.Drawing.Bitmap BaseRoute => (System.Drawing.Bitmap)ResourceManager.GetObject("BaseRoute", resourceCulture);
        internal static System.Drawing.Bitmap BaseRoute_small => (System.Drawing.Bitmap)ResourceManager.GetObject("BaseRoute_small", resourceCulture);
        internal static System.Drawing.Bitmap RouteNotStart_small => (System.Drawing.Bitmap)ResourceManager.GetObject("RouteNotStart_small", resourceCulture);
        internal static System.Drawing.Bitmap RouteImport_small => (System.Drawing.Bitmap)ResourceManager.GetObject("RouteImport_small", resourceCulture);
        internal static System.Drawing.Bitmap ImportObject_small => (System.Drawing.Bitmap)ResourceManager.GetObject("ImportObject_small", resourceCulture);
        internal static System.Drawing.Bitmap ActiveMonitor_small => (System.Drawing.Bitmap)ResourceManager.GetObject("ActiveMonitor_small", resourceCulture);
        internal static System.Drawing.Bitmap Logs_small => (System.Drawing.Bitmap)ResourceManager.GetObject("Logs_small", resourceCulture);
        internal static System.Drawing.Bitmap Driver2 => (System.Drawing.Bitmap)ResourceManager.GetObject("Driver2", resourceCulture);
    }
}
