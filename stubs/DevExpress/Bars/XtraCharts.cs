// Stand-in for DevExpress XtraCharts (and the XtraCharts.Native namespace), written from the program's calls only.
// A plain chart on a Windows Forms control: each series' points (bound through DataSource with
// ArgumentDataMember/ValueDataMembers, or added to Points) are drawn as lines, steps or bars over a shared
// argument axis, each series scaled by its own Y axis. Axis labels and the crosshair header go through the
// custom-draw events; the other options are only stored.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Each paint reads every series' points afresh and fits one argument range across all of them.
    /// Series sharing a Y axis share one value range. The control raises CustomDrawAxisLabel once
    /// per argument tick, and CustomDrawCrosshair with the points nearest the cursor while the
    /// mouse is over the plot. Mouse moves, EndInit, SeriesSerializable assignment and collection
    /// edits outside BeginUpdate/EndUpdate only invalidate the control.
    /// </summary>
    public enum AggregateFunction { None, Average, Sum, Minimum, Maximum, Count }
    public enum DateTimeFormat { General, ShortDate, LongDate, ShortTime, LongTime }
    public enum DateTimeMeasureUnit { Millisecond, Second, Minute, Hour, Day, Week, Month, Year }
    public enum DateTimeMeasurementUnit { Millisecond, Second, Minute, Hour, Day, Week, Month, Year }
    public enum ProcessMissingPointsMode { Skip, InsertZeroValues, InsertEmptyPoints }
    public enum ScaleBreakStyle { Straight, Ragged, Waved }
    public enum ScaleType { Qualitative, Numerical, DateTime, Auto }
    public enum ViewType { Bar, Line, StepLine }

    public delegate void CustomDrawAxisLabelEventHandler(object sender, CustomDrawAxisLabelEventArgs e);
    public delegate void CustomDrawCrosshairEventHandler(object sender, CustomDrawCrosshairEventArgs e);

    public class AxisLabelItem
    {
        internal AxisLabelItem(object value, string text) { AxisValue = value; Text = text; }
        public object AxisValue { get; }
        public string Text { get; set; }
    }

    public class CustomDrawAxisLabelEventArgs : EventArgs
    {
        internal CustomDrawAxisLabelEventArgs(AxisLabelItem item) { Item = item; }
        public AxisLabelItem Item { get; }
    }

    public class CrosshairGroupHeaderElement
    {
        internal CrosshairGroupHeaderElement(List<SeriesPoint> points, string text) { SeriesPoints = points; Text = text; }
        public IEnumerable<SeriesPoint> SeriesPoints { get; }
        public string Text { get; set; }
    }

    public class CustomDrawCrosshairEventArgs : EventArgs
    {
        internal CustomDrawCrosshairEventArgs(List<CrosshairGroupHeaderElement> elements) { CrosshairGroupHeaderElements = elements; }
        public IEnumerable<CrosshairGroupHeaderElement> CrosshairGroupHeaderElements { get; }
    }

    public class SeriesPoint
    {
        public SeriesPoint() { }
        public DateTime DateTimeArgument { get; set; }
        internal double NumericalArgument { get; set; }
        public double[] Values { get; set; } = new double[0];
    }

    public class SeriesPointCollection : List<SeriesPoint> { }

    public class ChartTextColors { public Color TextColor { get; set; } }
    public class PointSeriesLabel : ISupportInitialize
    {
        public string TextPattern { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class LineStyle { public int Thickness { get; set; } = 2; }

    /// <summary>How a series is drawn: its colour, line and Y axis.</summary>
    public class LineSeriesView : ISupportInitialize
    {
        public Color Color { get; set; }
        public LineStyle LineStyle { get; } = new LineStyle();
        public SecondaryAxisY AxisY { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class WholeRange
    {
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public object SideMarginsValue { get; set; }
    }

    public class SecondaryAxisY
    {
        public SecondaryAxisY(string name) { Name = name; }
        public string Name { get; }
        public Color Color { get; set; }
        public ChartTextColors Label { get; } = new ChartTextColors();
        public ChartTextColors Title { get; } = new ChartTextColors();
        public WholeRange WholeRange { get; } = new WholeRange();
    }

    public class AutoScaleBreaks { public bool Enabled { get; set; } }
    public class DateTimeOptions { public DateTimeFormat Format { get; set; } }
    public class DateTimeScaleOptions
    {
        /// <summary>
        /// Stored only: every point is drawn on its own, unlike DevExpress, which groups date-time
        /// points by the measure unit and combines each group with this function.
        /// </summary>
        public AggregateFunction AggregateFunction { get; set; }
        public DateTimeMeasureUnit MeasureUnit { get; set; }
        public ProcessMissingPointsMode ProcessMissingPoints { get; set; }
    }
    public class AxisLabel { public string TextPattern { get; set; } }
    public class ScaleBreakOptions
    {
        public Color Color { get; set; }
        public int SizeInPixels { get; set; }
        public ScaleBreakStyle Style { get; set; }
    }

    public class AxisX
    {
        public AutoScaleBreaks AutoScaleBreaks { get; } = new AutoScaleBreaks();
        public DateTimeMeasurementUnit DateTimeGridAlignment { get; set; }
        public DateTimeMeasurementUnit DateTimeMeasureUnit { get; set; }
        public DateTimeOptions DateTimeOptions { get; } = new DateTimeOptions();
        public DateTimeScaleOptions DateTimeScaleOptions { get; } = new DateTimeScaleOptions();
        public AxisLabel Label { get; } = new AxisLabel();
        public ScaleBreakOptions ScaleBreakOptions { get; } = new ScaleBreakOptions();
        public string VisibleInPanesSerializable { get; set; }
        /// <summary>
        /// The argument range always comes from the data minimum and maximum, so Min, Max and side
        /// margins set here have no effect, unlike DevExpress, which limits the X axis to this
        /// range.
        /// </summary>
        public WholeRange WholeRange { get; } = new WholeRange();
    }

    public class AxisY
    {
        public bool Visible { get; set; } = true;
        public string VisibleInPanesSerializable { get; set; }
    }

    public class SecondaryAxisYCollection : List<SecondaryAxisY> { }

    public class XYDiagram : ISupportInitialize
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public SecondaryAxisYCollection SecondaryAxesY { get; } = new SecondaryAxisYCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ValueDataMemberCollection : List<string> { }

    public class Series : ISupportInitialize
    {
        public Series() { }
        public Series(string name, ViewType viewType) { Name = name; ViewType = viewType; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public ViewType ViewType { get; set; } = ViewType.Line;
        public LineSeriesView View { get; set; } = new LineSeriesView();
        public PointSeriesLabel Label { get; set; } = new PointSeriesLabel();
        /// <summary>
        /// No legend is drawn in this stub, so this flag changes nothing on screen, unlike
        /// DevExpress, which hides or shows the series' legend item.
        /// </summary>
        public bool ShowInLegend { get; set; } = true;
        public string CrosshairLabelPattern { get; set; }
        public ScaleType ArgumentScaleType { get; set; } = ScaleType.Auto;
        public ScaleType ValueScaleType { get; set; } = ScaleType.Numerical;
        public object DataSource { get; set; }
        public string ArgumentDataMember { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The points to draw: read from DataSource through the data members, else Points.</summary>
        internal List<SeriesPoint> ActualPoints()
        {
            if (!(DataSource is IEnumerable rows) || string.IsNullOrEmpty(ArgumentDataMember) || ValueDataMembers.Count == 0) return Points;
            var list = new List<SeriesPoint>();
            PropertyDescriptor arg = null, val = null;
            foreach (var row in rows)
            {
                if (row == null) continue;
                if (arg == null)
                {
                    var props = TypeDescriptor.GetProperties(row);
                    arg = props.Find(ArgumentDataMember, true);
                    // Only the first value member is read and any others are ignored, unlike
                    // DevExpress, which reads as many value members as the view type needs.
                    val = props.Find(ValueDataMembers[0], true);
                    if (arg == null || val == null) return list;
                }
                var a = arg.GetValue(row);
                var v = val.GetValue(row);
                if (v == null) continue;
                var p = new SeriesPoint();
                try
                {
                    p.Values = new[] { Convert.ToDouble(v, CultureInfo.InvariantCulture) };
                    if (a is DateTime d) p.DateTimeArgument = d; else if (a != null) p.NumericalArgument = Convert.ToDouble(a, CultureInfo.InvariantCulture);
                }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { continue; }
                list.Add(p);
            }
            return list;
        }

        /// <summary>
        /// With Auto and a DataSource set, the argument counts as numeric. DateTime values read
        /// from rows set only DateTimeArgument, so they all land at zero on the axis. DevExpress
        /// instead picks the date-time scale from the bound data.
        /// </summary>
        internal bool DateArgument => ArgumentScaleType == ScaleType.DateTime || (ArgumentScaleType == ScaleType.Auto && DataSource == null && Points.Any(p => p.DateTimeArgument != default(DateTime)));
    }

    public class SeriesCollection : IEnumerable<Series>
    {
        readonly List<Series> list = new List<Series>();
        readonly ChartControl owner;
        int updating;
        internal SeriesCollection(ChartControl owner) { this.owner = owner; }
        public int Count => list.Count;
        public Series this[int index] => list[index];
        public void Add(Series series) { list.Add(series); Changed(); }
        internal void AddRange(Series[] series) { list.AddRange(series); Changed(); }
        public void Clear() { list.Clear(); Changed(); }
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (updating > 0 && --updating == 0) Changed(); }
        void Changed() { if (updating == 0) owner.Invalidate(); }
        public IEnumerator<Series> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class SeriesTemplate
    {
        public PointSeriesLabel Label { get; set; } = new PointSeriesLabel();
        public LineSeriesView View { get; set; } = new LineSeriesView();
    }
    public class CrosshairOptions { public string GroupHeaderPattern { get; set; } }
    public class EmptyChartText { public string Text { get; set; } = ""; }

    /// <summary>Draws its series; the mouse shows a crosshair with the values at the nearest argument.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        static readonly Color[] Palette = { Color.SteelBlue, Color.OrangeRed, Color.SeaGreen, Color.DarkOrchid, Color.Goldenrod, Color.Teal };
        Point? mouse;

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public SeriesCollection Series { get; }
        public XYDiagram Diagram { get; set; }
        public SeriesTemplate SeriesTemplate { get; } = new SeriesTemplate();
        public CrosshairOptions CrosshairOptions { get; } = new CrosshairOptions();
        public EmptyChartText EmptyChartText { get; } = new EmptyChartText();
        public Series[] SeriesSerializable
        {
            get => Series.ToArray();
            set { Series.BeginUpdate(); Series.Clear(); if (value != null) Series.AddRange(value); Series.EndUpdate(); }
        }
        public event CustomDrawAxisLabelEventHandler CustomDrawAxisLabel;
        public event CustomDrawCrosshairEventHandler CustomDrawCrosshair;

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        static double Arg(Series s, SeriesPoint p) => s.DateArgument ? p.DateTimeArgument.Ticks : p.NumericalArgument;

        /// <summary>Fills {A:fmt}, {V:fmt} and {S} placeholders of a pattern.</summary>
        static string Format(string pattern, object argument, double? value, string seriesName)
        {
            return Regex.Replace(pattern, @"\{([AVS])(?::([^}]*))?\}", m =>
            {
                object v = m.Groups[1].Value == "A" ? argument : m.Groups[1].Value == "V" ? (object)value : seriesName;
                if (v == null) return "";
                if (v is IFormattable f && (m.Groups[2].Success || v is double))
                    return f.ToString(m.Groups[2].Success ? m.Groups[2].Value : "0.##", CultureInfo.CurrentCulture);
                return Convert.ToString(v, CultureInfo.CurrentCulture);
            });
        }

        Rectangle PlotArea(int axes) => new Rectangle(50, 12, Math.Max(10, Width - 62 - axes * 44), Math.Max(10, Height - 42));

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var data = Series.Select(s => (series: s, points: s.ActualPoints())).Where(x => x.points.Count > 0).ToList();
            if (data.Count == 0)
            {
                TextRenderer.DrawText(g, EmptyChartText.Text, Font, ClientRectangle, Color.Gray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                return;
            }
            var axes = data.Select(d => d.series.View?.AxisY).Where(a => a != null).Distinct().ToList();
            var plot = PlotArea(axes.Count);
            // The first drawn series alone decides whether tick labels are dates, even if other
            // series use the other argument kind.
            bool dates = data[0].series.DateArgument;
            double xmin = data.Min(d => d.points.Min(p => Arg(d.series, p))), xmax = data.Max(d => d.points.Max(p => Arg(d.series, p)));
            if (xmax <= xmin) xmax = xmin + 1;
            Func<double, float> X = v => plot.X + (float)((v - xmin) / (xmax - xmin) * plot.Width);
            g.DrawRectangle(Pens.Gray, plot);

            // argument axis labels
            int ticks = Math.Max(2, plot.Width / 110);
            for (int i = 0; i <= ticks; i++)
            {
                double v = xmin + (xmax - xmin) * i / ticks;
                object value = dates ? (object)new DateTime((long)v) : v;
                string pattern = Diagram?.AxisX.Label.TextPattern;
                var item = new AxisLabelItem(value, string.IsNullOrEmpty(pattern) ? Convert.ToString(value, CultureInfo.CurrentCulture) : Format(pattern, value, null, null));
                CustomDrawAxisLabel?.Invoke(this, new CustomDrawAxisLabelEventArgs(item));
                float x = X(v);
                g.DrawLine(Pens.Gainsboro, x, plot.Y, x, plot.Bottom);
                var size = g.MeasureString(item.Text ?? "", Font);
                g.DrawString(item.Text ?? "", Font, Brushes.Black, Math.Max(0, Math.Min(Width - size.Width, x - size.Width / 2)), plot.Bottom + 4);
            }

            var ranges = new Dictionary<Series, (double min, double max)>();
            int colorIndex = 0, axisIndex = 0;
            foreach (var (series, points) in data)
            {
                var axis = series.View?.AxisY;
                var group = axis == null ? data.Where(d => d.series.View?.AxisY == null) : data.Where(d => d.series.View?.AxisY == axis);
                double min = ToDouble(axis?.WholeRange.MinValue) ?? group.Min(d => d.points.Min(p => p.Values.FirstOrDefault()));
                double max = ToDouble(axis?.WholeRange.MaxValue) ?? group.Max(d => d.points.Max(p => p.Values.FirstOrDefault()));
                if (max <= min) { max = min + 1; }
                ranges[series] = (min, max);
                var color = series.View != null && !series.View.Color.IsEmpty ? series.View.Color : Palette[colorIndex++ % Palette.Length];
                Func<double, float> Y = v => plot.Bottom - (float)((v - min) / (max - min) * plot.Height);
                using (var pen = new Pen(color, Math.Max(1, series.View?.LineStyle.Thickness ?? 1)))
                using (var brush = new SolidBrush(color))
                {
                    var sorted = points.OrderBy(p => Arg(series, p)).ToList();
                    PointF? last = null;
                    foreach (var p in sorted)
                    {
                        var pt = new PointF(X(Arg(series, p)), Y(p.Values.FirstOrDefault()));
                        if (series.ViewType == ViewType.Bar)
                        {
                            float w = Math.Max(2, plot.Width / (float)Math.Max(1, sorted.Count) - 1);
                            g.FillRectangle(brush, pt.X - w / 2, Math.Min(pt.Y, Y(Math.Max(min, 0))), w, Math.Abs(Y(Math.Max(min, 0)) - pt.Y));
                        }
                        else if (last != null)
                        {
                            if (series.ViewType == ViewType.StepLine)
                            {
                                g.DrawLine(pen, last.Value.X, last.Value.Y, pt.X, last.Value.Y);
                                g.DrawLine(pen, pt.X, last.Value.Y, pt.X, pt.Y);
                            }
                            else g.DrawLine(pen, last.Value, pt);
                        }
                        last = pt;
                    }
                }
                if (axis != null && axes.IndexOf(axis) == axisIndex)
                {
                    float ax = plot.Right + 4 + axisIndex * 44;
                    using (var pen = new Pen(axis.Color.IsEmpty ? color : axis.Color)) g.DrawLine(pen, ax, plot.Y, ax, plot.Bottom);
                    using (var b = new SolidBrush(axis.Label.TextColor.IsEmpty ? color : axis.Label.TextColor))
                    {
                        g.DrawString(max.ToString("0.##", CultureInfo.CurrentCulture), Font, b, ax + 2, plot.Y);
                        g.DrawString(min.ToString("0.##", CultureInfo.CurrentCulture), Font, b, ax + 2, plot.Bottom - Font.Height);
                    }
                    axisIndex++;
                }
                else if (axis == null && Diagram?.AxisY.Visible != false && colorIndex == 1)
                {
                    g.DrawString(max.ToString("0.##", CultureInfo.CurrentCulture), Font, Brushes.Black, 2, plot.Y);
                    g.DrawString(min.ToString("0.##", CultureInfo.CurrentCulture), Font, Brushes.Black, 2, plot.Bottom - Font.Height);
                }
            }
            if (mouse.HasValue && plot.Contains(mouse.Value)) DrawCrosshair(g, plot, data, xmin, xmax, dates);
        }

        void DrawCrosshair(Graphics g, Rectangle plot, List<(Series series, List<SeriesPoint> points)> data, double xmin, double xmax, bool dates)
        {
            double at = xmin + (mouse.Value.X - plot.X) / (double)plot.Width * (xmax - xmin);
            var nearest = data.Select(d => (d.series, point: d.points.OrderBy(p => Math.Abs(Arg(d.series, p) - at)).First())).ToList();
            var first = nearest[0];
            double arg = Arg(first.series, first.point);
            object argument = dates ? (object)first.point.DateTimeArgument : first.point.NumericalArgument;
            string headerPattern = string.IsNullOrEmpty(CrosshairOptions.GroupHeaderPattern) ? "{A}" : CrosshairOptions.GroupHeaderPattern;
            var header = new CrosshairGroupHeaderElement(nearest.Select(n => n.point).ToList(), Format(headerPattern, argument, null, null));
            CustomDrawCrosshair?.Invoke(this, new CustomDrawCrosshairEventArgs(new List<CrosshairGroupHeaderElement> { header }));
            float x = plot.X + (float)((arg - xmin) / (xmax - xmin) * plot.Width);
            g.DrawLine(Pens.DimGray, x, plot.Y, x, plot.Bottom);
            var lines = new List<string> { header.Text ?? "" };
            lines.AddRange(nearest.Select(n => Format(string.IsNullOrEmpty(n.series.CrosshairLabelPattern) ? "{S}: {V}" : n.series.CrosshairLabelPattern, argument, n.point.Values.FirstOrDefault(), n.series.Name)));
            string text = string.Join(Environment.NewLine, lines);
            var size = g.MeasureString(text, Font);
            float bx = x + 8 + size.Width > Width ? x - 8 - size.Width : x + 8;
            g.FillRectangle(Brushes.LightYellow, bx, plot.Y + 4, size.Width + 4, size.Height + 4);
            g.DrawRectangle(Pens.Gray, bx, plot.Y + 4, size.Width + 4, size.Height + 4);
            g.DrawString(text, Font, Brushes.Black, bx + 2, plot.Y + 6);
        }

        static double? ToDouble(object value) => value == null ? (double?)null : Convert.ToDouble(value, CultureInfo.InvariantCulture);

        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); mouse = e.Location; Invalidate(); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); mouse = null; Invalidate(); }
    }
}

namespace DevExpress.XtraCharts.Native { internal static class NamespaceMarker { } }
