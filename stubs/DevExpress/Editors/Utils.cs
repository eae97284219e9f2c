// Stands in for DevExpress (DevExpress.Utils and its Drawing, Menu and Text namespaces): only the types and
// members the program uses, built on Windows Forms and System.Drawing. Written from the callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, False, True }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum ToolTipIconType { None, Information, Warning, Error, Question }

    /// <summary>Which of an appearance's values are in force.</summary>
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Text alignment, wrapping and trimming of an appearance.</summary>
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }

        public StringFormat GetStringFormat()
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = ToAlignment(HAlignment == HorzAlignment.Default ? HorzAlignment.Near : HAlignment);
            sf.LineAlignment = ToAlignment(VAlignment == VertAlignment.Bottom ? HorzAlignment.Far
                : VAlignment == VertAlignment.Top ? HorzAlignment.Near : HorzAlignment.Center);
            if (WordWrap == WordWrap.NoWrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            switch (Trimming)
            {
                case Trimming.None: sf.Trimming = StringTrimming.None; break;
                case Trimming.Character: sf.Trimming = StringTrimming.Character; break;
                case Trimming.Word: sf.Trimming = StringTrimming.Word; break;
                case Trimming.EllipsisWord: sf.Trimming = StringTrimming.EllipsisWord; break;
                case Trimming.EllipsisPath: sf.Trimming = StringTrimming.EllipsisPath; break;
                default: sf.Trimming = StringTrimming.EllipsisCharacter; break;
            }
            return sf;
        }

        internal static StringAlignment ToAlignment(HorzAlignment a)
        {
            return a == HorzAlignment.Center ? StringAlignment.Center : a == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
        }

        public ContentAlignment GetContentAlignment()
        {
            int col = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            int row = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    /// <summary>Colours, font, image and text options of a visual element.</summary>
    public class AppearanceObject
    {
        public event EventHandler Changed;
        Color backColor = Color.Empty, backColor2 = Color.Empty, borderColor = Color.Empty, foreColor = Color.Empty;
        Font font;
        Image image;

        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }

        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Font Font { get { return font ?? Control.DefaultFont; } set { font = value; OnChanged(); } }
        public FontStyle FontStyleDelta { get; set; }
        public Image Image { get { return image; } set { image = value; OnChanged(); } }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        public StringFormat GetStringFormat() { return TextOptions.GetStringFormat(); }

        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            backColor = source.backColor; backColor2 = source.backColor2; borderColor = source.borderColor;
            foreColor = source.foreColor; font = source.font; image = source.image; FontStyleDelta = source.FontStyleDelta;
            Options.UseBackColor = source.Options.UseBackColor; Options.UseBorderColor = source.Options.UseBorderColor;
            Options.UseFont = source.Options.UseFont; Options.UseForeColor = source.Options.UseForeColor;
            Options.UseImage = source.Options.UseImage; Options.UseTextOptions = source.Options.UseTextOptions;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
            TextOptions.WordWrap = source.TextOptions.WordWrap; TextOptions.Trimming = source.TextOptions.Trimming;
            OnChanged();
        }

        protected void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }

        /// <summary>Sets a back colour; a control that takes no transparent colour gets the colour made opaque.</summary>
        public static void SetBackColor(Control control, Color color)
        {
            try { control.BackColor = color; }
            catch (ArgumentException) { control.BackColor = color.A == 0 ? SystemColors.Control : Color.FromArgb(255, color); }
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>How a value is turned into text: a .NET format string applied as numeric, date or plain.</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        public bool IsEmpty { get { return FormatType == FormatType.None || string.IsNullOrEmpty(FormatString); } }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (!IsEmpty && value is IFormattable)
            {
                string fs = FormatString;
                try { return fs.Contains("{") ? string.Format(fs, value) : ((IFormattable)value).ToString(fs, null); }
                catch (FormatException) { }
            }
            return value.ToString();
        }
    }

    /// <summary>The binary image list that designers keep in resources; the images added afterwards count.</summary>
    [Serializable]
    public class ImageCollectionStreamer { }

    public class ImageCollectionImages : Collection<Image>
    {
        readonly List<string> keys = new List<string>();

        public void AddRange(Image[] images) { foreach (Image i in images) Add(i); }
        public void Add(Icon icon) { Add(icon == null ? null : icon.ToBitmap()); }
        public void SetKeyName(int index, string name)
        {
            while (keys.Count <= index) keys.Add(null);
            keys[index] = name;
        }
        public string GetKeyName(int index) { return index >= 0 && index < keys.Count ? keys[index] : null; }
        public Image this[string key]
        {
            get { int i = keys.IndexOf(key); return i >= 0 && i < Count ? this[i] : null; }
        }
        protected override void InsertItem(int index, Image item)
        {
            base.InsertItem(index, item);
            if (index < keys.Count) keys.Insert(index, null);
        }
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            if (index < keys.Count) keys.RemoveAt(index);
        }
    }

    /// <summary>A list of images shared by buttons, bars and combo items; can hand out a Windows Forms ImageList.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { Images = new ImageCollectionImages(); ImageSize = new Size(16, 16); }
        public ImageCollection(IContainer container) : this() { if (container != null) container.Add(this); }

        public ImageCollectionImages Images { get; private set; }
        public Size ImageSize { get; set; }
        public DefaultBoolean IsDpiAware { get; set; }
        /// <summary>Accepts null: the designers read it from resources that this build does not carry.</summary>
        public ImageCollectionStreamer ImageStream { get; set; }

        public void InsertImage(Image image, string name, Type resourceType, int index)
        {
            if (index < 0 || index > Images.Count) index = Images.Count;
            Images.Insert(index, image);
            Images.SetKeyName(index, name);
        }

        public Image GetImage(int index) { return index >= 0 && index < Images.Count ? Images[index] : null; }

        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Image, object> blankImages = new System.Runtime.CompilerServices.ConditionalWeakTable<Image, object>();

        /// <summary>True for an image with no visible pixel (the build's placeholders for missing images).</summary>
        public static bool IsBlank(Image image)
        {
            Bitmap b = image as Bitmap;
            if (b == null) return image == null;
            return (bool)blankImages.GetValue(image, img =>
            {
                try
                {
                    for (int y = 0; y < b.Height; y += Math.Max(1, b.Height / 32))
                        for (int x = 0; x < b.Width; x += Math.Max(1, b.Width / 32))
                            if (b.GetPixel(x, y).A != 0) return false;
                    return true;
                }
                catch (Exception) { return false; }
            });
        }

        /// <summary>The image at index from an ImageCollection or an ImageList (the two kinds the code passes).</summary>
        public static Image GetImageListImage(object images, int index)
        {
            if (index < 0) return null;
            ImageCollection c = images as ImageCollection;
            if (c != null) return c.GetImage(index);
            ImageList l = images as ImageList;
            if (l != null && index < l.Images.Count) return l.Images[index];
            return null;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KeyShortcut
    {
        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public bool IsExist { get { return Key != Keys.None; } }
        public override string ToString() { return IsExist ? Key.ToString() : ""; }
    }

    public class BaseToolTipItem
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();
        public int LeftIndent { get; set; }
        public string Text { get; set; } = "";
    }
    public class ToolTipItemImageOptions { public Image Image { get; set; } }
    public class ToolTipItem : BaseToolTipItem { }
    public class ToolTipTitleItem : BaseToolTipItem { }

    public class ToolTipItemCollection : Collection<BaseToolTipItem>
    {
        public void Add(string text) { Add(new ToolTipItem { Text = text }); }
    }

    /// <summary>A tooltip made of title and text items; shown as their joined text.</summary>
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public DefaultBoolean AllowHtmlText { get; set; }
        public bool IsEmpty { get { return Items.Count == 0; } }
        public override string ToString()
        {
            List<string> lines = new List<string>();
            foreach (BaseToolTipItem i in Items) if (!string.IsNullOrEmpty(i.Text)) lines.Add(i.Text);
            return string.Join(Environment.NewLine, lines);
        }
    }

    /// <summary>Mouse arguments that the stand-in's controls pass to Click/DoubleClick/Mouse* handlers.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
        public static DXMouseEventArgs GetMouseArgs(Control control, EventArgs e)
        {
            MouseEventArgs m = e as MouseEventArgs;
            if (m != null) return GetMouseArgs(m);
            Point p = control.PointToClient(Control.MousePosition);
            return new DXMouseEventArgs(Control.MouseButtons, 0, p.X, p.Y, 0);
        }
    }
}

