// Stands in for DevExpress (DevExpress.XtraEditors: forms, user controls, buttons, labels, panels, split
// containers, message and input boxes): each is the nearest Windows Forms control; look-and-feel is only stored.
// Written from the callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public class FormIconOptions
    {
        readonly Form form;
        internal FormIconOptions(Form form) { this.form = form; }
        public Icon Icon { get { return form.Icon; } set { if (value != null) form.Icon = value; } }
        /// <summary>
        /// Image is only stored in this stub and never reaches the form's icon, unlike DevExpress,
        /// where setting IconOptions.Image shows that image as the form icon.
        /// </summary>
        public Image Image { get; set; }
        public bool ShowIcon { get { return form.ShowIcon; } set { form.ShowIcon = value; } }
    }

    /// <summary>A Form; appearance and look-and-feel are kept but the window draws as Windows Forms does.</summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { if (!Appearance.BackColor.IsEmpty) AppearanceObject.SetBackColor(this, Appearance.BackColor); if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor; };
            LookAndFeel = new UserLookAndFeel();
        }

        public FormIconOptions IconOptions { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public Image BackgroundImageStore { get { return BackgroundImage; } set { BackgroundImage = value; } }
        public ImageLayout BackgroundImageLayoutStore { get { return BackgroundImageLayout; } set { BackgroundImageLayout = value; } }
        public bool AllowFormSkin { get; set; }

        /// <summary>Brings a minimized window back to its normal size.</summary>
        public void Restore() { if (WindowState == FormWindowState.Minimized) WindowState = FormWindowState.Normal; }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { if (!Appearance.BackColor.IsEmpty) AppearanceObject.SetBackColor(this, Appearance.BackColor); if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor; };
            LookAndFeel = new UserLookAndFeel();
        }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
    }

    public class SimpleButtonImageOptions
    {
        readonly SimpleButton owner;
        ImageLocation location;
        int imageIndex = -1;
        object imageList;
        internal SimpleButtonImageOptions(SimpleButton owner) { this.owner = owner; }

        public Image Image { get { return owner.Image; } set { owner.Image = value; } }
        public ImageLocation Location { get { return location; } set { location = value; owner.ApplyImageLocation(); } }
        /// <summary>An ImageCollection or an ImageList that ImageIndex points into.</summary>
        public object ImageList { get { return imageList; } set { imageList = value; Apply(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; Apply(); } }
        /// <summary>
        /// ImageToTextAlignment is only stored here; where the image sits against the text comes
        /// from Location alone, unlike DevExpress, where this property moves the image relative to
        /// the text.
        /// </summary>
        public ContentAlignment ImageToTextAlignment { get; set; }
        void Apply() { Image i = ImageCollection.GetImageListImage(imageList, imageIndex); if (i != null) owner.Image = i; }
    }

    /// <summary>A push button (Windows Forms Button, so also an IButtonControl for Accept/CancelButton).</summary>
    public class SimpleButton : Button
    {
        BaseStyleControlViewInfo viewInfo;
        string toolTip = "";
        ToolTip tip;

        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { ApplyAppearance(); };
            ImageOptions = new SimpleButtonImageOptions(this);
            LookAndFeel = new UserLookAndFeel();
            UseVisualStyleBackColor = true;
            ApplyImageLocation();
        }

        public AppearanceObject Appearance { get; private set; }
        public SimpleButtonImageOptions ImageOptions { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        /// <summary>
        /// StyleController is only stored in this stub, so none of its appearance reaches the
        /// button, unlike DevExpress, where a style controller's settings are applied to every
        /// control bound to it.
        /// </summary>
        public IStyleController StyleController { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); TabStop = value; } }
        public ImageLocation ImageLocation { get { return ImageOptions.Location; } set { ImageOptions.Location = value; } }
        /// <summary>
        /// SuperTip is only stored in this stub and never shown on hover, unlike DevExpress, which
        /// shows the super tooltip when the pointer rests on the button.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value ?? ""; if (tip == null) tip = new ToolTip(); tip.SetToolTip(this, toolTip); }
        }

        protected virtual BaseStyleControlViewInfo CreateViewInfo() { return new SimpleButtonViewInfo(this); }

        /// <summary>Lays out the view info, made once by CreateViewInfo.</summary>
        public BaseStyleControlViewInfo ViewInfo { get { if (viewInfo == null) viewInfo = CreateViewInfo(); return viewInfo; } }

        internal void ApplyImageLocation()
        {
            switch (ImageOptions.Location)
            {
                case ImageLocation.MiddleCenter: ImageAlign = ContentAlignment.MiddleCenter; TextImageRelation = TextImageRelation.Overlay; break;
                case ImageLocation.TopCenter: ImageAlign = ContentAlignment.TopCenter; TextImageRelation = TextImageRelation.ImageAboveText; break;
                case ImageLocation.BottomCenter: ImageAlign = ContentAlignment.BottomCenter; TextImageRelation = TextImageRelation.TextAboveImage; break;
                // Corner places keep the image beside the text, on that side.
                case ImageLocation.MiddleRight: case ImageLocation.TopRight: case ImageLocation.BottomRight: ImageAlign = ContentAlignment.MiddleRight; TextImageRelation = TextImageRelation.TextBeforeImage; break;
                default: ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; break;
            }
        }

        void ApplyAppearance()
        {
            if (!Appearance.BackColor.IsEmpty && Appearance.Options.UseBackColor) { AppearanceObject.SetBackColor(this, Appearance.BackColor); UseVisualStyleBackColor = false; }
            if (!Appearance.ForeColor.IsEmpty && Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseFont) Font = Appearance.Font;
            if (!Appearance.BorderColor.IsEmpty && Appearance.Options.UseBorderColor)
            {
                // A transparent border colour means no border.
                FlatStyle = FlatStyle.Flat;
                if (Appearance.BorderColor.A == 255) FlatAppearance.BorderColor = Appearance.BorderColor;
                else BorderStyle = BorderStyles.NoBorder;
            }
        }

        bool pressed, hot;

        /// <summary>Drawn as pressed (a checked CheckButton).</summary>
        protected virtual bool IsDown { get { return pressed && hot; } }

        protected override void OnMouseDown(MouseEventArgs mevent) { if (mevent.Button == MouseButtons.Left) { pressed = true; Invalidate(); } base.OnMouseDown(mevent); }
        protected override void OnMouseUp(MouseEventArgs mevent) { pressed = false; Invalidate(); base.OnMouseUp(mevent); }
        protected override void OnMouseEnter(EventArgs e) { hot = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hot = false; Invalidate(); base.OnMouseLeave(e); }

        // Drawn here in full: Mono's Button leaves out the text of a button lower than about 22 pixels.
        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            Rectangle r = ClientRectangle;
            ObjectState state = IsDown ? ObjectState.Pressed : hot ? ObjectState.Hot : ObjectState.Normal;
            // A view info that reports a selected state draws the button as selected.
            SimpleButtonViewInfo vi = ViewInfo as SimpleButtonViewInfo;
            if (vi != null) state = vi.GetState(state);
            Color back = UseVisualStyleBackColor ? SystemColors.Control : BackColor;
            if ((state & ObjectState.Selected) != 0 && UseVisualStyleBackColor) back = SystemColors.ControlLight;
            using (SolidBrush b = new SolidBrush(back)) g.FillRectangle(b, r);
            if (!Appearance.BackColor2.IsEmpty && Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty)
                using (var lg = new System.Drawing.Drawing2D.LinearGradientBrush(r, Appearance.BackColor, Appearance.BackColor2, 90f)) g.FillRectangle(lg, r);
            if (BorderStyle == BorderStyles.NoBorder || ButtonStyle == BorderStyles.NoBorder) { }
            else if (FlatStyle == FlatStyle.Flat || ButtonStyle == BorderStyles.UltraFlat || ButtonStyle == BorderStyles.Simple)
                ControlPaint.DrawBorder(g, r, FlatStyle == FlatStyle.Flat && !FlatAppearance.BorderColor.IsEmpty ? FlatAppearance.BorderColor : SystemColors.ControlDark, ButtonBorderStyle.Solid);
            else
                ControlPaint.DrawBorder3D(g, r, (state & ObjectState.Pressed) != 0 ? Border3DStyle.Sunken : Border3DStyle.Raised);
            if ((state & ObjectState.Selected) != 0) ControlPaint.DrawBorder(g, r, SystemColors.Highlight, ButtonBorderStyle.Solid);

            Rectangle inner = Rectangle.Inflate(r, -3, -2);
            if ((state & ObjectState.Pressed) != 0) inner.Offset(1, 1);
            Image img = Image;
            string text = Text ?? "";
            Color fore = Enabled ? ForeColor : SystemColors.GrayText;
            if (img != null)
            {
                Rectangle ir;
                if (text.Length == 0 || TextImageRelation == TextImageRelation.Overlay)
                    ir = new Rectangle(inner.X + (inner.Width - img.Width) / 2, inner.Y + (inner.Height - img.Height) / 2, img.Width, img.Height);
                else if (TextImageRelation == TextImageRelation.ImageAboveText)
                {
                    ir = new Rectangle(inner.X + (inner.Width - img.Width) / 2, inner.Y, img.Width, img.Height);
                    inner = Rectangle.FromLTRB(inner.Left, ir.Bottom, inner.Right, inner.Bottom);
                }
                else if (TextImageRelation == TextImageRelation.TextBeforeImage)
                {
                    ir = new Rectangle(inner.Right - img.Width, inner.Y + (inner.Height - img.Height) / 2, img.Width, img.Height);
                    inner = Rectangle.FromLTRB(inner.Left, inner.Top, ir.Left - 2, inner.Bottom);
                }
                else
                {
                    ir = new Rectangle(inner.X, inner.Y + (inner.Height - img.Height) / 2, img.Width, img.Height);
                    inner = Rectangle.FromLTRB(ir.Right + 2, inner.Top, inner.Right, inner.Bottom);
                }
                if (Enabled) g.DrawImage(img, ir); else ControlPaint.DrawImageDisabled(g, img, ir.X, ir.Y, back);
            }
            if (text.Length > 0)
            {
                TextFormatFlags flags = TextFormatFlags.EndEllipsis | TextFormatFlags.NoPadding | TextFormatFlags.WordBreak;
                ContentAlignment a = TextAlign;
                flags |= (a & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0 ? TextFormatFlags.Left
                    : (a & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0 ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter;
                flags |= TextFormatFlags.VerticalCenter;
                TextRenderer.DrawText(g, text, Font, inner, fore, flags);
            }
            if (Focused && ShowFocusCues && AllowFocus) ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(r, -3, -3));
        }
    }

    /// <summary>A button that stays pressed: Checked toggles on click and raises CheckedChanged.</summary>
    public class CheckButton : SimpleButton
    {
        bool isChecked;

        public event EventHandler CheckedChanged;
        public int GroupIndex { get; set; } = -1;
        protected override bool IsDown { get { return isChecked || base.IsDown; } }
        public bool AllowAllUnchecked { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                Invalidate();
                if (value && GroupIndex >= 0 && Parent != null)
                    foreach (Control c in Parent.Controls)
                    {
                        CheckButton b = c as CheckButton;
                        if (b != null && b != this && b.GroupIndex == GroupIndex) b.Checked = false;
                    }
                if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (!(Checked && GroupIndex >= 0 && !AllowAllUnchecked)) Checked = !Checked;
            base.OnClick(e);
        }
    }

    /// <summary>A button with a drop-down: a click shows DropDownControl (a popup menu or a context menu) under it.</summary>
    public class DropDownButton : SimpleButton
    {
        public Component DropDownControl { get; set; }
        public IDXMenuManager MenuManager { get; set; }
        public bool ActAsDropDown { get; set; }

        public event EventHandler ArrowButtonClick;

        /// <summary>
        /// In this stub every click on any part of the button shows the drop-down and raises
        /// ArrowButtonClick, whatever ActAsDropDown says, unlike DevExpress, where with
        /// ActAsDropDown false a click on the main part raises only Click and the drop-down opens
        /// from the arrow part.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ShowDropDown();
        }

        public void ShowDropDown()
        {
            if (ArrowButtonClick != null) ArrowButtonClick(this, EventArgs.Empty);
            Point p = new Point(0, Height);
            IDXDropDownControl dd = DropDownControl as IDXDropDownControl;
            if (dd != null) { dd.Show(MenuManager, this, p); return; }
            ContextMenuStrip cms = DropDownControl as ContextMenuStrip;
            if (cms != null) cms.Show(this, p);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            TextRenderer.DrawText(pevent.Graphics, "▾", Font, new Rectangle(Width - 14, 0, 12, Height), ForeColor, TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>A label; Appearance colours, font and text options apply; AutoSizeMode Vertical wraps to the width.</summary>
    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { ApplyAppearance(); };
            AutoSize = true;
            LookAndFeel = new UserLookAndFeel();
        }

        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public IStyleController StyleController { get; set; }
        /// <summary>
        /// AllowHtmlString is only stored in this stub, so tags in Text are drawn as plain
        /// characters, unlike DevExpress, which renders them as formatting when this is true.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public bool ShowLineShadow { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; FitHeight(true); }
        }

        void ApplyAppearance()
        {
            if (!Appearance.BackColor.IsEmpty) AppearanceObject.SetBackColor(this, Appearance.BackColor);
            if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseFont) Font = Appearance.Font;
            if (Appearance.Options.UseTextOptions) TextAlign = Appearance.TextOptions.GetContentAlignment();
            FitHeight(true);
        }

        int fittedWidth = -1;
        bool fitting;

        /// <summary>With AutoSizeMode Vertical the height follows the wrapped text. It is refitted only when the width,
        /// text or font changes, never in answer to a height change, so a layout that sets the height back cannot loop with it.</summary>
        void FitHeight(bool force = false)
        {
            if (fitting || autoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0) return;
            if (!force && Width == fittedWidth) return;
            fittedWidth = Width;
            Size s = TextRenderer.MeasureText(Text ?? "", Font, new Size(Math.Max(1, Width - Padding.Horizontal), int.MaxValue), TextFormatFlags.WordBreak);
            int h = s.Height + Padding.Vertical;
            if (Height == h) return;
            fitting = true;
            try { Height = h; }
            finally { fitting = false; }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitHeight(true); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitHeight(true); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); FitHeight(); }
    }

    /// <summary>A Panel with a flat border and an appearance.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle = BorderStyles.Default;

        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { if (!Appearance.BackColor.IsEmpty) AppearanceObject.SetBackColor(this, Appearance.BackColor); if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor; };
            LookAndFeel = new UserLookAndFeel();
            SetStyle(ControlStyles.ResizeRedraw, true);
            Padding = new Padding(2);
        }

        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public new BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; Padding = value == BorderStyles.NoBorder ? Padding.Empty : new Padding(2); Invalidate(); } }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>A panel with a caption bar (hidden by ShowCaption = false).</summary>
    public class GroupControl : PanelControl
    {
        bool showCaption = true;

        public GroupControl() { AppearanceCaption = new AppearanceObject(); UpdatePadding(); }

        public AppearanceObject AppearanceCaption { get; private set; }
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; UpdatePadding(); Invalidate(); } }
        /// <summary>
        /// CaptionLocation is only stored; this stub always draws the caption bar along the top,
        /// unlike DevExpress, which puts it on the side this property names.
        /// </summary>
        public Locations CaptionLocation { get; set; }

        int CaptionHeight { get { return showCaption ? Font.Height + 6 : 0; } }
        void UpdatePadding() { Padding = new Padding(2, 2 + CaptionHeight, 2, 2); }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); UpdatePadding(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            Rectangle r = new Rectangle(1, 1, Width - 2, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, r);
            Font f = AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font;
            TextRenderer.DrawText(e.Graphics, Text, f, new Rectangle(r.X + 4, r.Y, r.Width - 8, r.Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>One side of a SplitContainerControl.</summary>
    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        readonly SplitContainerControl owner;
        internal SplitGroupPanel(SplitContainerControl owner) { this.owner = owner; Dock = DockStyle.Fill; }
        public int MinSize { get { return owner.GetMinSize(this); } set { owner.SetMinSize(this, value); } }
        /// <summary>
        /// ShowCaption is only stored in this stub and no caption is ever drawn on the panel,
        /// unlike DevExpress, where true shows the panel's caption.
        /// </summary>
        public bool ShowCaption { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Two panels with a splitter between them (Windows Forms SplitContainer). Horizontal puts them side by side;
    /// SplitterPosition is the fixed panel's size; PanelVisibility shows one or both.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        readonly SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };
        bool horizontal = true;
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        SplitPanelVisibility visibility;
        int splitterPosition = 100;
        bool applying;

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel(this);
            Panel2 = new SplitGroupPanel(this);
            split.Panel1.Controls.Add(Panel1);
            split.Panel2.Controls.Add(Panel2);
            Controls.Add(split);
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { if (!Appearance.BackColor.IsEmpty) AppearanceObject.SetBackColor(this, Appearance.BackColor); };
            LookAndFeel = new UserLookAndFeel();
            split.SplitterMoved += delegate
            {
                // Only the user's drag sets the position; moves made by layout (also during a click elsewhere) keep the one set in code.
                if (Control.MouseButtons == MouseButtons.None || !split.Visible || !split.RectangleToScreen(split.ClientRectangle).Contains(Control.MousePosition)) { if (!applying) ApplyPosition(); return; }
                int pos = fixedPanel == SplitFixedPanel.Panel2 ? Length - split.SplitterDistance - split.SplitterWidth : split.SplitterDistance;
                if (pos != splitterPosition) { splitterPosition = pos; if (SplitterPositionChanged != null) SplitterPositionChanged(this, EventArgs.Empty); }
            };
            Size = new Size(400, 300);
        }

        public SplitGroupPanel Panel1 { get; private set; }
        public SplitGroupPanel Panel2 { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        /// <summary>
        /// ToolTipController is only stored in this stub and no tooltips are shown through it,
        /// unlike DevExpress, where the controller shows the tooltips of the control.
        /// </summary>
        public ToolTipController ToolTipController { get; set; }
        /// <summary>
        /// ShowCaption is only stored in this stub, so no panel caption is drawn, unlike
        /// DevExpress, where it shows the panels' captions.
        /// </summary>
        public bool ShowCaption { get; set; }
        public bool IsSplitterFixed { get { return split.IsSplitterFixed; } set { split.IsSplitterFixed = value; } }
        public event EventHandler SplitterPositionChanged;
        public event EventHandler SplitGroupPanelCollapsed;

        public bool Horizontal
        {
            get { return horizontal; }
            set { horizontal = value; split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }

        public SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set { fixedPanel = value; split.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None; ApplyPosition(); }
        }

        public int SplitterPosition
        {
            get { return splitterPosition; }
            set { splitterPosition = value; ApplyPosition(); }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get { return visibility; }
            set
            {
                if (visibility == value) return;
                visibility = value;
                split.Panel1Collapsed = value == SplitPanelVisibility.Panel2;
                split.Panel2Collapsed = value == SplitPanelVisibility.Panel1;
                ApplyPosition();
                if (SplitGroupPanelCollapsed != null) SplitGroupPanelCollapsed(this, EventArgs.Empty);
            }
        }

        public bool Collapsed { get { return visibility != SplitPanelVisibility.Both; } }

        int Length { get { return horizontal ? split.Width : split.Height; } }

        internal int GetMinSize(SplitGroupPanel p) { return p == Panel1 ? split.Panel1MinSize : split.Panel2MinSize; }
        internal void SetMinSize(SplitGroupPanel p, int value)
        {
            try { if (p == Panel1) split.Panel1MinSize = value; else split.Panel2MinSize = value; }
            catch (InvalidOperationException) { }
            catch (ArgumentException) { }
        }

        void ApplyPosition()
        {
            if (visibility != SplitPanelVisibility.Both || Length <= 0) return;
            int d = fixedPanel == SplitFixedPanel.Panel2 ? Length - splitterPosition - split.SplitterWidth : splitterPosition;
            d = Math.Max(split.Panel1MinSize, Math.Min(Length - split.Panel2MinSize - split.SplitterWidth, d));
            if (d <= 0 || d == split.SplitterDistance || applying) return;
            applying = true;
            try { split.SplitterDistance = d; }
            catch (InvalidOperationException) { }
            catch (ArgumentException) { }
            finally { applying = false; }
        }

        protected override void OnLayout(LayoutEventArgs levent) { base.OnLayout(levent); ApplyPosition(); }
        // Mono lays out a plain Control's docked children only when asked.
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); PerformLayout(); }
        protected override void OnCreateControl() { base.OnCreateControl(); PerformLayout(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ApplyPosition(); }

        public void SetPanelCollapsed(bool collapsed) { PanelVisibility = collapsed ? (fixedPanel == SplitFixedPanel.Panel2 ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Panel2) : SplitPanelVisibility.Both; }

        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(true); ApplyPosition(); }
    }

    public class SplitterControl : Splitter
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>A message box: Show blocks and returns the button the user pressed.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
        /// <summary>
        /// The look-and-feel argument is ignored in this stub and a plain Windows Forms message box
        /// appears, unlike DevExpress, which paints the box in that look-and-feel.
        /// </summary>
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
    }

    /// <summary>Asks for a line of text: returns what was typed, or null when cancelled.</summary>
    public static class XtraInputBox
    {
        public static string Show(string prompt, string title, string defaultResponse)
        {
            return Show(prompt, title, defaultResponse, MessageBoxButtons.OKCancel);
        }

        public static string Show(string prompt, string title, string defaultResponse, MessageBoxButtons buttons)
        {
            using (Form f = new Form { Text = title ?? "", FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false, ClientSize = new Size(360, 110) })
            {
                Label label = new Label { Text = prompt ?? "", Location = new Point(10, 10), Size = new Size(340, 30) };
                TextBox box = new TextBox { Text = defaultResponse ?? "", Location = new Point(10, 44), Width = 340 };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(194, 76), Width = 75 };
                Button cancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel, Location = new Point(275, 76), Width = 75 };
                f.Controls.AddRange(new Control[] { label, box, ok });
                if (buttons != MessageBoxButtons.OK) f.Controls.Add(cancel); else ok.Left = 275;
                f.AcceptButton = ok;
                f.CancelButton = buttons != MessageBoxButtons.OK ? cancel : ok;
                return f.ShowDialog() == DialogResult.OK ? box.Text : null;
            }
        }
    }
}
