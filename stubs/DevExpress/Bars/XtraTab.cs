// Stand-in for DevExpress XtraTab (tab control and pages) and the XtraTabbedMdi namespace, written from the
// program's calls only: a Windows Forms control that draws a row of tab headers and shows the selected page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public class XtraTabPageImageOptions
    {
        internal XtraTabPage Owner;
        Image image;
        public Image Image { get => image; set { image = value; Owner?.TabControl?.Invalidate(); } }
    }

    /// <summary>A page; PageVisible false takes its header away (and selects another page if it was selected).</summary>
    public class XtraTabPage : Panel
    {
        bool pageVisible = true;
        public XtraTabPage() { ImageOptions = new XtraTabPageImageOptions { Owner = this }; BackColor = Color.White; }
        public XtraTabControl TabControl { get; internal set; }
        public XtraTabPageImageOptions ImageOptions { get; }
        public bool PageVisible
        {
            get => pageVisible;
            set { if (pageVisible == value) return; pageVisible = value; TabControl?.OnPageVisibleChanged(this); }
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); TabControl?.Invalidate(); }
    }

    /// <summary>
    /// Only Add and AddRange are redefined. Insert, Remove and Clear come straight from List and
    /// neither attach a page to the control nor detach it, whereas the DevExpress collection keeps
    /// the control's pages in step for every change.
    /// </summary>
    public class XtraTabPageCollection : List<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public new void Add(XtraTabPage page) { base.Add(page); owner.Attach(page); }
        public new void AddRange(IEnumerable<XtraTabPage> pages) { foreach (var p in pages) Add(p); }
    }

    public class XtraTabControl : Control, ISupportInitialize
    {
        const int HeaderHeight = 24;
        XtraTabPage selected;
        DefaultBoolean showTabHeader = DefaultBoolean.Default;
        readonly List<KeyValuePair<Rectangle, XtraTabPage>> headers = new List<KeyValuePair<Rectangle, XtraTabPage>>();

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public XtraTabPageCollection TabPages { get; }
        public event TabPageChangedEventHandler SelectedPageChanged;

        public void BeginInit() { }
        public void EndInit() { Arrange(); }

        public DefaultBoolean ShowTabHeader
        {
            get => showTabHeader;
            set { showTabHeader = value; Arrange(); }
        }

        bool HeaderShown => showTabHeader != DefaultBoolean.False;

        /// <summary>The page shown; a change raises SelectedPageChanged.</summary>
        public XtraTabPage SelectedTabPage
        {
            get => selected;
            set
            {
                if (selected == value) return;
                var prev = selected;
                selected = value;
                Arrange();
                if (value == null || TabPages.Contains(value)) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, value));
            }
        }

        internal void Attach(XtraTabPage page)
        {
            page.TabControl = this;
            if (!Controls.Contains(page)) Controls.Add(page);
            if (selected == null && page.PageVisible) selected = page;
            Arrange();
        }

        internal void OnPageVisibleChanged(XtraTabPage page)
        {
            if (!page.PageVisible && selected == page) SelectedTabPage = TabPages.FirstOrDefault(p => p.PageVisible);
            else if (page.PageVisible && selected == null) SelectedTabPage = page;
            Arrange();
        }

        Rectangle PageBounds
        {
            get
            {
                var r = ClientRectangle;
                int top = HeaderShown ? HeaderHeight : 0;
                return new Rectangle(r.X + 1, r.Y + top + 1, Math.Max(0, r.Width - 2), Math.Max(0, r.Height - top - 2));
            }
        }

        void Arrange()
        {
            var bounds = PageBounds;
            foreach (var page in TabPages)
            {
                page.Bounds = bounds;
                page.Visible = page == selected;
            }
            Invalidate();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); Arrange(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            headers.Clear();
            using (var border = new Pen(Color.FromArgb(160, 160, 160)))
            {
                g.DrawRectangle(border, 0, HeaderShown ? HeaderHeight : 0, Width - 1, Height - (HeaderShown ? HeaderHeight : 0) - 1);
                if (!HeaderShown) return;
                int x = 2;
                var pages = TabPages.Where(p => p.PageVisible).ToList();
                var widths = pages.Select(p => TextRenderer.MeasureText(p.Text ?? "", Font).Width + 16 + (p.ImageOptions.Image != null ? 20 : 0)).ToList();
                // Headers wider than the control are narrowed alike (their text shortened), so every page stays reachable.
                double k = Math.Min(1.0, (Width - 4 - pages.Count) / (double)Math.Max(1, widths.Sum()));
                for (int i = 0; i < pages.Count; i++)
                {
                    var page = pages[i];
                    var image = page.ImageOptions.Image;
                    int w = (int)(widths[i] * k);
                    var r = new Rectangle(x, page == selected ? 0 : 3, w, HeaderHeight - (page == selected ? 0 : 3));
                    using (var b = new SolidBrush(page == selected ? Color.White : Color.FromArgb(228, 228, 228))) g.FillRectangle(b, r);
                    g.DrawRectangle(border, r.X, r.Y, r.Width, r.Height);
                    int tx = r.X + 8;
                    if (image != null) { g.DrawImage(image, new Rectangle(tx, r.Y + (r.Height - 16) / 2, 16, 16)); tx += 20; }
                    TextRenderer.DrawText(g, page.Text ?? "", Font, new Rectangle(tx, r.Y, r.Right - tx, r.Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                    headers.Add(new KeyValuePair<Rectangle, XtraTabPage>(r, page));
                    x += w + 1;
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (var h in headers) if (h.Key.Contains(e.Location)) { SelectedTabPage = h.Value; return; }
        }
    }
}

namespace DevExpress.XtraTabbedMdi { internal static class NamespaceMarker { } }