namespace DevExpress.Utils
{
    /// <summary>Tooltips for controls (Windows Forms ToolTip); titles and HTML flags are kept.</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        readonly Dictionary<Control, string> titles = new Dictionary<Control, string>();

        public ToolTipController() { }
        public ToolTipController(IContainer container) : this() { if (container != null) container.Add(this); }

        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
        public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
        public bool Active { get { return tip.Active; } set { tip.Active = value; } }
        /// <summary>
        /// IconType is kept but never passed to the Windows Forms ToolTip, so no icon appears;
        /// DevExpress's ToolTipController shows the chosen icon in the tooltip.
        /// </summary>
        public ToolTipIconType IconType { get; set; }
        public bool AllowHtmlText { get; set; }

        public void SetToolTip(Control control, string text) { if (control != null) tip.SetToolTip(control, text); }
        public string GetToolTip(Control control) { return tip.GetToolTip(control); }
        /// <summary>
        /// The title is only stored for GetTitle and the Windows Forms tooltip never shows it,
        /// whereas DevExpress displays the title above the tooltip text.
        /// </summary>
        public void SetTitle(Control control, string title) { if (control != null) titles[control] = title; }
        public string GetTitle(Control control) { string t; return titles.TryGetValue(control, out t) ? t : ""; }
        /// <summary>
        /// A SuperToolTip becomes one plain string of its items' texts joined by new lines, so
        /// titles, images and formatting are lost; DevExpress draws the items as a formatted
        /// tooltip.
        /// </summary>
        public void SetSuperTip(Control control, SuperToolTip superTip) { SetToolTip(control, superTip == null ? "" : superTip.ToString()); }
        /// <summary>
        /// The body is empty, so the flag is dropped and tooltips always show plain text, whereas
        /// DevExpress's ToolTipController applies the HTML setting to the control's tooltip.
        /// </summary>
        public void SetAllowHtmlText(Control control, DefaultBoolean allow) { }

        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>The tooltip controller shared by a form's controls.</summary>
    public class DefaultToolTipController : Component
    {
        public DefaultToolTipController() { DefaultController = new ToolTipController(); }
        public DefaultToolTipController(IContainer container) : this() { if (container != null) container.Add(this); }
        public ToolTipController DefaultController { get; private set; }
        public void SetToolTip(Control control, string text) { DefaultController.SetToolTip(control, text); }
        public void SetTitle(Control control, string title) { DefaultController.SetTitle(control, title); }
        public void SetAllowHtmlText(Control control, DefaultBoolean allow) { DefaultController.SetAllowHtmlText(control, allow); }
        public void SetSuperTip(Control control, SuperToolTip superTip) { DefaultController.SetSuperTip(control, superTip); }
    }

