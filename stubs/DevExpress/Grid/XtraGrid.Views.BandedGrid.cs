// Stands in for DevExpress (DevExpress.XtraGrid.Views.BandedGrid, its ViewInfo, and the empty
// DevExpress.XtraGrid.Views.Layout namespace): banded grid views. Bands order the columns; a band's
// header row itself is not drawn. Written from the callers in the program.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        /// <summary>
        /// Only stored: every column of a band sits on one line here. A DevExpress
        /// AdvBandedGridView puts the column on the band row with this index.
        /// </summary>
        public int RowIndex { get; set; }
        internal GridBand OwnerBand { get; set; }
    }

    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        readonly GridBand band;
        internal GridBandColumnCollection(GridBand band) { this.band = band; }
        protected override void InsertItem(int index, BandedGridColumn item)
        {
            base.InsertItem(index, item);
            item.OwnerBand = band;
            band.View?.OnColumnsChanged();
        }
        protected override void RemoveItem(int index)
        {
            this[index].OwnerBand = null;
            base.RemoveItem(index);
            band.View?.OnColumnsChanged();
        }
    }

    public class GridBand
    {
        int visibleIndex = -1;
        public GridBand() { Columns = new GridBandColumnCollection(this); }

        internal BandedGridView View { get; set; }
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public string ToolTip { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; View?.OnColumnsChanged(); } }
        /// <summary>
        /// Read from VisibleIndex, which starts at -1, so a band stays hidden until it is given an
        /// index. DevExpress GridBand instead has a public Visible that can be set.
        /// </summary>
        internal bool Visible { get { return visibleIndex >= 0; } }
        public GridBandColumnCollection Columns { get; private set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public XtraGrid.Columns.ColumnImageOptions ImageOptions { get; } = new XtraGrid.Columns.ColumnImageOptions();
    }

    public class GridBandCollection : Collection<GridBand>
    {
        readonly BandedGridView view;
        internal GridBandCollection(BandedGridView view) { this.view = view; }
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
        protected override void InsertItem(int index, GridBand item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.OnColumnsChanged();
        }
    }

    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this); }

        public GridBandCollection Bands { get; private set; }

        /// <summary>
        /// Copies only the plain grid's hit result, so no point is ever reported as over a band
        /// header. The DevExpress BandedGridHitInfo reports that through its Band and InBandPanel
        /// members.
        /// </summary>
        public new BandedGridHitInfo CalcHitInfo(Point point) { return new BandedGridHitInfo(CalcHitInfoCore(point)); }

        internal override bool HasBands { get { return Bands.Count > 0; } }

        /// <summary>Band headers over their columns: the caption, or the band's image from Images.</summary>
        internal override void PaintBands(Graphics g, Rectangle bounds)
        {
            g.Clear(SystemColors.Control);
            var font = GridControl?.Font ?? Control.DefaultFont;
            foreach (var band in Bands.Where(b => b.Visible))
            {
                var cols = GetShownColumns().Where(c => band.Columns.Contains(c as BandedGridColumn)).Select(ColumnBounds).Where(r => r.Width > 0).ToList();
                if (cols.Count == 0) continue;
                var r = new Rectangle(cols.Min(c => c.Left), bounds.Top, cols.Max(c => c.Right) - cols.Min(c => c.Left), bounds.Height);
                ControlPaint.DrawBorder3D(g, r, Border3DStyle.Etched);
                var image = DevExpress.Utils.ImageCollection.GetImageListImage(Images, band.ImageOptions.ImageIndex);
                int x = r.X + 2;
                if (image != null)
                {
                    int w = Math.Min(image.Width, r.Height - 4);
                    int left = string.IsNullOrEmpty(band.Caption) ? r.X + (r.Width - w) / 2 : x;
                    g.DrawImage(image, new Rectangle(left, r.Y + (r.Height - w) / 2, w, w));
                    x = left + w + 2;
                }
                TextRenderer.DrawText(g, band.Caption ?? "", font, new Rectangle(x, r.Y, r.Right - x - 2, r.Height), SystemColors.ControlText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
        }

        /// <summary>Columns follow their bands' order; a column outside every band is not shown.</summary>
        protected internal override List<GridColumn> GetShownColumns()
        {
            if (Bands.Count == 0) return base.GetShownColumns();
            var shown = base.GetShownColumns();
            var result = new List<GridColumn>();
            foreach (var band in Bands.Where(b => b.Visible).OrderBy(b => b.VisibleIndex))
                foreach (var c in band.Columns)
                    if (shown.Contains(c)) result.Add(c);
            return result;
        }
    }

    public class AdvBandedGridView : BandedGridView
    {
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public class BandedGridHitInfo : DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo
    {
        internal BandedGridHitInfo(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info)
        {
            HitTest = info.HitTest;
            RowHandle = info.RowHandle;
            Column = info.Column;
            HitPoint = info.HitPoint;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    // Used only in using directives by the callers.
    internal static class LayoutNamespace { }
}
