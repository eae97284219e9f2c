// Stand-in for DevExpress XtraBars (bar manager, bars, bar items, popup menus), written from the program's
// calls only and built on Windows Forms tool strips: each Bar becomes a MenuStrip, StatusStrip or ToolStrip
// inside the form's BarDockControls, each item link a ToolStripItem.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarCanDockStyle { All, Top, Bottom }
    public enum BarDockStyle { None, Top, Bottom }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph, CaptionInMenu }
    public enum BarItemVisibility { Always, Never }
    public enum BarLinkUserDefines { None, PaintStyle, Width }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    /// <summary>Appearance of an item in its states; SetFont sets the font of all of them.</summary>
    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        /// <summary>
        /// Hovered is stored only, because UpdateStripItem reads just Normal. Hover fonts and
        /// colours never show in this stub, unlike XtraBars, which paints an item's hovered state.
        /// </summary>
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public void SetFont(Font font)
        {
            Normal.Font = font; Hovered.Font = font;
            Normal.Options.UseFont = Hovered.Options.UseFont = true;
            Owner?.UpdateLinks();
        }
        internal BarItem Owner;
    }

    public class BarItemImageOptions
    {
        Image image, largeImage; int imageIndex = -1;
        internal BarItem Owner;
        public Image Image { get => image; set { image = value; Owner?.UpdateLinks(); } }
        /// <summary>
        /// LargeImage, like LargeGlyph, never reaches CurrentImage, so a large image is not drawn
        /// in this stub, unlike XtraBars, which shows it on large buttons.
        /// </summary>
        public Image LargeImage { get => largeImage; set { largeImage = value; Owner?.UpdateLinks(); } }
        public int ImageIndex { get => imageIndex; set { imageIndex = value; Owner?.UpdateLinks(); } }
    }

    /// <summary>One appearance of an item in a bar, menu or popup: it holds the tool strip item that shows it.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        internal BarItemPaintStyle? UserPaintStyle;
        internal int UserWidth;
        internal ToolStripItem StripItem;
        public Rectangle ScreenBounds
        {
            get
            {
                var owner = StripItem?.Owner;
                if (owner == null || !owner.IsHandleCreated) return Rectangle.Empty;
                return owner.RectangleToScreen(StripItem.Bounds);
            }
        }
    }

    public class BarCheckItemLink : BarItemLink
    {
        internal BarCheckItemLink(BarCheckItem item, bool beginGroup) : base(item, beginGroup) { }
        public new BarCheckItem Item => (BarCheckItem)base.Item;
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        readonly List<BarItemLink> links = new List<BarItemLink>();
        internal event EventHandler Changed;
        public int Count => links.Count;
        public BarItemLink this[int index] => links[index];
        public BarItemLink Add(BarItem item) => Add(item, false);
        internal BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = item.CreateLink(beginGroup);
            links.Add(link);
            Changed?.Invoke(this, EventArgs.Empty);
            return link;
        }
        public void AddRange(BarItem[] items) { foreach (var i in items) links.Add(i.CreateLink(false)); Changed?.Invoke(this, EventArgs.Empty); }
        internal void AddLink(BarItemLink link) { links.Add(link); Changed?.Invoke(this, EventArgs.Empty); }
        public void Clear()
        {
            foreach (var l in links) l.Item.Links.Remove(l);
            links.Clear();
            Changed?.Invoke(this, EventArgs.Empty);
        }
        public IEnumerator<BarItemLink> GetEnumerator() => links.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => links.GetEnumerator();
    }

    /// <summary>The designer's description of a link; added to a bar, sub item or popup it becomes a link there.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) : this(item, false)
        { if (userDefines == BarLinkUserDefines.PaintStyle) PaintStyle = paintStyle; }
        /// <summary>
        /// keyTip, visible and mostRecentlyUsed are ignored here, so a link described as invisible
        /// still shows. In XtraBars the visible argument sets the link's Visible.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed, int width)
            : this(item, beginGroup) { if (userDefines == BarLinkUserDefines.Width) Width = width; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        internal BarItemPaintStyle? PaintStyle;
        internal int Width;
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        readonly BarItemLinkCollection target;
        internal LinksInfo(BarItemLinkCollection target) { this.target = target; }
        public new void AddRange(IEnumerable<LinkPersistInfo> infos)
        {
            foreach (var info in infos)
            {
                base.Add(info);
                var link = info.Item.CreateLink(info.BeginGroup);
                link.UserPaintStyle = info.PaintStyle;
                link.UserWidth = info.Width;
                target.AddLink(link);
            }
        }
    }

    public class BarItems : List<BarItem>
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public new void Add(BarItem item) { base.Add(item); item.Manager = manager; }
        public new void AddRange(IEnumerable<BarItem> items) { foreach (var i in items) Add(i); }
    }

    public class Bars : List<Bar>
    {
        readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public new void Add(Bar bar) { base.Add(bar); bar.Manager = manager; if (manager.Built) bar.Rebuild(); }
        public new void AddRange(IEnumerable<Bar> bars) { foreach (var b in bars) Add(b); }
    }

    public class BarDockControls : List<BarDockControl>
    {
        readonly BarManager manager;
        internal BarDockControls(BarManager manager) { this.manager = manager; }
        public new void Add(BarDockControl control) { base.Add(control); control.Manager = manager; }
    }

    /// <summary>Owns the bars and items of a form and puts the bars into the form's dock controls.</summary>
    public class BarManager : Component, IDXMenuManager, ISupportInitialize
    {
        bool initializing, built;
        public BarManager() { Bars = new Bars(this); Items = new BarItems(this); DockControls = new BarDockControls(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; }
        public BarItems Items { get; }
        public BarDockControls DockControls { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Control Form { get; set; }
        public ImageCollection Images { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// These Allow flags are stored only: this stub has no customization window, toolbar moving
        /// or toolbars popup, which XtraBars offers when they are true.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Build(); }

        internal void EnsureBuilt() { if (!built && !initializing) Build(); }
        internal bool Built => built && !initializing;

        internal void Build()
        {
            built = true;
            foreach (var dock in DockControls) dock.Clear();
            foreach (var bar in Bars) bar.Rebuild();
        }

        internal BarDockControl DockControlFor(BarDockStyle style)
        {
            // None and any other style go to the top dock, so a bar never floats here, while in
            // XtraBars a DockStyle of None makes the bar float.
            var dock = style == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
            return DockControls.FirstOrDefault(d => d.Dock == dock);
        }

        internal Image ImageAt(int index) => Images?.GetImage(index);

        /// <summary>Shows a DXPopupMenu (the grid's menus) for a control.</summary>
        public void ShowPopupMenu(DXPopupMenu menu, Control control, Point pos) => menu?.CreateContextMenu().Show(control, pos);
    }

    /// <summary>The strip along one side of the form that holds the manager's bars, stacked by DockRow.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl() { TabStop = false; }
        public BarManager Manager { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        internal void Clear() { Controls.Clear(); }

        internal void Put(Bar bar, ToolStrip strip)
        {
            strip.Tag = bar;
            strip.Dock = DockStyle.None;
            if (Appearance.Options.UseBackColor) strip.BackColor = Appearance.BackColor;
            Controls.Add(strip);
            strip.SizeChanged += (s, e) => PerformLayout();
            PerformLayout();
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Manager?.EnsureBuilt(); }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Dock != DockStyle.Top && Dock != DockStyle.Bottom) return;
            int y = 0;
            // Every visible strip gets its own row across the full width, ordered by DockRow and
            // then DockCol. In XtraBars, bars with the same DockRow sit side by side in one row.
            foreach (var strip in Controls.OfType<ToolStrip>().Where(s => s.Visible)
                .OrderBy(s => ((Bar)s.Tag).DockRow).ThenBy(s => ((Bar)s.Tag).DockCol))
            {
                int h = Math.Max(strip.PreferredSize.Height, 20);
                strip.SetBounds(0, y, Width, h);
                y += h;
            }
            if (Height != y) Height = y;
        }
    }

    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowRename { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawBorder { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    public class BarAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    /// <summary>A toolbar, the main menu or the status bar.</summary>
    public class Bar
    {
        bool visible = true;
        ToolStrip strip;
        public Bar()
        {
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += (s, e) => { if (strip != null) Rebuild(); };
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }
        public BarManager Manager { get; internal set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; }
        /// <summary>
        /// FloatSize and CanDockStyle are stored only; bars here cannot be dragged or floated as in
        /// XtraBars.
        /// </summary>
        public Size FloatSize { get; set; }
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public BarAppearances BarAppearance { get; } = new BarAppearances();
        public bool Visible
        {
            get => visible;
            set { visible = value; if (strip != null) { strip.Visible = value; strip.Parent?.PerformLayout(); } }
        }

        internal bool IsMainMenu => Manager != null && Manager.MainMenu == this;

        internal void Rebuild()
        {
            var dock = Manager?.DockControlFor(DockStyle);
            if (dock == null) return;
            if (strip != null) { dock.Controls.Remove(strip); strip.Dispose(); }
            if (IsMainMenu) strip = new MenuStrip();
            else if (Manager.StatusBar == this) strip = new StatusStrip { SizingGrip = false, LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow };
            else strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            strip.Text = Text;
            strip.Font = (Manager.Form ?? dock).Font;
            strip.Visible = visible;
            if (BarAppearance.Normal.Options.UseBackColor) strip.BackColor = BarAppearance.Normal.BackColor;
            BarItem.Fill(strip.Items, ItemLinks, IsMainMenu);
            BarItem.SetDropDownFont(strip.Items, strip.Font);
            dock.Put(this, strip);
        }
    }

    /// <summary>Base of all bar items: caption, glyph, hint, visibility and the click of every link.</summary>
    public class BarItem : Component
    {
        string caption, hint; bool enabled = true; BarItemVisibility visibility; Image glyph, largeGlyph;
        int imageIndex = -1; BarItemPaintStyle paintStyle; BarItemLinkAlignment alignment;
        public BarItem()
        {
            ImageOptions = new BarItemImageOptions { Owner = this };
            ItemAppearance = new BarItemAppearance { Owner = this };
        }
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Caption { get => caption; set { caption = value; UpdateLinks(); } }
        public string Hint { get => hint; set { hint = value; UpdateLinks(); } }
        public bool Enabled { get => enabled; set { enabled = value; UpdateLinks(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; UpdateLinks(); } }
        public Image Glyph { get => glyph; set { glyph = value; UpdateLinks(); } }
        public Image LargeGlyph { get => largeGlyph; set { largeGlyph = value; UpdateLinks(); } }
        public int ImageIndex { get => imageIndex; set { imageIndex = value; UpdateLinks(); } }
        public BarItemPaintStyle PaintStyle { get => paintStyle; set { paintStyle = value; UpdateLinks(); } }
        public BarItemLinkAlignment Alignment { get => alignment; set { alignment = value; UpdateLinks(); } }
        public BarItemImageOptions ImageOptions { get; }
        public BarItemAppearance ItemAppearance { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Font Font => ItemFont ?? Control.DefaultFont;
        internal Font ItemFont => ItemAppearance.Normal.Options.UseFont ? ItemAppearance.Normal.Font : Appearance.Options.UseFont ? Appearance.Font : null;
        public SuperToolTip SuperTip { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public BorderStyles Border { get; set; }
        public List<BarItemLink> Links { get; } = new List<BarItemLink>();

        public event ItemClickEventHandler ItemClick;

        internal virtual BarItemLink NewLink(bool beginGroup) => new BarItemLink(this, beginGroup);
        internal BarItemLink CreateLink(bool beginGroup)
        {
            var link = NewLink(beginGroup);
            Links.Add(link);
            return link;
        }

        internal void OnClick(BarItemLink link)
        {
            // A bar takes no focus: the focused editor's typed text is taken in first, as when the editor is left.
            Control c = link?.StripItem?.GetCurrentParent()?.FindForm() ?? Form.ActiveForm;
            while (c is ContainerControl cc && cc.ActiveControl != null) c = cc.ActiveControl;
            for (; c != null; c = c.Parent) if (c is BaseEdit edit) { edit.DoValidate(); break; }
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        internal Image CurrentImage => ImageOptions.Image ?? glyph ?? Manager?.ImageAt(ImageOptions.ImageIndex >= 0 ? ImageOptions.ImageIndex : imageIndex);

        /// <summary>Makes the tool strip item that shows the link on a toolbar (inMenu false) or in a menu.</summary>
        internal virtual ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem ti = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            ti.Click += (s, e) => OnClick(link);
            return ti;
        }

        internal virtual void UpdateStripItem(ToolStripItem ti, BarItemLink link, bool inMenu)
        {
            ti.Text = caption;
            // A SuperTip shows as the plain text of its ToString here, not as the formatted
            // tooltip window that XtraBars shows.
            ti.ToolTipText = !string.IsNullOrEmpty(hint) ? hint : SuperTip != null && !SuperTip.IsEmpty ? SuperTip.ToString() : null;
            ti.Enabled = enabled;
            ti.Available = visibility != BarItemVisibility.Never;
            var image = ImageCollection.IsBlank(CurrentImage) ? null : CurrentImage; // a blank placeholder shows the caption
            ti.Image = image;
            var style = link.UserPaintStyle ?? paintStyle;
            if (inMenu) ti.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            else if (style == BarItemPaintStyle.Caption || image == null) ti.DisplayStyle = ToolStripItemDisplayStyle.Text;
            else if (style == BarItemPaintStyle.CaptionGlyph) ti.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            else ti.DisplayStyle = ToolStripItemDisplayStyle.Image;
            if (!inMenu && ti.DisplayStyle == ToolStripItemDisplayStyle.Image && ti.ToolTipText == null) ti.ToolTipText = caption;
            ti.Alignment = alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            var font = ItemFont;
            if (font != null) ti.Font = font;
            if (ItemAppearance.Normal.Options.UseForeColor) ti.ForeColor = ItemAppearance.Normal.ForeColor;
            else if (!Appearance.ForeColor.IsEmpty) ti.ForeColor = Appearance.ForeColor;
            if (!ItemAppearance.Normal.BackColor.IsEmpty) ti.BackColor = ItemAppearance.Normal.BackColor;
            // Shortcuts work only on menu items here, and a key the menu rejects is dropped
            // silently. XtraBars handles an item's shortcut for its links on toolbars as well.
            if (ti is ToolStripMenuItem mi && ItemShortcut != null)
                try { mi.ShortcutKeys = ItemShortcut.Key; } catch (ArgumentException) { }
        }

        /// <summary>Puts a new tool strip item in place of each link's, when the kind of item it needs changed.</summary>
        internal void RecreateLinks()
        {
            foreach (var link in Links)
            {
                var old = link.StripItem;
                var owner = old?.Owner;
                if (owner == null) continue;
                bool inMenu = old is ToolStripMenuItem;
                var ti = link.StripItem = CreateStripItem(link, inMenu);
                UpdateStripItem(ti, link, inMenu);
                owner.Items.Insert(owner.Items.IndexOf(old), ti);
                owner.Items.Remove(old);
            }
        }

        internal void UpdateLinks()
        {
            foreach (var link in Links)
                if (link.StripItem != null) UpdateStripItem(link.StripItem, link, link.StripItem.IsOnDropDown || link.StripItem is ToolStripMenuItem);
        }

        /// <summary>Sub menus show in the font of the strip they open from.</summary>
        internal static void SetDropDownFont(ToolStripItemCollection items, Font font)
        {
            foreach (var d in items.OfType<ToolStripDropDownItem>())
                if (d.HasDropDownItems) { d.DropDown.Font = font; SetDropDownFont(d.DropDownItems, font); }
        }

        /// <summary>Puts the links into a tool strip's items, a separator before each link that begins a group.</summary>
        internal static void Fill(ToolStripItemCollection items, IEnumerable<BarItemLink> links, bool inMenu)
        {
            items.Clear();
            foreach (var link in links)
            {
                if (link.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                var ti = link.Item.CreateStripItem(link, inMenu);
                link.StripItem = ti;
                link.Item.UpdateStripItem(ti, link, inMenu);
                items.Add(ti);
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        bool down; BarButtonStyle buttonStyle; PopupMenu dropDownControl;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { manager?.Items.Add(this); Caption = caption; }
        public BarButtonStyle ButtonStyle { get => buttonStyle; set { if (buttonStyle == value) return; buttonStyle = value; RecreateLinks(); } }
        public PopupMenu DropDownControl { get => dropDownControl; set { if (dropDownControl == value) return; dropDownControl = value; RecreateLinks(); } }
        public event ItemClickEventHandler DownChanged;

        /// <summary>Pressed state of a button with ButtonStyle Check; a change raises DownChanged.</summary>
        public bool Down
        {
            get => down;
            set
            {
                if (down == value) return;
                down = value;
                UpdateLinks();
                DownChanged?.Invoke(this, new ItemClickEventArgs(this, Links.FirstOrDefault()));
            }
        }

        bool IsCheck => ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown;

        void Press(BarItemLink link)
        {
            if (IsCheck) Down = !Down;
            OnClick(link);
        }

        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            bool dropDown = (ButtonStyle == BarButtonStyle.DropDown || ButtonStyle == BarButtonStyle.CheckDropDown) && DropDownControl != null;
            if (inMenu)
            {
                var mi = new ToolStripMenuItem();
                mi.Click += (s, e) => Press(link);
                return mi;
            }
            if (dropDown)
            {
                var sb = new ToolStripSplitButton { DropDown = DropDownControl.Strip };
                sb.ButtonClick += (s, e) => Press(link);
                sb.DropDownOpening += (s, e) => Fill(sb.DropDownItems, DropDownControl.ItemLinks, true); // Mono opens no empty drop-down
                return sb;
            }
            var b = new ToolStripButton();
            b.Click += (s, e) => Press(link);
            return b;
        }

        internal override void UpdateStripItem(ToolStripItem ti, BarItemLink link, bool inMenu)
        {
            base.UpdateStripItem(ti, link, inMenu);
            if (ti is ToolStripButton b) b.Checked = IsCheck && down;
            if (ti is ToolStripMenuItem m) m.Checked = IsCheck && down;
        }
    }

    /// <summary>
    /// Draws as an ordinary button here, without the large glyph and caption layout of XtraBars.
    /// </summary>
    public class BarLargeButtonItem : BarButtonItem { }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public event ItemClickEventHandler CheckedChanged;

        /// <summary>A change raises CheckedChanged, also when set from code.</summary>
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                UpdateLinks();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, Links.FirstOrDefault()));
            }
        }
        public bool BindableChecked { get => Checked; set => Checked = value; }
        public bool Down { get => Checked; set => Checked = value; }

        internal override BarItemLink NewLink(bool beginGroup) => new BarCheckItemLink(this, beginGroup);

        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem ti = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            ti.Click += (s, e) => { Checked = !Checked; OnClick(link); };
            return ti;
        }

        internal override void UpdateStripItem(ToolStripItem ti, BarItemLink link, bool inMenu)
        {
            base.UpdateStripItem(ti, link, inMenu);
            if (ti is ToolStripButton b) b.Checked = isChecked;
            if (ti is ToolStripMenuItem m) m.Checked = isChecked;
        }
    }

    /// <summary>
    /// Shows as a checkable button or checked menu item here, not as the switch that XtraBars
    /// draws.
    /// </summary>
    public class BarToggleSwitchItem : BarCheckItem { }

    /// <summary>Text (and glyph) in a bar; the status bar's captions.</summary>
    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem ti = inMenu ? new ToolStripMenuItem() : new ToolStripStatusLabel();
            ti.Click += (s, e) => OnClick(link);
            return ti;
        }

        internal override void UpdateStripItem(ToolStripItem ti, BarItemLink link, bool inMenu)
        {
            base.UpdateStripItem(ti, link, inMenu);
            if (!inMenu && CurrentImage != null && (link.UserPaintStyle ?? PaintStyle) != BarItemPaintStyle.Caption)
                ti.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            if (ti is ToolStripStatusLabel l)
                l.BorderSides = Border == BorderStyles.NoBorder ? ToolStripStatusLabelBorderSides.None : ToolStripStatusLabelBorderSides.All;
        }
    }

    /// <summary>A menu of links: a drop-down on toolbars, a sub menu in menus.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += (s, e) => { foreach (var l in Links) if (l.StripItem is ToolStripDropDownItem d) Fill(d.DropDownItems, ItemLinks, true); };
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }

        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem d = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            Fill(d.DropDownItems, ItemLinks, true);
            d.Click += (s, e) => OnClick(link);
            return d;
        }

        internal override void UpdateStripItem(ToolStripItem ti, BarItemLink link, bool inMenu)
        {
            base.UpdateStripItem(ti, link, inMenu);
            if (ti.DisplayStyle == ToolStripItemDisplayStyle.Image && !inMenu && CurrentImage != null && (link.UserPaintStyle ?? PaintStyle) == BarItemPaintStyle.Standard)
                ti.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
        }
    }

    /// <summary>An editor in a bar: the RepositoryItem's editor (date or image combo box) hosted in the strip.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        RepositoryItem edit;
        /// <summary>The editor settings; changing them puts a new editor into every link.</summary>
        public RepositoryItem Edit
        {
            get => edit;
            set
            {
                edit = value;
                foreach (var l in Links)
                    if (l.StripItem is EditHost host) { host.SetEditor(value); host.Show(editValue); UpdateStripItem(host, l, false); }
            }
        }
        public int EditWidth { get; set; } = 100;
        public int Width { get => EditWidth; set => EditWidth = value; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (var l in Links) if (l.StripItem != typing) (l.StripItem as EditHost)?.Show(value);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var host = new EditHost(this, link.UserWidth > 0 ? link.UserWidth : EditWidth);
            host.Show(editValue);
            return host;
        }

        internal override void UpdateStripItem(ToolStripItem ti, BarItemLink link, bool inMenu)
        {
            var host = (EditHost)ti;
            var style = link.UserPaintStyle ?? PaintStyle;
            host.Caption.Text = style == BarItemPaintStyle.Caption || style == BarItemPaintStyle.CaptionGlyph ? Caption : "";
            host.Caption.Image = style == BarItemPaintStyle.Caption ? null : CurrentImage;
            host.Caption.ImageAlign = ContentAlignment.MiddleLeft;
            host.Caption.TextAlign = ContentAlignment.MiddleLeft;
            if (ItemFont != null) host.Control.Font = ItemFont;
            host.ToolTipText = Hint;
            host.Enabled = Enabled;
            host.Available = Visibility != BarItemVisibility.Never;
            host.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            host.Layout();
        }

        EditHost typing;
        /// <summary>A value typed or picked in a link's editor: that editor keeps its text as typed.</summary>
        internal void FromEditor(EditHost host, object value)
        {
            typing = host;
            try { EditValue = value; }
            finally { typing = null; }
        }

        /// <summary>Caption label plus the editor that the RepositoryItem creates.</summary>
        internal class EditHost : ToolStripControlHost
        {
            readonly BarEditItem item;
            readonly int width;
            BaseEdit editor;
            bool showing;
            internal readonly Label Caption;

            internal EditHost(BarEditItem item, int width) : base(new Panel { Height = 22, BackColor = Color.Transparent })
            {
                this.item = item;
                this.width = width;
                Caption = new Label { AutoSize = false, Height = 22 };
                Control.Controls.Add(Caption);
                SetEditor(item.Edit);
            }

            internal void SetEditor(RepositoryItem settings)
            {
                if (editor != null) { Control.Controls.Remove(editor); editor.Dispose(); editor = null; }
                if (settings != null)
                {
                    var e = editor = settings.CreateEditor();
                    e.Width = width;
                    e.EditValueChanged += (s, a) => { if (!showing) item.FromEditor(this, e.EditValue); };
                    // A bar's editor is no control of the form in the suite: a walk over the form's controls
                    // that switches editors to read-only ("all" marks the editors it leaves) does not reach it.
                    e.Tag = "all";
                    Control.Controls.Add(e);
                }
                Layout();
            }

            internal void Layout()
            {
                var size = string.IsNullOrEmpty(Caption.Text) ? Size.Empty : TextRenderer.MeasureText(Caption.Text, Caption.Font);
                int cw = size.Width + (Caption.Image != null ? Caption.Image.Width + 4 : 0) + (size.Width > 0 ? 10 : 0);
                Caption.SetBounds(0, 0, cw, 22);
                if (editor != null) editor.Location = new Point(cw, 0);
                Control.Size = new Size(cw + (editor?.Width ?? 0), Math.Max(22, editor?.Height ?? 0));
                Size = Control.Size;
            }

            // The finalizer path does nothing: it would dispose the hosted editor on the finalizer thread.
            protected override void Dispose(bool disposing) { if (disposing) base.Dispose(disposing); }

            internal void Show(object value)
            {
                if (editor == null) return;
                showing = true;
                try { editor.EditValue = value; }
                finally { showing = false; }
            }
        }
    }

    /// <summary>A context menu of links, shown at a screen point.</summary>
    public class PopupMenu : Component, ISupportInitialize, IDXDropDownControl
    {
        ContextMenuStrip strip;
        public PopupMenu() { ItemLinks = new BarItemLinkCollection(); LinksPersistInfo = new LinksInfo(ItemLinks); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public event CancelEventHandler BeforePopup;
        public event EventHandler CloseUp;

        public void BeginInit() { }
        public void EndInit() { }

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void ClearLinks() => ItemLinks.Clear();

        /// <summary>The menu strip, filled from the links each time it opens; BeforePopup may cancel the opening.</summary>
        internal ContextMenuStrip Strip
        {
            get
            {
                if (strip != null) return strip;
                strip = new ContextMenuStrip();
                strip.Opening += (s, e) =>
                {
                    var args = new CancelEventArgs();
                    BeforePopup?.Invoke(this, args);
                    if (args.Cancel) { e.Cancel = true; return; }
                    BarItem.Fill(strip.Items, ItemLinks, true);
                    var font = Manager?.Form?.Font;
                    if (font != null) { strip.Font = font; BarItem.SetDropDownFont(strip.Items, font); }
                    if (strip.Items.Count == 0) e.Cancel = true;
                };
                strip.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
                return strip;
            }
        }

        public void ShowPopup(Point screenPoint) => Strip.Show(screenPoint);
        public void HidePopup() { if (strip != null && strip.Visible) strip.Close(); }
        void IDXDropDownControl.Show(IDXMenuManager manager, Control control, Point pos) => Strip.Show(control, pos);
        void IDXDropDownControl.Hide() => HidePopup();
        bool IDXDropDownControl.Visible => strip != null && strip.Visible;

        protected override void Dispose(bool disposing) { if (disposing) strip?.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraBars.Ribbon { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Navigation { internal static class NamespaceMarker { } }
