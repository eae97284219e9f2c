namespace Renvolix.TELRILIX.Monitoring {
    /// <summary>
    ///   الفئة الخاصة بالحجز الاستراتيجي للموارد، والتي تستخدم للبحث عن سلاسل موارد محلية وفقًا للثقافة وتسويتها وما إلى ذلك.
    /// </summary>
    // تم إنشاء هذه الفئة تلقائيًا بواسطة فئة StronglyTypedResourceBuilder
    // من خلال أداة مثل ResGen أو Visual Studio.
    // لإضافة أو إزالة عضو، قم بتحرير ملف .ResX ثم أعد تشغيل ResGen
    // باستخدام الخيار /str، أو أعد إنشاء مشروع VS الخاص بك.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ImageEvents {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ImageEvents() {
        }
        
        /// <summary>
        ///   إرجاع مثيل ResourceManager المخزن مؤقتًا بواسطة هذه الفئة.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Renvolix.TELRILIX.Monitoring.ImageEvents", typeof(ImageEvents).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   يتجاوز خاصية CurrentUICulture الخاصة بموضوع الحالي لجميع
        ///   عمليات البحث عن الموارد باستخدام فئة Resource Strongly Typed هذه.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_0_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_0_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_0_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_0_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_0_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_0_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_0_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_0_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_0_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_0_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_0_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_0_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_0_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_0_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_0_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_0_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_0_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_0_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_0_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_0_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_0_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_0_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_0_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_0_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_0_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_0_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_0_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_0_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_0_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_0_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_0_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_0_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_0_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_0_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_0_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_0_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_0_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_0_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_0_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_0_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_1_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_1_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_1_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_1_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_1_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_1_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_1_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_1_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_1_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_1_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_1_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_1_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_1_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_1_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_1_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_1_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_1_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_1_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_1_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_1_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_1_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_1_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_1_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_1_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_1_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_1_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_1_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_1_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_1_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_1_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_1_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_1_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_1_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_1_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_1_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_1_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_1_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_10_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_10_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_10_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_10_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_10_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_10_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_10_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_10_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_10_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_10_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_10_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_10_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_10_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_10_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_10_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_10_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_10_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_10_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_10_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_10_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_10_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_10_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_10_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_10_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_10_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_10_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_10_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_10_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_10_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_10_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_10_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_10_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_10_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_10_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_10_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_10_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_10_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_10_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_10_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_10_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_11_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_11_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_11_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_11_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_11_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_11_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_11_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_11_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_11_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_11_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_11_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_11_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_11_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_11_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_11_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_11_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_11_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_11_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_11_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_11_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_11_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_11_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_11_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_11_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_11_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_11_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_11_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_11_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_11_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_11_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_11_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_11_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_11_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_11_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_11_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_11_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_11_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_11_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_11_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_11_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_12_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_12_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_12_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_12_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_12_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_12_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_12_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_12_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_12_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_12_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_12_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_12_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_12_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_12_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_12_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_12_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_12_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_12_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_12_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_12_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_12_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_12_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_12_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_12_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_12_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_12_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_12_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_12_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_12_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_12_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_12_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_12_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_12_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_12_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_12_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_12_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_12_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_12_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_12_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_12_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_13_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_13_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_13_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_13_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_13_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_13_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_13_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_13_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_13_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_13_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_13_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_13_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_13_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_13_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_13_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_13_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_13_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_13_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_13_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_13_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_13_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_13_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_13_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_13_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_13_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_13_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_13_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_13_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_13_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_13_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_13_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_13_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_13_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_13_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_13_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_13_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_13_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_13_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_13_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_13_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_14_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_14_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_14_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_14_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_14_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_14_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_14_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_14_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_14_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_14_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_14_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_14_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_14_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_14_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_14_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_14_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_14_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_14_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_14_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_14_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_14_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_14_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_14_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_14_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_14_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_14_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_14_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_14_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_14_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_14_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_14_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_14_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_14_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_14_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_14_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_14_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_14_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_14_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_14_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_14_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_15_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_15_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_15_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_15_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_15_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_15_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_15_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_15_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_15_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_15_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_15_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_15_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_15_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_15_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_15_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_15_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_15_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_15_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_15_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_15_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_15_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_15_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_15_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_15_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_15_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_15_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_15_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_15_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_15_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_15_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_15_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_15_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_15_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_15_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_15_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_15_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_15_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_15_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_15_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_15_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_16_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_16_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_16_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_16_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_16_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_16_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_16_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_16_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_16_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_16_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_16_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_16_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_16_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_16_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_16_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_16_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_16_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_16_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_16_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_16_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_16_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_16_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_16_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_16_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_16_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_16_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_16_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_16_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_16_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_16_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_16_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_16_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_16_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_16_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_16_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_16_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_16_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_16_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_16_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_16_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_17_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_17_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_17_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_17_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_17_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_17_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_17_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_17_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_17_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_17_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_17_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_17_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_17_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_17_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_17_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_17_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_17_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_17_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_17_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_17_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_17_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_17_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_17_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_17_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_17_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_17_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_17_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_17_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_17_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_17_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_17_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_17_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_17_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_17_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_17_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_17_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_17_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_17_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_17_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_17_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_18_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_18_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_18_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_18_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_18_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_18_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_18_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_18_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_18_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_18_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_18_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_18_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_18_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_18_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_18_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_18_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_18_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_18_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_18_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_18_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_18_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_18_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_18_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_18_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_18_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_18_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_18_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_18_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_18_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_18_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_18_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_18_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_18_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_18_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_18_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_18_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_18_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_18_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_18_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_18_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_19_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_19_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_19_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_19_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_19_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_19_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_19_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_19_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_19_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_19_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_19_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_19_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_19_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_19_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_19_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_19_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_19_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_19_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_19_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_19_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_19_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_19_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_19_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_19_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_19_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_19_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_19_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_19_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_19_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_19_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_19_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_19_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_19_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_19_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_19_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_19_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_19_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_19_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_19_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_19_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_2_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_2_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_2_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_2_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_2_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_2_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_2_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_2_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_2_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_2_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_2_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_2_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_2_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_2_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_2_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_2_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_2_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_2_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_2_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_2_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_2_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_2_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_2_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_2_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_2_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_2_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_2_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_2_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_2_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_2_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_2_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_2_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_2_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_2_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_2_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_2_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_2_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_2_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_2_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_2_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_20_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_20_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_20_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_20_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_20_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_20_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_20_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_20_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_20_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_20_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_20_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_20_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_20_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_20_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_20_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_20_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_20_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_20_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_20_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_20_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_20_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_20_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_20_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_20_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_20_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_20_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_20_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_20_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_20_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_20_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_20_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_20_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_20_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_20_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_20_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_20_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_20_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_20_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_20_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_20_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_21_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_21_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_21_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_21_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_21_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_21_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_21_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_21_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_21_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_21_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_21_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_21_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_21_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_21_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_21_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_21_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_21_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_21_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_21_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_21_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_21_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_21_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_21_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_21_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_21_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_21_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_21_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_21_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_21_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_21_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_21_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_21_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_21_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_21_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_21_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_21_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_21_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_21_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_21_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_21_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_22_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_22_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_22_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_22_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_22_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_22_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_22_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_22_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_22_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_22_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_22_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_22_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_22_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_22_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_22_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_22_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_22_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_22_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_22_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_22_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_22_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_22_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_22_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_22_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_22_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_22_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_22_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_22_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_22_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_22_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_22_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_22_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_22_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_22_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_22_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_22_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_22_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_22_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_22_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_22_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_23_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_23_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_23_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_23_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_23_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_23_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_23_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_23_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_23_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_23_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_23_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_23_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_23_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_23_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_23_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_23_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_23_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_23_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_23_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_23_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_23_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_23_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_23_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_23_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_23_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_23_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_23_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_23_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_23_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_23_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_23_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_23_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_23_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_23_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_23_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_23_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_23_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_23_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_23_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_23_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_24_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_24_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_24_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_24_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_24_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_24_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_24_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_24_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_24_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_24_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_24_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_24_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_24_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_24_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_24_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_24_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_24_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_24_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_24_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_24_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_24_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_24_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_24_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_24_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_24_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_24_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_24_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_24_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_24_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_24_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_24_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_24_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_24_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_24_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_24_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_24_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_24_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_24_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_24_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_24_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_25_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_25_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_25_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_25_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_25_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_25_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_25_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_25_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_25_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_25_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_25_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_25_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_25_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_25_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_25_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_25_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_25_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_25_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_25_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_25_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_25_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_25_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_25_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_25_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_25_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_25_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_25_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_25_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_25_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_25_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_25_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_25_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_25_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_25_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_25_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_25_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_25_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_25_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_25_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_25_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_26_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_26_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_26_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_26_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_26_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_26_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_26_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_26_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_26_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_26_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_26_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_26_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_26_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_26_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_26_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_26_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_26_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_26_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_26_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_26_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_26_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_26_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_26_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_26_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_26_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_26_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_26_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_26_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_26_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_26_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_26_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_26_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_26_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_26_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_26_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_26_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_26_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_26_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_26_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_26_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_27_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_27_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_27_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_27_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_27_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_27_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_27_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_27_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_27_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_27_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_27_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_27_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_27_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_27_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_27_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_27_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_27_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_27_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_27_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_27_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_27_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_27_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_27_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_27_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_27_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_27_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_27_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_27_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_27_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_27_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_27_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_27_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_27_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_27_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_27_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_27_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_27_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_27_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_27_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_27_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_28_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_28_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_28_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_28_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_28_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_28_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_28_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_28_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_28_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_28_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_28_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_28_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_28_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_28_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_28_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_28_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_28_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_28_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_28_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_28_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_28_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_28_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_28_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_28_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_28_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_28_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_28_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_28_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_28_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_28_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_28_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_28_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_28_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_28_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_28_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_28_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_28_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_28_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_28_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_28_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_29_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_29_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_29_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_29_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_29_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_29_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_29_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_29_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_29_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_29_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_29_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_29_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_29_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_29_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_29_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_29_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_29_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_29_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_29_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_29_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_29_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_29_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_29_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_29_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_29_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_29_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_29_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_29_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_29_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_29_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_29_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_29_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_29_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_29_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_29_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_29_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_29_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_29_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_29_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_29_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_3_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_3_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_3_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_3_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_3_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_3_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_3_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_3_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_3_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_3_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_3_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_3_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_3_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_3_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_3_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_3_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_3_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_3_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_3_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_3_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_3_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_3_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_3_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_3_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_3_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_3_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_3_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_3_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_3_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_3_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_3_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_3_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_3_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_3_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_3_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_3_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_3_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_3_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_3_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_3_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_30_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_30_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_30_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_30_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_30_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_30_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_30_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_30_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_30_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_30_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_30_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_30_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_30_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_30_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_30_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_30_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_30_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_30_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_30_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_30_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_30_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_30_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_30_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_30_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_30_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_30_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_30_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_30_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_30_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_30_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_30_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_30_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_30_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_30_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_30_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_30_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_30_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_30_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_30_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_30_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_31_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_31_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_31_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_31_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_31_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_31_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_31_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_31_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_31_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_31_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_31_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_31_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_31_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_31_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_31_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_31_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_31_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_31_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_31_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_31_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_31_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_31_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_31_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_31_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_31_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_31_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_31_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_31_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_31_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_31_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_31_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_31_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_31_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_31_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_31_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_31_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_31_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_31_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_31_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_31_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_32_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_32_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_32_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_32_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_32_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_32_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_32_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_32_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_32_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_32_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_32_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_32_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_32_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_32_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_32_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_32_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_32_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_32_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_32_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_32_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_32_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_32_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_32_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_32_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_32_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_32_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_32_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_32_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_32_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_32_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_32_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_32_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_32_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_32_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_32_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_32_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_32_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_32_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_32_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_32_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_33_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_33_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_33_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_33_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_33_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_33_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_33_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_33_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_33_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_33_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_33_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_33_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_33_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_33_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_33_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_33_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_33_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_33_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_33_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_33_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_33_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_33_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_33_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_33_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_33_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_33_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_33_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_33_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_33_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_33_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_33_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_33_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_33_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_33_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_33_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_33_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_33_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_33_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_33_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_33_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_34_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_34_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_34_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_34_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_34_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_34_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_34_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_34_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_34_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_34_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_34_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_34_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_34_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_34_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_34_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_34_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_34_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_34_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_34_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_34_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_34_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_34_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_34_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_34_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_34_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_34_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_34_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_34_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_34_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_34_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_34_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_34_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_34_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_34_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_34_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_34_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_34_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_34_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_34_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_34_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_4_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_4_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_4_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_4_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_4_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_4_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_4_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_4_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_4_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_4_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_4_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_4_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_4_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_4_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_4_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_4_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_4_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_4_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_4_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_4_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_4_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_4_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_4_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_4_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_4_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_4_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_4_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_4_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_4_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_4_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_4_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_4_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_4_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_4_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_4_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_4_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_4_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_4_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_4_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_4_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_5_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_5_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_5_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_5_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_5_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_5_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_5_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_5_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_5_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_5_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_5_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_5_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_5_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_5_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_5_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_5_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_5_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_5_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_5_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_5_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_5_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_5_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_5_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_5_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_5_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_5_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_5_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_5_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_5_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_5_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_5_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_5_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_5_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_5_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_5_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_5_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_5_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_5_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_5_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_5_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_6_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_6_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_6_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_6_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_6_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_6_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_6_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_6_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_6_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_6_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_6_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_6_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_6_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_6_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_6_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_6_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_6_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_6_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_6_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_6_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_6_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_6_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_6_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_6_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_6_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_6_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_6_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_6_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_6_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_6_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_6_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_6_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_6_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_6_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_6_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_6_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_6_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_6_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_6_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_6_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_7_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_7_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_7_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_7_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_7_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_7_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_7_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_7_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_7_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_7_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_7_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_7_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_7_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_7_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_7_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_7_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_7_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_7_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_7_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_7_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_7_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_7_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_7_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_7_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_7_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_7_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_7_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_7_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_7_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_7_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_7_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_7_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_7_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_7_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_7_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_7_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_7_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_7_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_7_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_7_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_8_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_8_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_8_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_8_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_8_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_8_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_8_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_8_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_8_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_8_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_8_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_8_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_8_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_8_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_8_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_8_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_8_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_8_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_8_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_8_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_8_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_8_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_8_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_8_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_8_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_8_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_8_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_8_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_8_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_8_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_8_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_8_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_8_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_8_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_8_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_8_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_8_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_8_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_8_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_8_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_9_0 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_9_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_9_0_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_9_0_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_9_0_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_9_0_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_9_0_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_9_0_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_9_1 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_9_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_9_1_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_9_1_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_9_1_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_9_1_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_9_1_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_9_1_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_9_2 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_9_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_9_2_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_9_2_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_9_2_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_9_2_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_9_2_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_9_2_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_9_3 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_9_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_9_3_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_9_3_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_9_3_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_9_3_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_9_3_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_9_3_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_9_4 {
            get {
                object obj = ResourceManager.GetObject("IconEvent_9_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_9_4_120DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_9_4_120DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_9_4_144DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_9_4_144DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconEvent_9_4_192DPI {
            get {
                object obj = ResourceManager.GetObject("IconEvent_9_4_192DPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
