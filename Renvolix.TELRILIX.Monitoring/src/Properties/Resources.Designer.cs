namespace Renvolix.TELRILIX.Monitoring.Properties {
    // Strongly-typed resource class in the form of Images.Designer.cs; every image is a blank placeholder.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Renvolix.TELRILIX.Monitoring.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }
        internal static global::System.Globalization.CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }
        internal static System.Drawing.Bitmap Settings => (System.Drawing.Bitmap)ResourceManager.GetObject("Settings", resourceCulture);
        internal static System.Drawing.Bitmap прослушать => (System.Drawing.Bitmap)ResourceManager.GetObject("прослушать", resourceCulture);
        internal static System.Drawing.Bitmap глаз1 => (System.Drawing.Bitmap)ResourceManager.GetObject("глаз1", resourceCulture);
        internal static System.Drawing.Bitmap отменить => (System.Drawing.Bitmap)ResourceManager.GetObject("отменить", resourceCulture);
        internal static System.Drawing.Bitmap вопрос => (System.Drawing.Bitmap)ResourceManager.GetObject("вопрос", resourceCulture);
        internal static System.Drawing.Bitmap телефон => (System.Drawing.Bitmap)ResourceManager.GetObject("телефон", resourceCulture);
        internal static System.Drawing.Bitmap _1383757448_Forward => (System.Drawing.Bitmap)ResourceManager.GetObject("_1383757448_Forward", resourceCulture);
        internal static System.Drawing.Bitmap window_state => (System.Drawing.Bitmap)ResourceManager.GetObject("window_state", resourceCulture);
        internal static System.Drawing.Bitmap line_event => (System.Drawing.Bitmap)ResourceManager.GetObject("line_event", resourceCulture);
        internal static System.Drawing.Bitmap решить_проблему => (System.Drawing.Bitmap)ResourceManager.GetObject("решить_проблему", resourceCulture);
        internal static System.Drawing.Bitmap решить_все_проблемы => (System.Drawing.Bitmap)ResourceManager.GetObject("решить_все_проблемы", resourceCulture);
        internal static System.Drawing.Bitmap настроить_звук => (System.Drawing.Bitmap)ResourceManager.GetObject("настроить_звук", resourceCulture);
        internal static System.Drawing.Bitmap положить_трубку => (System.Drawing.Bitmap)ResourceManager.GetObject("положить_трубку", resourceCulture);
        internal static System.Drawing.Bitmap снять_трубку => (System.Drawing.Bitmap)ResourceManager.GetObject("снять_трубку", resourceCulture);
        internal static System.Drawing.Bitmap A => (System.Drawing.Bitmap)ResourceManager.GetObject("A", resourceCulture);
        internal static System.Drawing.Bitmap B => (System.Drawing.Bitmap)ResourceManager.GetObject("B", resourceCulture);
        internal static System.Drawing.Bitmap New => (System.Drawing.Bitmap)ResourceManager.GetObject("New", resourceCulture);
        internal static System.Drawing.Bitmap ImageEdit => (System.Drawing.Bitmap)ResourceManager.GetObject("ImageEdit", resourceCulture);
        internal static System.Drawing.Bitmap удалить => (System.Drawing.Bitmap)ResourceManager.GetObject("удалить", resourceCulture);
        internal static System.Drawing.Bitmap MenuIcon_Copy => (System.Drawing.Bitmap)ResourceManager.GetObject("MenuIcon_Copy", resourceCulture);
        internal static System.Drawing.Bitmap книга2 => (System.Drawing.Bitmap)ResourceManager.GetObject("книга2", resourceCulture);
        internal static System.Drawing.Bitmap marker => (System.Drawing.Bitmap)ResourceManager.GetObject("marker", resourceCulture);
        internal static System.Drawing.Bitmap Legend_ts_New => (System.Drawing.Bitmap)ResourceManager.GetObject("Legend_ts_New", resourceCulture);
        internal static System.Drawing.Bitmap поиск2 => (System.Drawing.Bitmap)ResourceManager.GetObject("поиск2", resourceCulture);
        internal static System.Drawing.Bitmap очистить => (System.Drawing.Bitmap)ResourceManager.GetObject("очистить", resourceCulture);
        internal static System.Drawing.Bitmap import => (System.Drawing.Bitmap)ResourceManager.GetObject("import", resourceCulture);
        internal static System.Drawing.Bitmap сместить => (System.Drawing.Bitmap)ResourceManager.GetObject("сместить", resourceCulture);
        internal static System.Drawing.Bitmap рассчитать_red => (System.Drawing.Bitmap)ResourceManager.GetObject("рассчитать_red", resourceCulture);
        internal static System.Drawing.Bitmap рассчитать => (System.Drawing.Bitmap)ResourceManager.GetObject("рассчитать", resourceCulture);
        internal static System.Drawing.Bitmap да => (System.Drawing.Bitmap)ResourceManager.GetObject("да", resourceCulture);
        internal static System.Drawing.Bitmap RouteWorkin_SmallImage => (System.Drawing.Bitmap)ResourceManager.GetObject("RouteWorkin_SmallImage", resourceCulture);
        internal static System.Drawing.Bitmap route_stop => (System.Drawing.Bitmap)ResourceManager.GetObject("route_stop", resourceCulture);
        internal static System.Drawing.Bitmap bell_delete => (System.Drawing.Bitmap)ResourceManager.GetObject("bell_delete", resourceCulture);
        internal static System.Drawing.Bitmap вверх => (System.Drawing.Bitmap)ResourceManager.GetObject("вверх", resourceCulture);
        internal static System.Drawing.Bitmap вниз => (System.Drawing.Bitmap)ResourceManager.GetObject("вниз", resourceCulture);
        internal static System.Drawing.Bitmap group_add => (System.Drawing.Bitmap)ResourceManager.GetObject("group_add", resourceCulture);
        internal static System.Drawing.Bitmap Print => (System.Drawing.Bitmap)ResourceManager.GetObject("Print", resourceCulture);
        internal static System.Drawing.Bitmap Legend => (System.Drawing.Bitmap)ResourceManager.GetObject("Legend", resourceCulture);
        internal static System.Drawing.Bitmap фото_минус => (System.Drawing.Bitmap)ResourceManager.GetObject("фото_минус", resourceCulture);
        internal static System.Drawing.Bitmap фото_плюс => (System.Drawing.Bitmap)ResourceManager.GetObject("фото_плюс", resourceCulture);
        internal static System.Drawing.Bitmap Object_SmallImage => (System.Drawing.Bitmap)ResourceManager.GetObject("Object_SmallImage", resourceCulture);
        internal static System.Drawing.Bitmap monitor => (System.Drawing.Bitmap)ResourceManager.GetObject("monitor", resourceCulture);
    }
}
