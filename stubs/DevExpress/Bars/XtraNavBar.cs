// Stand-in for DevExpress XtraNavBar (navigation bar in navigation-pane style, its view info and painters),
// written from the program's calls only and drawn on a plain Windows Forms control: a header with the active
// group's caption, the active group's client area, and one button per visible group, stacked from the bottom.
// The layout and paint steps are virtual so the program's own navigation-pane view can change them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar
{
    public enum NavBarViewKind { Default, ExplorerBar, SideBar, NavigationPane }
    public enum NavPaneState { Expanded, Collapsed }

    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; }
    }

    public class NavBarCalcGroupClientHeightEventArgs : NavBarGroupEventArgs
    {
        public NavBarCalcGroupClientHeightEventArgs(NavBarGroup group, int height) : base(group) { Height = height; }
        public int Height { get; set; }
    }

    /// <summary>The popup that a collapsed pane opens for a clicked group; handlers may close it.</summary>
    public class NavPaneMinimizedGroupFormShowingEventArgs : EventArgs
    {
        public NavPaneMinimizedGroupFormShowingEventArgs(NavBarGroup group, Form form) { Group = group; NavPaneForm = form; }
        public NavBarGroup Group { get; }
        public Form NavPaneForm { get; }
    }

    public class OptionsNavPane
    {
        readonly NavBarControl owner;
        NavPaneState state;
        internal OptionsNavPane(NavBarControl owner) { this.owner = owner; }
        public int ExpandedWidth { get; set; } = 180;
        public bool ShowSplitter { get; set; } = true;
        /// <summary>Collapsing narrows the pane to its group icons, expanding restores ExpandedWidth; both raise NavPaneStateChanged.</summary>
        public NavPaneState NavPaneState
        {
            get => state;
            set { if (state == value) return; state = value; owner.OnNavPaneStateChanged(); }
        }
    }

    public class NavBarAppearances
    {
        public AppearanceObject GroupHeader { get; } = new AppearanceObject();
        public AppearanceObject ItemActive { get; } = new AppearanceObject();
    }

    public class NavBarGroupImageOptions
    {
        public Image LargeImage { get; set; }
        public Image SmallImage { get; set; }
        public int SmallImageIndex { get; set; } = -1;
    }

    public class NavBarGroupCollection : List<NavBarGroup>
    {
        readonly NavBarControl owner;
        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }
        public new void Add(NavBarGroup group) { base.Add(group); group.NavBar = owner; owner.Changed(); }
        public new void AddRange(IEnumerable<NavBarGroup> groups) { foreach (var g in groups) { base.Add(g); g.NavBar = owner; } owner.Changed(); }
        internal NavBarGroup Find(string name) => this.FirstOrDefault(g => g.Name == name);
    }

    public class NavBarGroup : Component
    {
        string caption; bool visible = true;
        public NavBarGroup() { }
        public NavBarControl NavBar { get; internal set; }
        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value; NavBar?.Changed(); } }
        public bool Visible { get => visible; set { visible = value; NavBar?.Changed(); } }
        public bool Expanded { get; set; }
        public int GroupClientHeight { get; set; } = -1;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public NavBarGroupImageOptions ImageOptions { get; } = new NavBarGroupImageOptions();
        public Image SmallImage { get => ImageOptions.SmallImage; set { ImageOptions.SmallImage = value; NavBar?.Changed(); } }
        public Image LargeImage { get => ImageOptions.LargeImage; set { ImageOptions.LargeImage = value; NavBar?.Changed(); } }

        /// <summary>The image the pane shows for the group: its own, else the one at its index in the bar's images.</summary>
        internal Image Image => ImageOptions.SmallImage ?? ImageOptions.LargeImage ?? NavBar?.LargeImages?.GetImage(ImageOptions.SmallImageIndex);

        public Size GetImageSize() => Image?.Size ?? new Size(16, 16);
    }

    /// <summary>The navigation bar: groups, the active one, collapse state, layout persistence.</summary>
    public class NavBarControl : Control, ISupportInitialize
    {
        NavBarGroup activeGroup;
        SkinNavigationPaneViewInfoRegistrator view;
        NavBarViewInfo viewInfo;
        BaseNavGroupPainter painter;
        int collapsedWidth = 48;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            OptionsNavPane = new OptionsNavPane(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.FromArgb(240, 240, 240);
        }

        public NavBarGroupCollection Groups { get; }
        public OptionsNavPane OptionsNavPane { get; }
        public NavBarAppearances Appearance { get; } = new NavBarAppearances();
        public ImageCollection LargeImages { get; set; }
        public NavBarViewKind PaintStyleKind { get; set; }
        public bool StoreDefaultPaintStyleName { get; set; }
        public string ContentButtonHint { get; set; }
        public int NavigationPaneGroupClientHeight { get; set; } = 10;
        /// <summary>-1: no limit on the group buttons shown in the pane.</summary>
        public int NavigationPaneMaxVisibleGroups { get; set; } = -1;

        public event NavBarGroupEventHandler ActiveGroupChanged;
        public event EventHandler NavPaneStateChanged;
        public event EventHandler<NavPaneMinimizedGroupFormShowingEventArgs> NavPaneMinimizedGroupFormShowing;

        public void BeginInit() { }
        public void EndInit() { Changed(); }

        /// <summary>The view that makes the view info and painters; the program puts its own one here.</summary>
        public SkinNavigationPaneViewInfoRegistrator View
        {
            get => view ?? (view = new StandardSkinNavigationPaneViewInfoRegistrator("Default"));
            set { view = value; viewInfo = null; painter = null; Changed(); }
        }

        internal NavBarViewInfo ViewInfo => viewInfo ?? (viewInfo = View.CreateViewInfo(this));
        internal BaseNavGroupPainter Painter => painter ?? (painter = View.CreateGroupPainter(this));

        /// <summary>Setting another group raises ActiveGroupChanged.</summary>
        public NavBarGroup ActiveGroup
        {
            get => activeGroup;
            set
            {
                if (activeGroup == value) return;
                if (activeGroup != null) activeGroup.Expanded = false;
                activeGroup = value;
                if (value != null) value.Expanded = true;
                Changed();
                ActiveGroupChanged?.Invoke(this, new NavBarGroupEventArgs(value));
            }
        }

        internal void Changed() { Invalidate(); }

        internal void OnNavPaneStateChanged()
        {
            bool collapsed = OptionsNavPane.NavPaneState == NavPaneState.Collapsed;
            Width = collapsed ? collapsedWidth : OptionsNavPane.ExpandedWidth;
            Changed();
            NavPaneStateChanged?.Invoke(this, EventArgs.Empty);
        }

        internal bool Collapsed => OptionsNavPane.NavPaneState == NavPaneState.Collapsed;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var info = ViewInfo;
            info.Calc(ClientRectangle);
            using (var cache = new GraphicsCache(e.Graphics)) Painter.Draw(info, cache);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left) return;
            var info = ViewInfo;
            info.Calc(ClientRectangle);
            if (info is SkinNavigationPaneViewInfo pane && pane.ContentButton.Contains(e.Location))
            {
                OptionsNavPane.NavPaneState = Collapsed ? NavPaneState.Expanded : NavPaneState.Collapsed;
                return;
            }
            var group = info.GroupAt(e.Location);
            if (group == null) return;
            ActiveGroup = group;
            if (Collapsed) ShowMinimizedGroupForm(group, PointToScreen(e.Location));
        }

        void ShowMinimizedGroupForm(NavBarGroup group, Point at)
        {
            var form = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual,
                Text = group.Caption, Location = at, Size = new Size(Math.Max(OptionsNavPane.ExpandedWidth, 120), 120)
            };
            NavPaneMinimizedGroupFormShowing?.Invoke(this, new NavPaneMinimizedGroupFormShowingEventArgs(group, form));
            if (!form.IsDisposed) form.Show(FindForm());
        }

        /// <summary>Writes the pane's layout (state, width, the active and expanded groups) as XML.</summary>
        public void SaveToStream(Stream stream)
        {
            var root = new XElement("NavBar",
                new XAttribute("State", OptionsNavPane.NavPaneState),
                new XAttribute("ExpandedWidth", OptionsNavPane.ExpandedWidth),
                new XAttribute("Active", activeGroup?.Name ?? ""),
                Groups.Select(g => new XElement("Group", new XAttribute("Name", g.Name ?? ""), new XAttribute("Expanded", g.Expanded))));
            var writer = new StreamWriter(stream);
            writer.Write(root.ToString());
            writer.Flush();
        }

        /// <summary>Reads what SaveToStream wrote; an unreadable layout leaves the pane as it is.</summary>
        public void RestoreFromStream(Stream stream)
        {
            XElement root;
            try { root = XElement.Load(new StreamReader(stream)); }
            catch (System.Xml.XmlException) { return; }
            if (int.TryParse((string)root.Attribute("ExpandedWidth"), out int width) && width > 0) OptionsNavPane.ExpandedWidth = width;
            foreach (var g in root.Elements("Group"))
            {
                var group = Groups.Find((string)g.Attribute("Name"));
                if (group != null && bool.TryParse((string)g.Attribute("Expanded"), out bool expanded)) group.Expanded = expanded;
            }
            var active = Groups.Find((string)root.Attribute("Active") ?? "");
            if (active != null) ActiveGroup = active;
            if (Enum.TryParse((string)root.Attribute("State"), out NavPaneState state)) OptionsNavPane.NavPaneState = state;
            Changed();
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>Layout of a group: its button bounds (empty for none) and its client area.</summary>
    public class NavGroupInfoArgs : ObjectInfoArgs
    {
        public NavGroupInfoArgs(NavBarGroup group, Rectangle bounds) { Group = group; Bounds = bounds; }
        public NavBarGroup Group { get; }
        public ObjectInfoArgs ClientInfo { get; } = new ObjectInfoArgs();
        public new Graphics Graphics { get; set; }
    }

    /// <summary>Computes where the parts of a NavBarControl go.</summary>
    public class NavBarViewInfo
    {
        public NavBarViewInfo(NavBarControl navBar) { NavBar = navBar; }
        public NavBarControl NavBar { get; }
        public Rectangle Bounds { get; private set; }
        public List<NavGroupInfoArgs> Groups { get; } = new List<NavGroupInfoArgs>();
        public GraphicsInfo GInfo { get; } = new GraphicsInfo();

        internal void Calc(Rectangle bounds)
        {
            Bounds = bounds;
            Groups.Clear();
            GInfo.AddGraphics(null);
            try { CalcViewInfo(bounds); }
            finally { GInfo.ReleaseGraphics(); }
        }

        protected virtual void CalcViewInfo(Rectangle bounds) { }

        internal NavBarGroup GroupAt(Point p) => Groups.FirstOrDefault(g => !g.Bounds.IsEmpty && g.Bounds.Contains(p))?.Group;
    }

    /// <summary>
    /// Navigation-pane layout: header (the active group's caption, with the collapse button), the expanded group's
    /// client area, then the group buttons, stacked upwards from the bottom of the group bounds; groups that get
    /// no button row are shown as small icons in the bottom strip.
    /// </summary>
    public class SkinNavigationPaneViewInfo : NavBarViewInfo
    {
        internal const int HeaderHeight = 28, ButtonHeight = 30, OverflowHeight = 28;

        public SkinNavigationPaneViewInfo(NavBarControl navBar) : base(navBar) { }
        public ObjectInfoArgs HeaderInfo { get; } = new ObjectInfoArgs();
        public Rectangle ContentButton { get; set; }
        internal List<NavBarGroup> Overflow { get; } = new List<NavBarGroup>();
        internal Rectangle OverflowBounds;

        protected override void CalcViewInfo(Rectangle bounds)
        {
            Overflow.Clear();
            var expanded = NavBar.ActiveGroup ?? VisibleGroups.FirstOrDefault();
            int clientBottom = CalcExpandedGroupInfo(bounds, expanded);
            var groupBounds = new Rectangle(bounds.X, bounds.Y, bounds.Width, Math.Max(0, bounds.Height - OverflowHeight));
            CalcNavGroupsViewInfo(bounds, groupBounds, expanded);
            int h = HeaderInfo.Bounds.Height;
            ContentButton = new Rectangle(HeaderInfo.Bounds.Right - h, HeaderInfo.Bounds.Y, h, h);
        }

        internal IEnumerable<NavBarGroup> VisibleGroups => NavBar.Groups.Where(g => g.Visible);

        public int GetNavigationVisibleGroupCount() => VisibleGroups.Count();
        public int GetGroupClientMinHeight() => NavBar.NavigationPaneGroupClientHeight;
        public void RemoveUnusedLinksFromCache() { }
        public void UpdateCollapsedNavPaneContentControl() { }

        public void CalcHeaderInfo(Rectangle bounds, NavBarGroup group)
        {
            HeaderInfo.Bounds = new Rectangle(bounds.X, bounds.Y, bounds.Width, HeaderHeight);
        }

        int ButtonRowsHeight
        {
            get
            {
                int n = GetNavigationVisibleGroupCount();
                if (NavBar.NavigationPaneMaxVisibleGroups >= 0) n = Math.Min(n, NavBar.NavigationPaneMaxVisibleGroups);
                return n * ButtonHeight;
            }
        }

        /// <summary>Lays out the header and the expanded group's client area; returns the client's bottom.</summary>
        protected virtual int CalcExpandedGroupInfo(Rectangle bounds, NavBarGroup expandedGroup)
        {
            CalcHeaderInfo(bounds, expandedGroup);
            int top = HeaderInfo.Bounds.Bottom;
            int bottom = Math.Max(top, bounds.Bottom - OverflowHeight - ButtonRowsHeight);
            int clientHeight = Math.Max(GetGroupClientMinHeight(), expandedGroup?.GroupClientHeight ?? 0);
            bottom = Math.Max(bottom, Math.Min(bounds.Bottom, top + clientHeight));
            var info = new NavGroupInfoArgs(expandedGroup, Rectangle.Empty);
            info.ClientInfo.Bounds = new Rectangle(bounds.X, top, bounds.Width, bottom - top);
            Groups.Add(info);
            return bottom;
        }

        /// <summary>Places the group buttons from the bottom of groupBounds upwards, down to the expanded group's client area.</summary>
        protected virtual void CalcNavGroupsViewInfo(Rectangle bounds, Rectangle groupBounds, NavBarGroup expandedGroup)
        {
            int clientBottom = Groups.Count > 0 ? Groups.Max(g => g.ClientInfo.Bounds.Bottom) : HeaderInfo.Bounds.Bottom;
            int limit = Math.Min(groupBounds.Bottom, bounds.Bottom - OverflowHeight);
            var visible = VisibleGroups.ToList();
            int rows = Math.Max(0, Math.Min(visible.Count, (limit - clientBottom) / ButtonHeight));
            if (NavBar.NavigationPaneMaxVisibleGroups >= 0) rows = Math.Min(rows, NavBar.NavigationPaneMaxVisibleGroups);
            int y = limit - rows * ButtonHeight;
            for (int i = 0; i < visible.Count; i++)
            {
                if (i < rows)
                {
                    Groups.Add(new NavGroupInfoArgs(visible[i], new Rectangle(bounds.X, y, bounds.Width, ButtonHeight)));
                    y += ButtonHeight;
                }
                else Overflow.Add(visible[i]);
            }
            OverflowBounds = new Rectangle(bounds.X, bounds.Bottom - OverflowHeight, bounds.Width, OverflowHeight);
            int x = OverflowBounds.Right;
            for (int i = Overflow.Count - 1; i >= 0 && x - OverflowHeight >= bounds.X; i--)
            {
                x -= OverflowHeight;
                Groups.Add(new NavGroupInfoArgs(Overflow[i], new Rectangle(x, OverflowBounds.Y, OverflowHeight, OverflowHeight)) { State = ObjectState.Normal });
            }
        }
    }

    /// <summary>Makes a navigation bar's view info and painter.</summary>
    public class SkinNavigationPaneViewInfoRegistrator
    {
        public virtual string ViewName => "SkinNavigationPane";
        public virtual NavBarViewInfo CreateViewInfo(NavBarControl navBar) => new SkinNavigationPaneViewInfo(navBar);
        public virtual BaseNavGroupPainter CreateGroupPainter(NavBarControl navBar) => new SkinNavigationPaneGroupPainter(navBar);
    }

    public class StandardSkinNavigationPaneViewInfoRegistrator : SkinNavigationPaneViewInfoRegistrator
    {
        public StandardSkinNavigationPaneViewInfoRegistrator(string skinName) { SkinName = skinName; }
        public string SkinName { get; }
    }

    /// <summary>Draws the header, the group buttons and, through its client painter, the group client areas.</summary>
    public class BaseNavGroupPainter
    {
        BaseNavGroupClientPainter clientPainter;
        public BaseNavGroupPainter(NavBarControl navBar) { NavBar = navBar; }
        public NavBarControl NavBar { get; }
        public BaseNavGroupClientPainter ClientPainter => clientPainter ?? (clientPainter = CreateGroupClientPainter());
        protected virtual BaseNavGroupClientPainter CreateGroupClientPainter() => new BaseNavGroupClientPainter(this);

        internal virtual void Draw(NavBarViewInfo info, GraphicsCache cache) { }
    }

    public class SkinNavigationPaneGroupPainter : BaseNavGroupPainter
    {
        static readonly Color Border = Color.FromArgb(190, 190, 190), Header = Color.FromArgb(225, 230, 238), Active = Color.FromArgb(200, 220, 245);

        public SkinNavigationPaneGroupPainter(NavBarControl navBar) : base(navBar) { }
        protected override BaseNavGroupClientPainter CreateGroupClientPainter() => new SkinNavigationPaneGroupClientPainter(this);

        internal override void Draw(NavBarViewInfo info, GraphicsCache cache)
        {
            var g = cache.Graphics;
            var pane = info as SkinNavigationPaneViewInfo;
            bool collapsed = NavBar.Collapsed;
            var headerFont = NavBar.Appearance.GroupHeader.Options.UseFont ? NavBar.Appearance.GroupHeader.Font : new Font(NavBar.Font, FontStyle.Bold);
            var activeFont = NavBar.Appearance.ItemActive.Options.UseFont ? NavBar.Appearance.ItemActive.Font : headerFont;
            var format = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
            if (pane != null && !pane.HeaderInfo.Bounds.IsEmpty)
            {
                var hb = pane.HeaderInfo.Bounds;
                g.FillRectangle(cache.GetSolidBrush(Header), hb);
                var text = new Rectangle(hb.X + 6, hb.Y, hb.Width - 6 - (pane.ContentButton.IsEmpty ? 0 : pane.ContentButton.Width), hb.Height);
                if (!collapsed) g.DrawString(NavBar.ActiveGroup?.Caption ?? "", headerFont, Brushes.Black, text, format);
                if (!pane.ContentButton.IsEmpty)
                    g.DrawString(collapsed ? "»" : "«", headerFont, Brushes.DimGray, pane.ContentButton, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                g.DrawLine(new Pen(Border), hb.X, hb.Bottom - 1, hb.Right, hb.Bottom - 1);
            }
            foreach (var group in info.Groups)
            {
                if (!group.ClientInfo.Bounds.IsEmpty)
                {
                    group.ClientInfo.Cache = cache;
                    if (collapsed) ClientPainter.DrawCollapsedObject(group.ClientInfo);
                    else ClientPainter.DrawObject(group.ClientInfo);
                }
                if (group.Bounds.IsEmpty) continue;
                var b = group.Bounds;
                bool active = group.Group == NavBar.ActiveGroup;
                g.FillRectangle(cache.GetSolidBrush(active ? Active : NavBar.BackColor), b);
                g.DrawRectangle(new Pen(Border), b.X, b.Y, b.Width - 1, b.Height - 1);
                var image = group.Group.Image;
                int x = b.X + 6;
                if (image != null)
                {
                    int s = Math.Min(b.Height - 8, 24);
                    g.DrawImage(image, new Rectangle(x, b.Y + (b.Height - s) / 2, s, s));
                    x += s + 6;
                }
                bool iconOnly = collapsed || (pane != null && pane.Overflow.Contains(group.Group));
                if (!iconOnly || image == null)
                {
                    var font = active ? activeFont : group.Group.Appearance.Options.UseFont ? group.Group.Appearance.Font : NavBar.Font;
                    var caption = iconOnly ? (group.Group.Caption ?? "").Substring(0, Math.Min(1, (group.Group.Caption ?? "").Length)) : group.Group.Caption;
                    g.DrawString(caption ?? "", font, Brushes.Black, new Rectangle(x, b.Y, Math.Max(0, b.Right - x - 2), b.Height), format);
                }
            }
        }
    }

    /// <summary>Draws a group's client area, and what a collapsed pane shows there.</summary>
    public class BaseNavGroupClientPainter : ObjectPainter
    {
        public BaseNavGroupClientPainter(BaseNavGroupPainter groupPainter) { GroupPainter = groupPainter; }
        public BaseNavGroupPainter GroupPainter { get; }
        public override void DrawObject(ObjectInfoArgs e) { }
        public virtual void DrawCollapsedObject(ObjectInfoArgs e) { }
    }

    public class SkinNavigationPaneGroupClientPainter : BaseNavGroupClientPainter
    {
        public SkinNavigationPaneGroupClientPainter(BaseNavGroupPainter groupPainter) : base(groupPainter) { }

        /// <summary>A collapsed pane shows the active group's caption written upwards.</summary>
        public override void DrawCollapsedObject(ObjectInfoArgs e)
        {
            var g = e.Graphics;
            var caption = GroupPainter.NavBar.ActiveGroup?.Caption;
            if (g == null || string.IsNullOrEmpty(caption)) return;
            var state = g.Save();
            g.TranslateTransform(e.Bounds.X + e.Bounds.Width / 2f, e.Bounds.Bottom - 4);
            g.RotateTransform(-90);
            g.DrawString(caption, GroupPainter.NavBar.Font, Brushes.Black, 0, -GroupPainter.NavBar.Font.Height / 2f);
            g.Restore(state);
        }
    }
}

namespace DevExpress.XtraNavBar.Painting { internal static class NamespaceMarker { } }
