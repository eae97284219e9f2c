namespace Renvolix.Monitoring.Reports.Properties {
    // Strongly-typed resource class in the form Visual Studio generates; every image is a blank placeholder.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Renvolix.Monitoring.Reports.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }
        internal static global::System.Globalization.CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }
        internal static System.Drawing.Bitmap A => (System.Drawing.Bitmap)ResourceManager.GetObject("A", resourceCulture);
        internal static System.Drawing.Bitmap B => (System.Drawing.Bitmap)ResourceManager.GetObject("B", resourceCulture);
        internal static System.Drawing.Bitmap Delete => (System.Drawing.Bitmap)ResourceManager.GetObject("Delete", resourceCulture);
        internal static System.Drawing.Bitmap ImageParking => (System.Drawing.Bitmap)ResourceManager.GetObject("ImageParking", resourceCulture);
        internal static System.Drawing.Bitmap ImagePrint => (System.Drawing.Bitmap)ResourceManager.GetObject("ImagePrint", resourceCulture);
        internal static System.Drawing.Bitmap ImageSpeed => (System.Drawing.Bitmap)ResourceManager.GetObject("ImageSpeed", resourceCulture);
        internal static System.Drawing.Bitmap compass => (System.Drawing.Bitmap)ResourceManager.GetObject("compass", resourceCulture);
        internal static System.Drawing.Bitmap icon_arrivalInObject => (System.Drawing.Bitmap)ResourceManager.GetObject("icon_arrivalInObject", resourceCulture);
        internal static System.Drawing.Bitmap icon_fuel => (System.Drawing.Bitmap)ResourceManager.GetObject("icon_fuel", resourceCulture);
        internal static System.Drawing.Bitmap icon_lossGPS => (System.Drawing.Bitmap)ResourceManager.GetObject("icon_lossGPS", resourceCulture);
        internal static System.Drawing.Bitmap icon_off => (System.Drawing.Bitmap)ResourceManager.GetObject("icon_off", resourceCulture);
        internal static System.Drawing.Bitmap icon_signalLevel => (System.Drawing.Bitmap)ResourceManager.GetObject("icon_signalLevel", resourceCulture);
        internal static System.Drawing.Bitmap icon_speed => (System.Drawing.Bitmap)ResourceManager.GetObject("icon_speed", resourceCulture);
        internal static System.Drawing.Bitmap icon_speed_up => (System.Drawing.Bitmap)ResourceManager.GetObject("icon_speed_up", resourceCulture);
        internal static System.Drawing.Bitmap report_run => (System.Drawing.Bitmap)ResourceManager.GetObject("report_run", resourceCulture);
        internal static System.Drawing.Bitmap Выполненные_заявки => (System.Drawing.Bitmap)ResourceManager.GetObject("Выполненные_заявки", resourceCulture);
        internal static System.Drawing.Bitmap План_график_заявок => (System.Drawing.Bitmap)ResourceManager.GetObject("План_график_заявок", resourceCulture);
        internal static System.Drawing.Bitmap датчики => (System.Drawing.Bitmap)ResourceManager.GetObject("датчики", resourceCulture);
        internal static System.Drawing.Bitmap зав_маршруты => (System.Drawing.Bitmap)ResourceManager.GetObject("зав_маршруты", resourceCulture);
        internal static System.Drawing.Bitmap кол_объектов => (System.Drawing.Bitmap)ResourceManager.GetObject("кол_объектов", resourceCulture);
        internal static System.Drawing.Bitmap контроль_маршрута => (System.Drawing.Bitmap)ResourceManager.GetObject("контроль_маршрута", resourceCulture);
        internal static System.Drawing.Bitmap марш_лист => (System.Drawing.Bitmap)ResourceManager.GetObject("марш_лист", resourceCulture);
        internal static System.Drawing.Bitmap перемещения => (System.Drawing.Bitmap)ResourceManager.GetObject("перемещения", resourceCulture);
        internal static System.Drawing.Bitmap стоянки => (System.Drawing.Bitmap)ResourceManager.GetObject("стоянки", resourceCulture);
        internal static System.Drawing.Bitmap температура => (System.Drawing.Bitmap)ResourceManager.GetObject("температура", resourceCulture);
    }
}
