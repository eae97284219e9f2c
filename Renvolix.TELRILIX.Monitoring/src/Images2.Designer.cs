namespace Renvolix.TELRILIX.Monitoring {
    // Strongly-typed resource class in the form of Images.Designer.cs; every image is a blank placeholder.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Images2 {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Renvolix.TELRILIX.Monitoring.Images2", typeof(Images2).Assembly);
                return resourceMan;
            }
        }
        internal static global::System.Globalization.CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }
        internal static System.Drawing.Bitmap Edit => (System.Drawing.Bitmap)ResourceManager.GetObject("Edit", resourceCulture);
        internal static System.Drawing.Bitmap Edit_DPI120 => (System.Drawing.Bitmap)ResourceManager.GetObject("Edit_DPI120", resourceCulture);
        internal static System.Drawing.Bitmap Edit_DPI144 => (System.Drawing.Bitmap)ResourceManager.GetObject("Edit_DPI144", resourceCulture);
        internal static System.Drawing.Bitmap Edit_DPI192 => (System.Drawing.Bitmap)ResourceManager.GetObject("Edit_DPI192", resourceCulture);
        internal static System.Drawing.Bitmap Print => (System.Drawing.Bitmap)ResourceManager.GetObject("Print", resourceCulture);
        internal static System.Drawing.Bitmap Print_DPI120 => (System.Drawing.Bitmap)ResourceManager.GetObject("Print_DPI120", resourceCulture);
        internal static System.Drawing.Bitmap Print_DPI144 => (System.Drawing.Bitmap)ResourceManager.GetObject("Print_DPI144", resourceCulture);
        internal static System.Drawing.Bitmap Print_DPI192 => (System.Drawing.Bitmap)ResourceManager.GetObject("Print_DPI192", resourceCulture);
        internal static System.Drawing.Bitmap Save => (System.Drawing.Bitmap)ResourceManager.GetObject("Save", resourceCulture);
        internal static System.Drawing.Bitmap Save_DPI120 => (System.Drawing.Bitmap)ResourceManager.GetObject("Save_DPI120", resourceCulture);
        internal static System.Drawing.Bitmap Save_DPI144 => (System.Drawing.Bitmap)ResourceManager.GetObject("Save_DPI144", resourceCulture);
        internal static System.Drawing.Bitmap Save_DPI192 => (System.Drawing.Bitmap)ResourceManager.GetObject("Save_DPI192", resourceCulture);
        internal static System.Drawing.Bitmap Apply => (System.Drawing.Bitmap)ResourceManager.GetObject("Apply", resourceCulture);
        internal static System.Drawing.Bitmap Apply_DPI120 => (System.Drawing.Bitmap)ResourceManager.GetObject("Apply_DPI120", resourceCulture);
        internal static System.Drawing.Bitmap Apply_DPI144 => (System.Drawing.Bitmap)ResourceManager.GetObject("Apply_DPI144", resourceCulture);
        internal static System.Drawing.Bitmap Apply_DPI192 => (System.Drawing.Bitmap)ResourceManager.GetObject("Apply_DPI192", resourceCulture);
        internal static System.Drawing.Bitmap Cancel => (System.Drawing.Bitmap)ResourceManager.GetObject("Cancel", resourceCulture);
        internal static System.Drawing.Bitmap Cancel_DPI120 => (System.Drawing.Bitmap)ResourceManager.GetObject("Cancel_DPI120", resourceCulture);
        internal static System.Drawing.Bitmap Cancel_DPI144 => (System.Drawing.Bitmap)ResourceManager.GetObject("Cancel_DPI144", resourceCulture);
        internal static System.Drawing.Bitmap Cancel_DPI192 => (System.Drawing.Bitmap)ResourceManager.GetObject("Cancel_DPI192", resourceCulture);
        internal static System.Drawing.Bitmap Delete => (System.Drawing.Bitmap)ResourceManager.GetObject("Delete", resourceCulture);
        internal static System.Drawing.Bitmap Delete_DPI120 => (System.Drawing.Bitmap)ResourceManager.GetObject("Delete_DPI120", resourceCulture);
        internal static System.Drawing.Bitmap Delete_DPI144 => (System.Drawing.Bitmap)ResourceManager.GetObject("Delete_DPI144", resourceCulture);
        internal static System.Drawing.Bitmap Delete_DPI192 => (System.Drawing.Bitmap)ResourceManager.GetObject("Delete_DPI192", resourceCulture);
        internal static System.Drawing.Bitmap icon_companies => (System.Drawing.Bitmap)ResourceManager.GetObject("icon_companies", resourceCulture);
        internal static System.Drawing.Bitmap icon_companies_DPI120 => (System.Drawing.Bitmap)ResourceManager.GetObject("icon_companies_DPI120", resourceCulture);
        internal static System.Drawing.Bitmap icon_companies_DPI144 => (System.Drawing.Bitmap)ResourceManager.GetObject("icon_companies_DPI144", resourceCulture);
        internal static System.Drawing.Bitmap icon_companies_DPI192 => (System.Drawing.Bitmap)ResourceManager.GetObject("icon_companies_DPI192", resourceCulture);
    }
}