    /// <summary>A small window that shows a caption while a long job runs; it shows itself when made and goes on Close().</summary>
    public class WaitDialogForm : Form
    {
        readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public WaitDialogForm() : this("", "") { }
        public WaitDialogForm(string caption) : this(caption, "") { }
        public WaitDialogForm(string caption, string title) : this(caption, title, new Size(260, 60)) { }
        public WaitDialogForm(string caption, string title, Size size) : this(caption, title, size, null) { }
        public WaitDialogForm(string caption, string title, Size size, Form parent)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = size;
            Controls.Add(label);
            Text = title ?? "";
            Caption = caption;
            // It takes no focus (the field being left keeps it, and Tab goes on): shown disabled, as a disabled
            // window is given no focus, then enabled to be closed.
            Enabled = false;
            Show();
            Refresh();
            // Opened while a click is being handled (a field left for Далее), the pending release would be
            // handled before the press and the click lost: then it is only painted.
            if (Control.MouseButtons == MouseButtons.None) Application.DoEvents();
            Enabled = true;
        }

        public string Caption
        {
            get { return label.Text; }
            set { label.Text = value ?? ""; if (IsHandleCreated) label.Refresh(); }
        }

        public void SetCaption(string caption) { Caption = caption; }
    }

    public class FlyoutPanelEventArgs : EventArgs { }
    public delegate void FlyoutPanelEventHandler(object sender, FlyoutPanelEventArgs e);

    public class FlyoutPanelButtonClickEventArgs : EventArgs
    {
        public FlyoutPanelButtonClickEventArgs(PeekFormButton button) { Button = button; }
        public PeekFormButton Button { get; private set; }
    }
    public delegate void FlyoutPanelButtonClickEventHandler(object sender, FlyoutPanelButtonClickEventArgs e);

    /// <summary>A button of a flyout panel's button panel.</summary>
    public class PeekFormButton : DevExpress.XtraEditors.ButtonPanel.IBaseButton
    {
        public PeekFormButton() { Properties = new DevExpress.XtraEditors.ButtonPanel.BaseButtonProperties(); ImageOptions = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions(); }
        public PeekFormButton(string caption, bool useCaption, DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions imageOptions,
            DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip, int visibleIndex, bool enabled, SuperToolTip superTip,
            bool useImage, bool isChecked, bool visible, object tag, int groupIndex, bool useCaptionSpace) : this()
        {
            Properties.Caption = caption ?? ""; Properties.ToolTip = toolTip ?? ""; Properties.VisibleIndex = visibleIndex;
            Properties.Enabled = enabled; Properties.Visible = visible; Properties.Checked = isChecked; Properties.Tag = tag;
            Properties.GroupIndex = groupIndex; Style = style; SuperTip = superTip; UseImage = useImage;
            if (imageOptions != null) ImageOptions = imageOptions;
        }
        public bool UseImage { get; set; } = true;
        public DevExpress.XtraEditors.ButtonPanel.BaseButtonProperties Properties { get; private set; }
        public DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions ImageOptions { get; private set; }
        public DevExpress.XtraBars.Docking2010.ButtonStyle Style { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string Caption { get { return Properties.Caption; } set { Properties.Caption = value; } }
        public object Tag { get { return Properties.Tag; } set { Properties.Tag = value; } }
    }

    public class FlyoutPanelButtonCollection : Collection<DevExpress.XtraEditors.ButtonPanel.IBaseButton>
    {
        public void AddRange(DevExpress.XtraEditors.ButtonPanel.IBaseButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public class FlyoutPanelBeakOptions
    {
        public bool CloseOnOuterClick { get; set; } = true;
    }

    public class FlyoutPanelButtonOptions
    {
        public ContentAlignment ButtonPanelContentAlignment { get; set; } = ContentAlignment.MiddleRight;
        public FlyoutPanelButtonCollection Buttons { get; } = new FlyoutPanelButtonCollection();
        public object Images { get; set; }
        public bool ShowButtonPanel { get; set; }
        public int ButtonPanelHeight { get; set; } = 30;
    }

    /// <summary>A panel that pops up beside a point (ShowBeakForm) in a borderless window, with an optional row of buttons.</summary>
    public class FlyoutPanel : Panel, ISupportInitialize
    {
        Form beakForm;
        Control homeParent;
        Point homeLocation;

        public FlyoutPanel() { OptionsBeakPanel = new FlyoutPanelBeakOptions(); OptionsButtonPanel = new FlyoutPanelButtonOptions(); Visible = false; }

        public FlyoutPanelBeakOptions OptionsBeakPanel { get; private set; }
        public FlyoutPanelButtonOptions OptionsButtonPanel { get; private set; }
        public Control OwnerControl { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public bool IsPopupOpen { get { return beakForm != null; } }

        public event FlyoutPanelEventHandler Shown;
        public event FlyoutPanelEventHandler Hidden;
        public event FlyoutPanelButtonClickEventHandler ButtonClick;

        /// <summary>Shows the panel in a window whose bottom middle is at the screen point.</summary>
        public void ShowBeakForm(Point screenPoint)
        {
            if (beakForm != null) return;
            homeParent = Parent;
            homeLocation = Location;
            // The popup here is a plain borderless window with a one-pixel border and no beak;
            // DevExpress's beak form draws a callout pointing at the given point.
            beakForm = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Text = "", Padding = new Padding(1) };
            beakForm.Paint += (s, e) => ControlPaint.DrawBorder(e.Graphics, ((Form)s).ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            // The button row sits in the panel's top padding when it has one, else below the panel.
            bool top = Padding.Top >= 16;
            int buttons = OptionsButtonPanel.ShowButtonPanel ? (top ? Padding.Top : OptionsButtonPanel.ButtonPanelHeight) : 0;
            Control row = buttons > 0 ? CreateButtonPanel(buttons) : null;
            int width = Math.Max(Width, row == null ? 0 : row.GetPreferredSize(Size.Empty).Width + 4);
            beakForm.ClientSize = new Size(width + 2, Height + (top ? 0 : buttons) + 2);
            if (homeParent != null) homeParent.Controls.Remove(this);
            Dock = DockStyle.Fill;
            beakForm.Controls.Add(this);
            if (row != null)
            {
                if (top) { row.Dock = DockStyle.None; row.Bounds = new Rectangle(0, 0, width, buttons); row.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top; Controls.Add(row); row.BringToFront(); }
                else beakForm.Controls.Add(row);
            }
            Visible = true;
            beakForm.Location = new Point(screenPoint.X - beakForm.Width / 2, Math.Max(0, screenPoint.Y - beakForm.Height));
            beakForm.Deactivate += delegate { if (OptionsBeakPanel.CloseOnOuterClick && beakForm != null && !beakForm.ContainsFocus) HideBeakForm(); };
            Form owner = (OwnerControl ?? homeParent) == null ? null : (OwnerControl ?? homeParent).FindForm();
            beakForm.Show(owner);
            if (Shown != null) Shown(this, new FlyoutPanelEventArgs());
        }

        public void ShowPopup() { Control c = OwnerControl ?? homeParent ?? Parent; ShowBeakForm(c == null ? Cursor.Position : c.PointToScreen(new Point(c.Width / 2, 0))); }
        public void HidePopup() { HideBeakForm(); }

        public void HideBeakForm()
        {
            if (beakForm == null) return;
            Form f = beakForm;
            beakForm = null;
            f.Controls.Remove(this);
            foreach (Control c in Controls) if (c.Tag as string == "FlyoutButtons") { Controls.Remove(c); break; }
            Dock = DockStyle.None;
            Visible = false;
            if (homeParent != null) { homeParent.Controls.Add(this); Location = homeLocation; }
            f.Close();
            f.Dispose();
            if (Hidden != null) Hidden(this, new FlyoutPanelEventArgs());
        }

        Control CreateButtonPanel(int height)
        {
            ContentAlignment a = OptionsButtonPanel.ButtonPanelContentAlignment;
            bool right = a == ContentAlignment.TopRight || a == ContentAlignment.MiddleRight || a == ContentAlignment.BottomRight;
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = height, FlowDirection = right ? FlowDirection.RightToLeft : FlowDirection.LeftToRight, Padding = new Padding(2), Tag = "FlyoutButtons", WrapContents = false };
            List<PeekFormButton> list = new List<PeekFormButton>();
            foreach (var b in OptionsButtonPanel.Buttons) { PeekFormButton p = b as PeekFormButton; if (p != null && p.Properties.Visible) list.Add(p); }
            list.Sort((x, y) => right ? y.Properties.VisibleIndex.CompareTo(x.Properties.VisibleIndex) : x.Properties.VisibleIndex.CompareTo(y.Properties.VisibleIndex));
            foreach (PeekFormButton b in list)
            {
                PeekFormButton button = b;
                DevExpress.XtraEditors.SimpleButton btn = new DevExpress.XtraEditors.SimpleButton { Text = b.Caption, Enabled = b.Properties.Enabled, Height = height - 6 };
                if (b.UseImage) btn.ImageOptions.Image = b.ImageOptions.Image ?? ImageCollection.GetImageListImage(OptionsButtonPanel.Images, b.ImageOptions.ImageIndex);
                btn.Width = TextRenderer.MeasureText(b.Caption, btn.Font).Width + 12 + (btn.Image != null ? btn.Image.Width + 4 : 0);
                btn.Margin = new Padding(2);
                if (b.Caption.Trim().Length == 0) btn.Visible = false;
                btn.Click += delegate { if (ButtonClick != null) ButtonClick(this, new FlyoutPanelButtonClickEventArgs(button)); };
                panel.Controls.Add(btn);
            }
            return panel;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The content area of a FlyoutPanel.</summary>
    public class FlyoutPanelControl : DevExpress.XtraEditors.PanelControl
    {
        public FlyoutPanel FlyoutPanel { get; set; }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    /// <summary>Wraps a Graphics with brush and font helpers; disposing it releases only its own brushes.</summary>
    public class GraphicsCache : IDisposable
    {
        readonly Dictionary<Color, SolidBrush> brushes = new Dictionary<Color, SolidBrush>();

        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public GraphicsCache(PaintEventArgs e) : this(e.Graphics) { }

        public Graphics Graphics { get; private set; }

        public SolidBrush GetSolidBrush(Color color)
        {
            SolidBrush b;
            if (!brushes.TryGetValue(color, out b)) brushes[color] = b = new SolidBrush(color);
            return b;
        }
        public void DrawString(string text, Font font, Brush brush, Rectangle bounds, StringFormat format)
        {
            Graphics.DrawString(text, font, brush, bounds, format);
        }
        public void FillRectangle(Brush brush, Rectangle bounds) { Graphics.FillRectangle(brush, bounds); }
        public void FillRectangle(Color color, Rectangle bounds) { Graphics.FillRectangle(GetSolidBrush(color), bounds); }
        public void DrawRectangle(Pen pen, Rectangle bounds) { Graphics.DrawRectangle(pen, bounds); }

        public void Dispose()
        {
            foreach (SolidBrush b in brushes.Values) b.Dispose();
            brushes.Clear();
        }
    }

    /// <summary>A screen-compatible Graphics for measuring text outside painting.</summary>
    public class GraphicsInfo
    {
        Bitmap bitmap;
        public Graphics Graphics { get; private set; }
        public Graphics AddGraphics(Graphics g)
        {
            if (g == null)
            {
                bitmap = new Bitmap(1, 1);
                g = Graphics.FromImage(bitmap);
            }
            return Graphics = g;
        }
        public void ReleaseGraphics()
        {
            if (bitmap != null) { Graphics.Dispose(); bitmap.Dispose(); bitmap = null; }
            Graphics = null;
        }
    }

    /// <summary>What a painter draws: bounds, state and the cache to draw with.</summary>
    public class ObjectInfoArgs
    {
        public ObjectInfoArgs() { }
        public ObjectInfoArgs(GraphicsCache cache, Rectangle bounds) { Cache = cache; Bounds = bounds; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
        public Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }
    }

    /// <summary>Draws an ObjectInfoArgs; the base one fills its bounds with the control colour.</summary>
    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e)
        {
            if (e != null && e.Graphics != null) e.Graphics.FillRectangle(SystemBrushes.Control, e.Bounds);
        }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>A context-menu entry: caption and click handler.</summary>
    public class DXMenuItem
    {
        public DXMenuItem() : this("", null) { }
        public DXMenuItem(string caption) : this(caption, null) { }
        public DXMenuItem(string caption, EventHandler click) { Caption = caption; Enabled = true; Visible = true; if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }

        public string Caption { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool BeginGroup { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public event EventHandler Click;

        public void PerformClick() { if (Enabled && Click != null) Click(this, EventArgs.Empty); }

        /// <summary>The Windows Forms menu entry for this item.</summary>
        public virtual ToolStripItem CreateToolStripItem()
        {
            ToolStripMenuItem m = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            m.Click += delegate { PerformClick(); };
            return m;
        }
    }

    public class DXMenuItemCollection : Collection<DXMenuItem>
    {
        public void AddRange(DXMenuItem[] items) { foreach (DXMenuItem i in items) Add(i); }
    }

    /// <summary>A popup menu of DXMenuItems shown as a ContextMenuStrip.</summary>
    public class DXPopupMenu : DXMenuItem
    {
        public DXPopupMenu() { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        public ContextMenuStrip CreateContextMenu()
        {
            ContextMenuStrip strip = new ContextMenuStrip();
            foreach (DXMenuItem i in Items)
            {
                if (i.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(i.CreateToolStripItem());
            }
            return strip;
        }

        public void ShowPopup(Control control, Point location)
        {
            if (Items.Count == 0) return;
            CreateContextMenu().Show(control, location);
        }
    }

    /// <summary>A drop-down that a DropDownButton shows (a bar popup menu implements it).</summary>
    public interface IDXDropDownControl
    {
        void Show(IDXMenuManager manager, Control control, Point pos);
        void Hide();
        bool Visible { get; }
    }

    /// <summary>Something that shows DXPopupMenus for a control (BarManager implements it).</summary>
    public interface IDXMenuManager
    {
        void ShowPopupMenu(DXPopupMenu menu, Control control, Point pos);
    }
}

namespace DevExpress.Utils.Text
{
    public static class TextUtils
    {
        public static int GetStringHeight(System.Drawing.Graphics g, string text, System.Drawing.Font font, int width, System.Drawing.StringFormat format)
        {
            if (string.IsNullOrEmpty(text)) return font.Height;
            return (int)Math.Ceiling(g.MeasureString(text, font, Math.Max(1, width), format).Height);
        }
        public static int GetStringHeight(System.Drawing.Graphics g, string text, System.Drawing.Font font, int width)
        {
            return GetStringHeight(g, text, font, width, System.Drawing.StringFormat.GenericDefault);
        }
    }
}

// Namespaces the program only imports.
namespace DevExpress.Utils.Controls { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Paint { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Svg { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.ViewInfo { internal static class NamespaceMarker { } }
