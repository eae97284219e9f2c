// Stands in for DevExpress (DevExpress.XtraGrid): the grid control. It hosts a Windows Forms DataGridView
// that its main view fills with rows; the view (Views.Grid) holds the rows, sorting, filtering and selection.
// Written from the callers in the program and the reports.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Grid control, its summary, level and view collections, and helpers that show, format,
    /// compare and print a GridView's rows. GridControl docks a DataGridView host with filter, band
    /// and footer panels, and passes data source, main view and load changes on to the main
    /// GridView, which fills the host. GridPrinting draws the view's print rows onto bitmaps or a
    /// PrintDocument. GridDetailForm shows child rows in a dialog of their own.
    /// </summary>
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum ColumnFilterMode { Value, DisplayText }

    public delegate void ViewOperationEventHandler(object sender, ViewOperationEventArgs e);

    public class ViewOperationEventArgs : EventArgs
    {
        public ViewOperationEventArgs(BaseView view) { View = view; }
        public BaseView View { get; private set; }
    }

    /// <summary>A total shown in a column's footer cell.</summary>
    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
    }

    /// <summary>A detail level: the view template used for a relation's child rows.</summary>
    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
    }

    public class GridLevelTree
    {
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    public class ControlNavigator
    {
        public string TextStringFormat { get; set; }
    }

    public class GridControl : Control, ISupportInitialize
    {
        internal const int InvalidRowHandle = int.MinValue;

        object dataSource;
        BaseView mainView;
        bool loaded;
        internal readonly GridHost Host;
        internal readonly Panel FooterPanel;
        internal readonly Panel FilterRowPanel;
        internal readonly Panel BandPanel;

        public GridControl()
        {
            Host = new GridHost { Dock = DockStyle.Fill };
            FooterPanel = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
            FilterRowPanel = new Panel { Dock = DockStyle.Top, Height = 22, Visible = false };
            Controls.Add(Host);
            Controls.Add(FilterRowPanel);
            BandPanel = new Panel { Dock = DockStyle.Top, Height = 24, Visible = false };
            Controls.Add(BandPanel);
            Controls.Add(FooterPanel);
            Size = new Size(400, 200);
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (ReferenceEquals(dataSource, value)) return;
                dataSource = value;
                (mainView as GridView)?.OnDataSourceChanged();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                var old = mainView as GridView;
                mainView = value;
                old?.Detach();
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    value.SetGridControl(this);
                    (value as GridView)?.Attach();
                }
            }
        }

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public IDXMenuManager MenuManager { get; set; }
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();

        /// <summary>Raised once, when the control is first created on screen.</summary>
        public event EventHandler Load;
        public event ViewOperationEventHandler ViewRegistered;

        /// <summary>
        /// Shows this stub's own page window (see GridPrinting), not the DevExpress print preview
        /// form with its toolbar and export commands.
        /// </summary>
        public void ShowPrintPreview() { (mainView as GridView)?.ShowPrintPreview(); }

        /// <summary>
        /// BeginInit does nothing in this stub, unlike the real control, which holds off
        /// initialization until EndInit; here EndInit only resyncs the main view.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { (mainView as GridView)?.SyncGrid(); }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (loaded) return;
            loaded = true;
            (mainView as GridView)?.SyncGrid();
            Load?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseViewRegistered(BaseView view) { ViewRegistered?.Invoke(this, new ViewOperationEventArgs(view)); }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Host.Focus();
        }
    }

    /// <summary>The DataGridView that shows a view's rows. It hands Enter to the view instead of moving down.</summary>
    internal class GridHost : DataGridView
    {
        internal GridView View;

        public GridHost()
        {
            VirtualMode = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToOrderColumns = false;
            RowHeadersVisible = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ColumnHeadersHeight = 24;
            RowTemplate.Height = 20;
            StandardTab = true;
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (View != null && !IsCurrentCellInEditMode && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Add || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Space))
            {
                if (View.HandleKey(e)) return true;
                if (e.KeyCode == Keys.Enter) return true;
            }
            return base.ProcessDataGridViewKey(e);
        }

        internal bool VScrollVisible { get { return VerticalScrollBar.Visible; } }

        /// <summary>True while the grid is rebound (taken off or put on a parent): the current cell it moves then is no focus move.</summary>
        internal bool Rebinding;

        protected override void OnBindingContextChanged(EventArgs e)
        {
            Rebinding = true;
            try { base.OnBindingContextChanged(e); }
            finally { Rebinding = false; }
            View?.SyncCurrentCell();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (View != null && !IsCurrentCellInEditMode && (keyData & Keys.KeyCode) == Keys.Enter)
            {
                View.HandleKey(new KeyEventArgs(keyData));
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }

    /// <summary>Turns cell values into text, images and check states, and compares them for sorting.</summary>
    internal static class GridEditors
    {
        public static string Format(object value, DevExpress.Utils.FormatInfo format)
        {
            if (value == null || value is DBNull) return "";
            string fs = format == null || format.FormatType == DevExpress.Utils.FormatType.None ? null : format.FormatString;
            try
            {
                if (!string.IsNullOrEmpty(fs))
                {
                    if (fs.Contains("{0")) return string.Format(fs, value);
                    var f = value as IFormattable;
                    if (f != null) return f.ToString(fs, null);
                }
                if (value is DateTime) return ((DateTime)value).ToString("d");
            }
            catch (FormatException) { }
            return value.ToString();
        }

        public static Image GetItemImage(RepositoryItem edit, object value)
        {
            var combo = edit as RepositoryItemImageComboBox;
            return combo == null ? null : combo.GetImage(value);
        }

        /// <summary>The layout of a cell's editor: a check edit's, or what the item's CreateViewInfo(value, bounds) makes.</summary>
        public static object CreateViewInfo(RepositoryItem edit, object value, Rectangle bounds)
        {
            var check = edit as RepositoryItemCheckEdit;
            if (check != null)
            {
                var info = check.CreateViewInfo();
                info.EditValue = value;
                info.Bounds = bounds;
                return info;
            }
            var create = edit?.GetType().GetMethod("CreateViewInfo", new[] { typeof(object), typeof(Rectangle) });
            return create == null ? null : create.Invoke(edit, new object[] { value, bounds });
        }

        public static bool IsCheck(DevExpress.XtraGrid.Columns.GridColumn c, PropertyDescriptorCollection props)
        {
            if (c.ColumnEdit != null) return c.ColumnEdit is RepositoryItemCheckEdit;
            if (c.UnboundType == UnboundColumnType.Boolean) return true;
            if (c.IsUnbound) return false;
            var pd = props == null ? null : props.Find(c.FieldName, false);
            return pd != null && (pd.PropertyType == typeof(bool) || pd.PropertyType == typeof(bool?));
        }

        public static bool ToBool(RepositoryItem edit, object value)
        {
            var check = edit as RepositoryItemCheckEdit;
            if (check != null) return check.GetCheckState(value) == CheckState.Checked;
            if (value is bool) return (bool)value;
            if (value is CheckState) return (CheckState)value == CheckState.Checked;
            return false;
        }

        public static Image ToImage(object value) { return RepositoryItemPictureEdit.GetImage(value); }

        public static int CompareValues(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb) return na == nb ? 0 : na ? -1 : 1;
            if (a is string && b is string) return string.Compare((string)a, (string)b, StringComparison.CurrentCultureIgnoreCase);
            if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
            try { return Comparer<object>.Default.Compare(a, b); }
            catch (ArgumentException) { return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase); }
        }

        public static DataGridViewContentAlignment ToAlignment(DevExpress.Utils.HorzAlignment h)
        {
            return h == DevExpress.Utils.HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight
                : h == DevExpress.Utils.HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
        }

        public static object Convert(object value, Type type)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || (value is string && ((string)value).Length == 0 && t != typeof(string)))
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (t.IsInstanceOfType(value)) return value;
            if (t.IsEnum) return value is string ? Enum.Parse(t, (string)value) : Enum.ToObject(t, value);
            if (t == typeof(Guid)) return new Guid(value.ToString());
            return System.Convert.ChangeType(value, t, System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    /// <summary>Prints the shown columns and rows of a grid view, page by page.</summary>
    internal class GridPrinting
    {
        readonly GridView view;
        readonly DevExpress.XtraPrinting.PrintingSystemBase printingSystem;
        List<int> rows;
        List<DevExpress.XtraGrid.Columns.GridColumn> columns;
        List<float> widths;
        int next;
        bool landscape;
        System.Drawing.Printing.Margins margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);

        public GridPrinting(GridView view, DevExpress.XtraPrinting.PrintingSystemBase printingSystem)
        {
            this.view = view;
            this.printingSystem = printingSystem;
        }

        /// <summary>Page settings in hundredths of an inch, as at 100 dpi.</summary>
        void ReadPageSettings()
        {
            var settings = printingSystem.PageSettings;
            landscape = settings.Landscape;
            margins = new System.Drawing.Printing.Margins(settings.LeftMargin, settings.RightMargin, settings.TopMargin, settings.BottomMargin);
        }

        /// <summary>The pages (A4 at 100 dpi), drawn without a printer.</summary>
        public List<Bitmap> RenderPages()
        {
            ReadPageSettings();
            printingSystem.OnBeforeBuildPages();
            rows = view.PrintRows;
            columns = view.PrintColumns;
            widths = null;
            next = 0;
            // Every page is A4 at 100 dpi here, 1169 by 827 in landscape, whatever paper the
            // settings name; the real printing system lays the document out on the chosen paper
            // size.
            var size = landscape ? new Size(1169, 827) : new Size(827, 1169);
            var area = new Rectangle(margins.Left, margins.Top, size.Width - margins.Left - margins.Right, size.Height - margins.Top - margins.Bottom);
            var pages = new List<Bitmap>();
            bool more = true;
            // The preview stops at 500 pages even when rows remain, a limit the real printing
            // system does not have.
            while (more && pages.Count < 500)
            {
                var page = new Bitmap(size.Width, size.Height);
                using (var g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    more = DrawPage(g, area);
                }
                pages.Add(page);
            }
            printingSystem.OnAfterBuildPages();
            return pages;
        }

        /// <summary>A document that prints the same pages on a printer.</summary>
        public System.Drawing.Printing.PrintDocument CreateDocument()
        {
            ReadPageSettings();
            var doc = new System.Drawing.Printing.PrintDocument { DocumentName = view.Name };
            doc.DefaultPageSettings.Landscape = landscape;
            doc.DefaultPageSettings.Margins = margins;
            doc.BeginPrint += (s, e) => { rows = view.PrintRows; columns = view.PrintColumns; widths = null; next = 0; };
            doc.PrintPage += (s, e) => e.HasMorePages = DrawPage(e.Graphics, e.MarginBounds);
            return doc;
        }

        /// <summary>Shows the pages in a window with a print button.</summary>
        public void ShowPreview(IWin32Window owner)
        {
            var pages = RenderPages();
            using (var form = new Form { Text = "Предварительный просмотр", Width = 900, Height = 700, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false })
            {
                var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
                foreach (var p in pages)
                    panel.Controls.Add(new PictureBox { Image = p, Size = p.Size, Margin = new Padding(10) });
                var print = new Button { Text = "Печать", Dock = DockStyle.Top, Height = 28 };
                print.Click += (s, e) =>
                {
                    try { using (var doc = CreateDocument()) doc.Print(); }
                    catch (Exception ex) { MessageBox.Show(form, ex.Message, form.Text); }
                };
                form.Controls.Add(panel);
                form.Controls.Add(print);
                form.ShowDialog(owner);
            }
            foreach (var p in pages) p.Dispose();
        }

        bool DrawPage(Graphics g, Rectangle area)
        {
            var font = view.AppearancePrint.Row.Options.UseFont && view.AppearancePrint.Row.Font != null ? view.AppearancePrint.Row.Font : view.GridControl?.Font ?? Control.DefaultFont;
            using (var bold = new Font(font, FontStyle.Bold))
            {
                if (widths == null) widths = ColumnWidths(g, area.Width, font, bold);
                var format = new StringFormat { Trimming = StringTrimming.EllipsisCharacter };
                float y = area.Top, x = area.Left;
                float headerHeight = bold.GetHeight(g) + 6;
                for (int i = 0; i < columns.Count; i++) // a caption wider than its column (a page too narrow) wraps
                    headerHeight = Math.Max(headerHeight, g.MeasureString(columns[i].Caption ?? "", bold, (int)Math.Max(1, widths[i] - 4)).Height + 6);
                for (int i = 0; i < columns.Count; i++)
                {
                    var r = new RectangleF(x, y, widths[i], headerHeight);
                    g.FillRectangle(Brushes.Gainsboro, r);
                    g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                    g.DrawString(columns[i].Caption ?? "", bold, Brushes.Black, new RectangleF(r.X + 2, r.Y + 3, r.Width - 4, r.Height - 4), format);
                    x += widths[i];
                }
                y += headerHeight;
                int lineHeight = (int)font.GetHeight(g) + 6;
                while (next < rows.Count)
                {
                    int handle = rows[next];
                    float h = view.PrintRowHeight(handle, lineHeight);
                    if (handle >= 0)
                        for (int i = 0; i < columns.Count; i++)
                            h = Math.Max(h, g.MeasureString(view.PrintText(handle, columns[i]), font, (int)Math.Max(1, widths[i] - 4)).Height + 6);
                    if (y + h > area.Bottom && y > area.Top + headerHeight) return true;
                    x = area.Left;
                    if (handle < 0)
                        g.DrawString(view.PrintText(handle, null), bold, Brushes.Black, new RectangleF(x + 2, y + 3, area.Width - 4, h - 4), format);
                    else
                        for (int i = 0; i < columns.Count; i++)
                        {
                            g.DrawRectangle(Pens.LightGray, x, y, widths[i], h);
                            var image = GridEditors.ToImage(view.GetRowCellValue(handle, columns[i]));
                            if (image != null)
                            {
                                // A picture cell prints its picture, shrunk to the cell when larger.
                                float scale = Math.Min(1, Math.Min((widths[i] - 4) / image.Width, (h - 4) / image.Height));
                                g.DrawImage(image, x + (widths[i] - image.Width * scale) / 2, y + (h - image.Height * scale) / 2, image.Width * scale, image.Height * scale);
                            }
                            else g.DrawString(view.PrintText(handle, columns[i]), font, Brushes.Black, new RectangleF(x + 2, y + 3, widths[i] - 4, h - 4));
                            x += widths[i];
                        }
                    y += h;
                    next++;
                }
                return false;
            }
        }

        /// <summary>Each column as wide as its caption and its widest cell, the room left shared by the columns' widths;
        /// on a page too narrow for all, the narrower columns keep their width and the wider share the rest (their text wraps).</summary>
        List<float> ColumnWidths(Graphics g, float width, Font font, Font bold)
        {
            var need = columns.Select(c => g.MeasureString(c.Caption ?? "", bold).Width + 6).ToList();
            foreach (int handle in rows.Where(h => h >= 0))
                for (int i = 0; i < columns.Count; i++)
                {
                    var image = GridEditors.ToImage(view.GetRowCellValue(handle, columns[i]));
                    need[i] = Math.Max(need[i], (image != null ? image.Width : g.MeasureString(view.PrintText(handle, columns[i]), font).Width) + 6);
                }
            float total = need.Sum();
            if (total <= width)
            {
                float weights = Math.Max(1, columns.Sum(c => Math.Max(1, c.Width)));
                return need.Select((n, i) => n + (width - total) * Math.Max(1, columns[i].Width) / weights).ToList();
            }
            var result = need.ToList();
            var wide = Enumerable.Range(0, need.Count).ToList();
            float left = width;
            for (bool kept = true; kept && wide.Count > 0; )
            {
                float share = left / wide.Count;
                var narrow = wide.Where(i => need[i] <= share).ToList();
                kept = narrow.Count > 0;
                foreach (int i in narrow) { left -= need[i]; wide.Remove(i); }
            }
            foreach (int i in wide) result[i] = left / wide.Count;
            return result;
        }
    }

    /// <summary>Shows the child rows of a master row in a window of their own.</summary>
    internal static class GridDetailForm
    {
        /// <summary>
        /// Child rows open in a separate modal window here, whereas the real grid expands a master
        /// row's details inside the grid beneath that row. The template view is moved onto the
        /// window's grid. When the window closes, the view goes back to its old control, if it had
        /// one.
        /// </summary>
        public static void Show(GridControl owner, string title, GridView template, System.Collections.IList childList)
        {
            var form = new Form { Text = title ?? "", Width = Math.Max(400, owner.Width), Height = 300, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false };
            var grid = new GridControl { Dock = DockStyle.Fill };
            form.Controls.Add(grid);
            var view = template ?? new GridView();
            var oldGrid = view.GridControl;
            grid.DataSource = childList;
            grid.MainView = view;
            owner.RaiseViewRegistered(view);
            form.FormClosed += (s, e) =>
            {
                grid.MainView = null;
                if (oldGrid != null) view.GridControl = oldGrid;
            };
            form.ShowDialog(owner.FindForm());
            form.Dispose();
        }
    }
}
