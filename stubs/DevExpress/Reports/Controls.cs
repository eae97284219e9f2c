// Stands in for DevExpress XtraReports.UI (report controls and bands), which no registry serves. A plain
// stand-in for a renderer: the controls hold what the project's reports set, Render.cs prints them.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public enum SummaryRunning { None, Group, Report }
    public enum XRColumnSortOrder { Ascending }
    public enum GroupUnion { None, WithFirstDetail }
    public enum PageBreak { None, BeforeBandExceptFirstEntry }

    /// <summary>A list whose items learn their parent (and bands their report) when added.</summary>
    public class XRCollection<T> : Collection<T> where T : XRControl
    {
        readonly XRControl owner;
        public XRCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(T[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, T item)
        {
            item.Parent = owner;
            if (item is Band band && owner is XtraReportBase report) band.Report = report;
            base.InsertItem(index, item);
        }
    }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public class XRControlStyle
    {
        public string Name { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public PaddingInfo Padding { get; set; }
    }

    public class XRControlStyleSheet : Collection<XRControlStyle>
    {
        public void AddRange(XRControlStyle[] items) { foreach (var s in items) Add(s); }
        internal XRControlStyle Find(string name)
        {
            foreach (var s in this) if (s.Name == name) return s;
            return null;
        }
    }

    /// <summary>Binds a property ("Text" or "Image") to a field of the current row, or to a parameter.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString;
        }
        public XRBinding(Parameter parameter, string propertyName, string formatString)
        {
            Parameter = parameter; PropertyName = propertyName; FormatString = formatString;
        }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; }
        public Parameter Parameter { get; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public void Add(string propertyName, object dataSource, string dataMember) { Add(new XRBinding(propertyName, dataSource, dataMember)); }
        public void Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            Add(new XRBinding(propertyName, dataSource, dataMember, formatString));
        }
        public void AddRange(XRBinding[] items) { foreach (var b in items) Add(b); }
        internal XRBinding this[string propertyName]
        {
            get { foreach (var b in this) if (b.PropertyName == propertyName) return b; return null; }
        }
    }

    public class XRSummary
    {
        public SummaryRunning Running { get; set; }
    }

    public class GroupField
    {
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; }
        public XRColumnSortOrder SortOrder { get; }
    }

    public class GroupFieldCollection : Collection<GroupField>
    {
        public void AddRange(GroupField[] items) { foreach (var f in items) Add(f); }
    }

    public class XRControl : Component, ISupportInitialize
    {
        public XRControl() { Controls = new XRCollection<XRControl>(this); }
        public string Name { get; set; }
        public virtual string Text { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; } = 1;
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool Multiline { get; set; }
        public string StyleName { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public bool Visible { get; set; } = true;
        public PointFloat LocationFloat { get; set; }
        public PointF LocationF
        {
            get { return new PointF(LocationFloat.X, LocationFloat.Y); }
            set { LocationFloat = new PointFloat(value.X, value.Y); }
        }
        public Point Location { get { return Point.Round(LocationF); } set { LocationF = value; } }
        public SizeF SizeF { get; set; }
        public Size Size { get { return Size.Round(SizeF); } set { SizeF = value; } }
        public float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public int Height { get { return (int)HeightF; } set { HeightF = value; } }
        public XRCollection<XRControl> Controls { get; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public XRControl Parent { get; internal set; }
        public event PrintEventHandler BeforePrint;
        /// <summary>Raises BeforePrint; false when a handler cancels the printing of this control.</summary>
        internal bool OnBeforePrint()
        {
            var e = new PrintEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel;
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; }
        /// <summary>Called with the text and value a label prints; the brick keeps what is printed.</summary>
        protected virtual void SetBrickText(VisualBrick brick, string text, object textValue)
        {
            brick.Text = text;
            brick.TextValue = textValue;
        }
        internal string GetBrickText(string text, object value)
        {
            var brick = new VisualBrick();
            SetBrickText(brick, text, value);
            return brick.Text;
        }
    }

    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; }
        public string Format { get; set; }
        public string TextFormatString { get { return Format; } set { Format = value; } }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRCollection<XRTableCell>(this); }
        public XRCollection<XRTableCell> Cells { get; }
        public double Weight { get; set; } = 1;
    }

    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRCollection<XRTableRow>(this); }
        public XRCollection<XRTableRow> Rows { get; }
        public string OddStyleName { get; set; }
    }

    public class XRPanel : XRControl { }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
    }

    /// <summary>Prints another report in place, with that report's own DataSource and Parameters.</summary>
    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
    }

    public class Band : XRControl
    {
        public XtraReportBase Report { get; internal set; }
        public bool KeepTogether { get; set; }
        public bool Expanded { get; set; } = true;
        public PageBreak PageBreak { get; set; }
    }

    public class DetailBand : Band
    {
        public GroupFieldCollection SortFields { get; } = new GroupFieldCollection();
        public bool KeepTogetherWithDetailReports { get; set; }
    }

    public class GroupHeaderBand : Band
    {
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
        public GroupUnion GroupUnion { get; set; }
    }

    public class GroupFooterBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }

    /// <summary>A report or a nested detail report: its bands print once per row of DataSource.</summary>
    public class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new XRCollection<Band>(this); }
        public XRCollection<Band> Bands { get; }
        public object DataSource { get; set; }
        public int CurrentRowIndex { get; internal set; }
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }

    public class XtraReport : XtraReportBase
    {
        public bool Landscape { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public bool RequestParameters { get; set; } = true;
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public ExportOptions ExportOptions { get; } = new ExportOptions();
        public string Version { get; set; }
        public string Bookmark { get; set; }
        public string DisplayName { get; set; }
        public float SnapGridSize { get; set; }
        public event PrintProgressEventHandler PrintProgress;
        internal void OnPrintProgress() { PrintProgress?.Invoke(this, new PrintProgressEventArgs()); }

        /// <summary>Shows the rendered pages in a plain modal window.</summary>
        public void ShowPreviewDialog() { ReportPreview.Show(this); }
        public void ExportToPdf(string path) { ReportExport.Pdf(ReportRenderer.Render(this), path); }
        public void ExportToImage(string path, System.Drawing.Imaging.ImageFormat format) { ReportExport.Image(ReportRenderer.Render(this), path, format); }
        public void ExportToText(string path) { ReportExport.Text(ReportRenderer.Render(this), path, "\t"); }
        public void ExportToCsv(string path) { ReportExport.Text(ReportRenderer.Render(this), path, ","); }
        public void ExportToHtml(string path) { ReportExport.Html(ReportRenderer.Render(this), path, false); }
        public void ExportToMht(string path) { ReportExport.Html(ReportRenderer.Render(this), path, true); }
        public void ExportToRtf(string path) { ReportExport.Rtf(ReportRenderer.Render(this), path); }
        public void ExportToXls(string path) { ReportExport.Xls(ReportRenderer.Render(this), path); }
        public void ExportToXlsx(string path) { ReportExport.Xlsx(ReportRenderer.Render(this), path); }
    }
}
