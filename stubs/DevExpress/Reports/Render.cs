// Stands in for DevExpress XtraReports' rendering, preview and export (a renderer: not rebuilt). Plain stand-in:
// the bands print in order (report header, group headers when the group fields change, the detail band once per
// row of DataSource with its bindings filled, detail reports, group and report footers with their XRSummary
// totals, subreports in place), BeforePrint may cancel a band or a control, the content is cut into pages with
// the page header and footer on each. Exports write what was printed in each format's plainest form; PDF and
// image hold the pages drawn with System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    internal class RenderItem
    {
        public RectangleF Bounds;
        public string Text;
        public Image Image;
        public XRControl Source;
        public int Unit; // the items of one band of a subreport stay on one page when they fit
        public RenderItem Moved(float dx, float dy)
        {
            return new RenderItem { Bounds = new RectangleF(Bounds.X + dx, Bounds.Y + dy, Bounds.Width, Bounds.Height), Text = Text, Image = Image, Source = Source, Unit = Unit };
        }
    }

    internal class RenderedReport
    {
        public string Title;
        public SizeF PageSize;
        public List<List<RenderItem>> Pages = new List<List<RenderItem>>();
    }

    internal class ReportRenderer
    {
        class Block { public float Height; public bool BreakBefore; public List<RenderItem> Items = new List<RenderItem>(); }
        class Context { public object Row; public List<object> All, Group; public XtraReport Report; }
        int units, headerAt;

        public static RenderedReport Render(XtraReport report)
        {
            var r = new ReportRenderer();
            var doc = new RenderedReport { Title = string.IsNullOrEmpty(report.DisplayName) ? report.GetType().Name : report.DisplayName };
            float w = report.PageWidth, h = report.PageHeight;
            if (w <= 0 || h <= 0) { w = report.PaperKind == System.Drawing.Printing.PaperKind.A4 ? 827 : 850; h = w == 827 ? 1169 : 1100; }
            if (report.Landscape && w < h) { var t = w; w = h; h = t; }
            doc.PageSize = new SizeF(w, h);
            var m = report.Margins;
            var rows = Rows(report.DataSource);
            var ctx = new Context { Report = report, Row = rows?.FirstOrDefault(), All = rows ?? new List<object>() };
            ctx.Group = ctx.All;
            Block PageBand<T>() where T : Band
            {
                var blocks = new List<Block>();
                r.Print(blocks, report.Bands.OfType<T>().FirstOrDefault(), ctx);
                return blocks.FirstOrDefault() ?? new Block();
            }
            var top = PageBand<TopMarginBand>(); var header = PageBand<PageHeaderBand>();
            var footer = PageBand<PageFooterBand>(); var bottom = PageBand<BottomMarginBand>();
            float avail = Math.Max(1, h - m.Top - m.Bottom - header.Height - footer.Height);

            var pages = new List<List<RenderItem>> { new List<RenderItem>() };
            float y = 0, start = 0; // start: where the first page's content starts, below its page header
            void NewPage() { if (pages.Last().Count > 0) pages.Add(new List<RenderItem>()); y = start = 0; }
            // The first page has its page header below the report header; the others have it on top.
            var content = r.Content(report, null, report, false);
            content.Insert(r.headerAt, header);
            float Room() => pages.Count == 1 ? avail + header.Height : avail;
            foreach (var b in content)
            {
                if (b == header)
                {
                    if (pages.Count == 1 && y + b.Height <= Room()) { pages[0].AddRange(b.Items.Select(i => i.Moved(0, y))); y = start = y + b.Height; }
                    continue;
                }
                if (y > start && (b.BreakBefore || y + b.Height > Room())) NewPage();
                if (b.Height <= Room())
                {
                    pages.Last().AddRange(b.Items.Select(i => i.Moved(0, y)));
                    y += b.Height;
                    continue;
                }
                float cut = 0; // a band taller than a page is cut between the bands of its subreports, or its items
                foreach (var unit in b.Items.Select((it, n) => new { it, key = it.Unit != 0 ? it.Unit : -1 - n }).GroupBy(u => u.key, u => u.it)
                    .OrderBy(u => u.Min(i => i.Bounds.Y)))
                {
                    float first = unit.Min(i => i.Bounds.Y), last = unit.Max(i => i.Bounds.Bottom);
                    if (y + last - cut > Room() && y + first - cut > start) { NewPage(); cut = first; }
                    pages.Last().AddRange(unit.Select(i => i.Moved(0, y - cut)));
                }
                y += b.Height - cut;
            }
            for (int i = 0; i < pages.Count; i++)
            {
                var page = new List<RenderItem>();
                void Put(IEnumerable<RenderItem> items, float dy)
                {
                    foreach (var it in items)
                    {
                        var n = it.Moved(m.Left, dy);
                        if (n.Source is XRPageInfo pi) n.Text = PageInfoText(pi, i + 1, pages.Count);
                        page.Add(n);
                    }
                }
                Put(top.Items, 0);
                if (i > 0) Put(header.Items, m.Top);
                Put(pages[i], m.Top + (i > 0 ? header.Height : 0));
                Put(footer.Items, h - m.Bottom - footer.Height);
                Put(bottom.Items, h - m.Bottom);
                doc.Pages.Add(page);
                report.OnPrintProgress();
            }
            return doc;
        }

        static string PageInfoText(XRPageInfo pi, int page, int total)
        {
            if (pi.PageInfo == PageInfo.DateTime) return string.Format(string.IsNullOrEmpty(pi.Format) ? "{0}" : pi.Format, DateTime.Now);
            return string.Format(string.IsNullOrEmpty(pi.Format) ? "{0} / {1}" : pi.Format, page, total);
        }

        /// <summary>The bands of a report or detail report, in print order. Without a DataSource the bands print
        /// once over the outer row; with an empty one the detail band still prints once, over no row.</summary>
        List<Block> Content(XtraReportBase rep, object outerRow, XtraReport owner, bool subreport)
        {
            var blocks = new List<Block>();
            var rows = Rows(rep.DataSource);
            var list = rows == null ? new List<object> { outerRow } : rows.Count == 0 ? new List<object> { null } : rows;
            var ctx = new Context { Report = owner, All = rows ?? list, Row = list[0] };
            ctx.Group = ctx.All;
            var detail = rep.Bands.OfType<DetailBand>().FirstOrDefault();
            var groups = rows != null && rows.Count > 0 ? rep.Bands.OfType<GroupHeaderBand>().ToList() : new List<GroupHeaderBand>();
            var groupFooter = groups.Count > 0 ? rep.Bands.OfType<GroupFooterBand>().FirstOrDefault() : null;
            var keys = groups.SelectMany(g => g.GroupFields).Concat(detail != null && rows != null ? detail.SortFields : Enumerable.Empty<GroupField>())
                .Select(f => f.FieldName).ToList();
            if (keys.Count > 0)
            {
                var cmp = Comparer<object>.Create((a, b) => Comparer.Default.Compare(a, b));
                var sorted = list.OrderBy(x => Field(x, keys[0]), cmp);
                foreach (var k in keys.Skip(1)) sorted = sorted.ThenBy(x => Field(x, k), cmp);
                list = sorted.ToList();
            }
            void SetRow(object row) { ctx.Row = row; rep.CurrentRowIndex = rows == null ? 0 : Math.Max(0, rows.IndexOf(row)); }

            SetRow(list[0]);
            Print(blocks, rep.Bands.OfType<ReportHeaderBand>().FirstOrDefault(), ctx);
            if (rep == owner && !subreport) headerAt = blocks.Count;
            if (subreport) Print(blocks, rep.Bands.OfType<PageHeaderBand>().FirstOrDefault(), ctx);
            bool first = true;
            int start = 0;
            while (start < list.Count)
            {
                string key = GroupKey(groups, list[start]);
                int end = start + 1;
                while (end < list.Count && GroupKey(groups, list[end]) == key) end++;
                ctx.Group = list.GetRange(start, end - start);
                SetRow(list[start]);
                foreach (var g in groups) Print(blocks, g, ctx);
                for (int i = start; i < end; i++)
                {
                    SetRow(list[i]);
                    var b = Print(blocks, detail, ctx);
                    if (b != null)
                    {
                        b.BreakBefore = !first && detail.PageBreak == PageBreak.BeforeBandExceptFirstEntry;
                        first = false;
                    }
                    foreach (var drb in rep.Bands.OfType<DetailReportBand>())
                        if (drb.Visible && drb.OnBeforePrint()) blocks.AddRange(Content(drb, list[i], owner, false));
                }
                SetRow(list[end - 1]);
                Print(blocks, groupFooter, ctx);
                start = end;
            }
            ctx.Group = ctx.All;
            Print(blocks, rep.Bands.OfType<ReportFooterBand>().FirstOrDefault(), ctx);
            return blocks;
        }

        static string GroupKey(List<GroupHeaderBand> groups, object row)
        {
            return string.Join("\u0001", groups.SelectMany(g => g.GroupFields).Select(f => Convert.ToString(Field(row, f.FieldName))));
        }

        Block Print(List<Block> blocks, Band band, Context ctx)
        {
            if (band == null || !band.Visible || !band.OnBeforePrint()) return null;
            var b = new Block();
            b.Height = Layout(band.Controls, band.HeightF, ctx, 0, 0, b.Items);
            blocks.Add(b);
            return b;
        }

        /// <summary>Places the controls; a subreport takes the height of what it prints and moves the controls
        /// below it by as much.</summary>
        float Layout(IEnumerable<XRControl> controls, float height, Context ctx, float x0, float y0, List<RenderItem> items)
        {
            var grown = new List<KeyValuePair<float, float>>();
            float bottom = 0;
            foreach (var c in controls.OrderBy(c => c.LocationF.Y).ThenBy(c => c.LocationF.X).ToList())
            {
                float shift = grown.Where(g => g.Key <= c.LocationF.Y + 0.5f).Sum(g => g.Value);
                float h = Control(c, ctx, x0 + c.LocationF.X, y0 + c.LocationF.Y + shift, items);
                if (h != c.HeightF) grown.Add(new KeyValuePair<float, float>(c.LocationF.Y + c.HeightF, h - c.HeightF));
                bottom = Math.Max(bottom, c.LocationF.Y + shift + h);
            }
            return Math.Max(bottom, height + grown.Sum(g => g.Value));
        }

        float Control(XRControl c, Context ctx, float x, float y, List<RenderItem> items)
        {
            if (!c.Visible || !c.OnBeforePrint()) return c is XRSubreport ? 0 : c.HeightF;
            var rect = new RectangleF(x, y, c.SizeF.Width, c.HeightF);
            switch (c)
            {
                case XRSubreport s:
                    if (s.ReportSource == null || !s.ReportSource.Visible) return 0;
                    float h = 0;
                    foreach (var b in Content(s.ReportSource, null, s.ReportSource, true))
                    {
                        int unit = ++units;
                        foreach (var i in b.Items.Select(i => i.Moved(x, y + h)))
                        {
                            if (i.Unit == 0) i.Unit = unit;
                            items.Add(i);
                        }
                        h += b.Height;
                    }
                    return h;
                case XRTable t:
                    double rowWeights = t.Rows.Sum(r => r.Weight);
                    float ry = y;
                    foreach (var row in t.Rows)
                    {
                        float rh = (float)(t.HeightF * row.Weight / (rowWeights > 0 ? rowWeights : 1));
                        double cellWeights = row.Cells.Sum(cell => cell.Weight);
                        float cx = x;
                        foreach (var cell in row.Cells)
                        {
                            float cw = (float)(t.SizeF.Width * cell.Weight / (cellWeights > 0 ? cellWeights : 1));
                            if (cell.Visible && cell.OnBeforePrint())
                            {
                                items.Add(new RenderItem { Bounds = new RectangleF(cx, ry, cw, rh), Source = cell, Text = cell.Controls.Count > 0 ? null : LabelText(cell, ctx) });
                                Layout(cell.Controls, rh, ctx, cx, ry, items);
                            }
                            cx += cw;
                        }
                        ry += rh;
                    }
                    return t.HeightF;
                case XRPictureBox p:
                    var binding = p.DataBindings["Image"];
                    var value = binding == null ? p.Image : Value(binding, ctx);
                    items.Add(new RenderItem { Bounds = rect, Source = c, Image = value as Image ?? (value is byte[] bytes && bytes.Length > 0 ? Image.FromStream(new MemoryStream(bytes)) : null) });
                    return c.HeightF;
                case XRLabel l:
                    items.Add(new RenderItem { Bounds = rect, Source = c, Text = l is XRPageInfo ? "" : LabelText(l, ctx) });
                    return c.HeightF;
                default: // panels and other containers: a frame under their controls
                    var frame = new RenderItem { Bounds = rect, Source = c };
                    items.Add(frame);
                    frame.Bounds.Height = Layout(c.Controls, c.HeightF, ctx, x, y, items);
                    return frame.Bounds.Height;
            }
        }

        /// <summary>A bound label prints its field (or its summary over the report's or the group's rows) through
        /// SetBrickText; an unbound one prints Text, with [Field] and [Parameters.Name] filled in.</summary>
        static string LabelText(XRLabel l, Context ctx)
        {
            var b = l.DataBindings["Text"];
            if (b == null)
            {
                var text = l.Text;
                if (text == null || text.IndexOf('[') < 0) return text;
                return Regex.Replace(text, @"\[([^\[\]]+)\]", m =>
                {
                    var name = m.Groups[1].Value;
                    var p = name.StartsWith("Parameters.") ? ctx.Report.Parameters[name.Substring(11)] : null;
                    var v = p != null ? p.Value : Field(ctx.Row, name);
                    return v == null ? m.Value : Convert.ToString(v);
                });
            }
            object value = l.Summary == null || l.Summary.Running == SummaryRunning.None ? Value(b, ctx)
                : Sum((l.Summary.Running == SummaryRunning.Group ? ctx.Group : ctx.All).Select(r => Field(r, b.DataMember)));
            string formatted = "";
            if (value != null)
            {
                try { formatted = string.IsNullOrEmpty(b.FormatString) ? Convert.ToString(value) : string.Format(b.FormatString, value); }
                catch (FormatException) { formatted = Convert.ToString(value); }
            }
            return l.GetBrickText(formatted, value);
        }

        static object Value(XRBinding b, Context ctx) { return b.Parameter != null ? b.Parameter.Value : Field(ctx.Row, b.DataMember); }

        static object Sum(IEnumerable<object> values)
        {
            var list = values.Where(v => v != null).ToList();
            if (list.Count == 0) return null;
            if (list[0] is TimeSpan) return new TimeSpan(list.Sum(v => ((TimeSpan)v).Ticks));
            decimal sum = list.Sum(v => Convert.ToDecimal(v));
            try { return Convert.ChangeType(sum, list[0].GetType()); } catch (InvalidCastException) { return sum; } catch (OverflowException) { return sum; }
        }

        /// <summary>A field of a row; "A.B" walks nested properties.</summary>
        static object Field(object row, string member)
        {
            if (string.IsNullOrEmpty(member)) return row;
            foreach (var part in member.Split('.'))
            {
                if (row == null) return null;
                var pd = TypeDescriptor.GetProperties(row).Find(part, false);
                if (pd == null) return null;
                row = pd.GetValue(row);
            }
            return row;
        }

        static List<object> Rows(object ds)
        {
            if (ds is IListSource source) ds = source.GetList();
            if (ds == null) return null;
            if (ds is IEnumerable e && !(ds is string)) return e.Cast<object>().ToList();
            return new List<object> { ds };
        }

        /// <summary>One page drawn at 100 dpi, so a pixel is a report unit.</summary>
        public static Bitmap DrawPage(RenderedReport doc, List<RenderItem> page)
        {
            var bmp = new Bitmap((int)doc.PageSize.Width, (int)doc.PageSize.Height);
            bmp.SetResolution(100, 100);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                foreach (var it in page) Draw(g, it);
            }
            return bmp;
        }

        static void Draw(Graphics g, RenderItem it)
        {
            var c = it.Source;
            var r = it.Bounds;
            var back = Look(c, x => x.BackColor, s => s.BackColor, x => x.StylePriority.UseBackColor, false);
            if (back.A > 0) using (var brush = new SolidBrush(back)) g.FillRectangle(brush, r);
            if (it.Image != null)
            {
                float dpiX = it.Image.HorizontalResolution > 1 ? it.Image.HorizontalResolution : 96, dpiY = it.Image.VerticalResolution > 1 ? it.Image.VerticalResolution : 96;
                var size = new SizeF(it.Image.Width * 100f / dpiX, it.Image.Height * 100f / dpiY);
                float fit = Math.Min(1, Math.Min(r.Width / size.Width, r.Height / size.Height)); // a larger image is drawn smaller to fit
                size = new SizeF(size.Width * fit, size.Height * fit);
                var at = (c as XRPictureBox)?.Sizing == ImageSizeMode.CenterImage
                    ? new PointF(r.X + (r.Width - size.Width) / 2, r.Y + (r.Height - size.Height) / 2) : r.Location;
                var clip = g.Clip;
                g.SetClip(r);
                g.DrawImage(it.Image, new RectangleF(at, size));
                g.Clip = clip;
            }
            if (!string.IsNullOrEmpty(it.Text))
            {
                var font = FontOf(c);
                var fore = Look(c, x => x.ForeColor, s => s.ForeColor, x => x.StylePriority.UseForeColor, true);
                var a = c.TextAlignment.ToString();
                using (var brush = new SolidBrush(fore.IsEmpty ? Color.Black : fore))
                using (var sf = new StringFormat
                {
                    LineAlignment = a.StartsWith("Top") ? StringAlignment.Near : a.StartsWith("Middle") ? StringAlignment.Center : StringAlignment.Far,
                    Alignment = a.EndsWith("Left") ? StringAlignment.Near : a.EndsWith("Center") ? StringAlignment.Center : StringAlignment.Far
                })
                    g.DrawString(it.Text, font, brush, new RectangleF(r.X + c.Padding.Left, r.Y + c.Padding.Top,
                        Math.Max(1, r.Width - c.Padding.Left - c.Padding.Right), Math.Max(1, r.Height - c.Padding.Top - c.Padding.Bottom)), sf);
            }
            var borders = c.Borders;
            if (borders == BorderSide.None && c.StylePriority.UseBorders) borders = Style(c)?.Borders ?? BorderSide.None;
            if (borders == BorderSide.None && c is XRTableCell) borders = c.Parent?.Parent?.Borders ?? BorderSide.None; // the table's
            if (borders == BorderSide.None) return;
            var color = Look(c, x => x.BorderColor, s => s.BorderColor, x => x.StylePriority.UseBorderColor, false);
            using (var pen = new Pen(color.IsEmpty ? Color.Black : color, Math.Max(1, c.BorderWidth)))
            {
                if ((borders & BorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                if ((borders & BorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                if ((borders & BorderSide.Right) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                if ((borders & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
            }
        }

        static XRControlStyle Style(XRControl c)
        {
            if (string.IsNullOrEmpty(c.StyleName)) return null;
            for (var p = c.Parent; p != null; p = p.Parent)
                if (p is XtraReport report) return report.StyleSheet.Find(c.StyleName);
            return null;
        }

        /// <summary>The style's value where the control gives the style priority, else the control's own, else
        /// (when inherited) its parent's.</summary>
        static Color Look(XRControl c, Func<XRControl, Color> own, Func<XRControlStyle, Color> styled, Func<XRControl, bool> useStyle, bool inherited)
        {
            for (var x = c; x != null; x = inherited ? x.Parent : null)
            {
                var s = Style(x);
                if (s != null && useStyle(x) && !styled(s).IsEmpty) return styled(s);
                if (!own(x).IsEmpty) return own(x);
            }
            return Color.Empty;
        }

        static readonly Font DefaultFont = new Font("Times New Roman", 9.75f);
        static Font FontOf(XRControl c)
        {
            for (var x = c; x != null; x = x.Parent)
            {
                var s = Style(x);
                if (s?.Font != null && x.StylePriority.UseFont) return s.Font;
                if (x.Font != null) return x.Font;
            }
            return DefaultFont;
        }
    }

    internal static class ReportExport
    {
        /// <summary>The printed items of a page by line: those sharing a top edge, left to right.</summary>
        public static List<List<RenderItem>> Lines(List<RenderItem> page)
        {
            var lines = new List<List<RenderItem>>();
            foreach (var it in page.Where(i => !string.IsNullOrEmpty(i.Text) || i.Image != null || i.Text != null && i.Source is XRTableCell)
                .OrderBy(i => i.Bounds.Y).ThenBy(i => i.Bounds.X))
            {
                var last = lines.LastOrDefault();
                if (last != null && Math.Abs(last[0].Bounds.Y - it.Bounds.Y) < 1) last.Add(it);
                else lines.Add(new List<RenderItem> { it });
            }
            foreach (var line in lines) line.Sort((a, b) => a.Bounds.X.CompareTo(b.Bounds.X));
            return lines;
        }

        public static string PageText(List<RenderItem> page, string separator)
        {
            var sb = new StringBuilder();
            foreach (var line in Lines(page))
            {
                var cells = line.Where(i => i.Text != null).Select(i => separator == "," ? Csv(i.Text.TrimEnd()) : i.Text.TrimEnd()).ToList();
                if (cells.Exists(x => x.Length > 0)) sb.AppendLine(string.Join(separator, cells));
            }
            return sb.ToString();
        }

        static string Csv(string s) { return s.IndexOfAny(new[] { ',', '"', '\n', '\r' }) < 0 ? s : "\"" + s.Replace("\"", "\"\"") + "\""; }

        public static void Text(RenderedReport doc, string path, string separator)
        {
            File.WriteAllText(path, string.Concat(doc.Pages.Select(p => PageText(p, separator))), new UTF8Encoding(true));
        }

        static string Enc(string s) { return System.Security.SecurityElement.Escape(s ?? "").Replace("\r\n", "<br>").Replace("\n", "<br>"); }

        static byte[] Png(Image image)
        {
            using (var ms = new MemoryStream()) { image.Save(ms, ImageFormat.Png); return ms.ToArray(); }
        }

        /// <summary>One table a page, one row a line; an MHT file holds the same page and its pictures as parts.</summary>
        public static void Html(RenderedReport doc, string path, bool mht)
        {
            var images = new List<byte[]>();
            var sb = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>" + Enc(doc.Title) + "</title></head><body>\n");
            foreach (var page in doc.Pages)
            {
                sb.Append("<table>\n");
                foreach (var line in Lines(page))
                {
                    sb.Append("<tr>");
                    foreach (var it in line)
                    {
                        if (it.Image == null) { sb.Append("<td>").Append(Enc(it.Text)).Append("</td>"); continue; }
                        var png = Png(it.Image);
                        sb.Append("<td><img src=\"").Append(mht ? "image" + images.Count + ".png" : "data:image/png;base64," + Convert.ToBase64String(png)).Append("\"></td>");
                        images.Add(png);
                    }
                    sb.Append("</tr>\n");
                }
                sb.Append("</table>\n<hr>\n");
            }
            sb.Append("</body></html>\n");
            if (!mht) { File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false)); return; }
            const string boundary = "----=_NextPart_Report";
            var m = new StringBuilder("MIME-Version: 1.0\r\nContent-Type: multipart/related; boundary=\"" + boundary + "\"; type=\"text/html\"\r\n\r\n");
            m.Append("--" + boundary + "\r\nContent-Type: text/html; charset=\"utf-8\"\r\nContent-Transfer-Encoding: 8bit\r\nContent-Location: report.html\r\n\r\n");
            m.Append(sb).Append("\r\n");
            for (int i = 0; i < images.Count; i++)
                m.Append("--" + boundary + "\r\nContent-Type: image/png\r\nContent-Transfer-Encoding: base64\r\nContent-Location: image" + i + ".png\r\n\r\n")
                 .Append(Convert.ToBase64String(images[i], Base64FormattingOptions.InsertLineBreaks)).Append("\r\n");
            m.Append("--" + boundary + "--\r\n");
            File.WriteAllText(path, m.ToString(), new UTF8Encoding(false));
        }

        /// <summary>Excel opens an HTML table saved as .xls.</summary>
        public static void Xls(RenderedReport doc, string path) { Html(doc, path, false); }

        public static void Rtf(RenderedReport doc, string path)
        {
            var sb = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Times New Roman;}}\\fs20\n");
            for (int p = 0; p < doc.Pages.Count; p++)
            {
                if (p > 0) sb.Append("\\page\n");
                foreach (var line in Lines(doc.Pages[p]))
                {
                    sb.Append(string.Join("\\tab ", line.Select(it => it.Image == null ? RtfText(it.Text)
                        : "{\\pict\\pngblip\\picw" + it.Image.Width + "\\pich" + it.Image.Height + "\\picwgoal" + (int)(it.Bounds.Width * 14.4f)
                          + "\\pichgoal" + (int)(it.Bounds.Height * 14.4f) + " " + BitConverter.ToString(Png(it.Image)).Replace("-", "") + "}")));
                    sb.Append("\\par\n");
                }
            }
            sb.Append("}");
            File.WriteAllText(path, sb.ToString(), Encoding.ASCII);
        }

        static string RtfText(string s)
        {
            var sb = new StringBuilder();
            foreach (var ch in s)
            {
                if (ch == '\\' || ch == '{' || ch == '}') sb.Append('\\').Append(ch);
                else if (ch == '\n') sb.Append("\\line ");
                else if (ch == '\r') continue;
                else if (ch > 127) sb.Append("\\u").Append((short)ch).Append('?');
                else sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>A workbook of one sheet: a row a line, a text cell an item.</summary>
        public static void Xlsx(RenderedReport doc, string path)
        {
            const string head = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n";
            const string rels = "http://schemas.openxmlformats.org/package/2006/relationships";
            const string docRels = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            const string main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
            var rows = new StringBuilder();
            foreach (var line in doc.Pages.SelectMany(Lines))
            {
                var cells = line.Where(i => i.Text != null).ToList();
                if (cells.Count == 0) continue;
                rows.Append("<row>");
                foreach (var it in cells)
                    rows.Append("<c t=\"inlineStr\"><is><t xml:space=\"preserve\">").Append(System.Security.SecurityElement.Escape(it.Text)).Append("</t></is></c>");
                rows.Append("</row>");
            }
            var files = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = head + "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                    + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                    + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
                    + "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = head + "<Relationships xmlns=\"" + rels + "\"><Relationship Id=\"rId1\" Type=\"" + docRels + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = head + "<workbook xmlns=\"" + main + "\" xmlns:r=\"" + docRels + "\"><sheets><sheet name=\"Report\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = head + "<Relationships xmlns=\"" + rels + "\"><Relationship Id=\"rId1\" Type=\"" + docRels + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = head + "<worksheet xmlns=\"" + main + "\"><sheetData>" + rows + "</sheetData></worksheet>",
            };
            Zip(path, files.ToDictionary(f => f.Key, f => Encoding.UTF8.GetBytes(f.Value)));
        }

        /// <summary>A zip archive of stored (uncompressed) entries.</summary>
        static void Zip(string path, Dictionary<string, byte[]> files)
        {
            using (var fs = File.Create(path))
            using (var w = new BinaryWriter(fs))
            using (var central = new MemoryStream())
            using (var cw = new BinaryWriter(central))
            {
                foreach (var f in files)
                {
                    var name = Encoding.UTF8.GetBytes(f.Key);
                    uint crc = 0xFFFFFFFF;
                    foreach (var b in f.Value)
                    {
                        crc ^= b;
                        for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
                    }
                    crc = ~crc;
                    w.Flush();
                    uint offset = (uint)fs.Position;
                    w.Write(0x04034b50u); w.Write((ushort)20); w.Write((ushort)0x0800); w.Write((ushort)0); w.Write((ushort)0); w.Write((ushort)0x21);
                    w.Write(crc); w.Write(f.Value.Length); w.Write(f.Value.Length); w.Write((ushort)name.Length); w.Write((ushort)0); w.Write(name); w.Write(f.Value);
                    cw.Write(0x02014b50u); cw.Write((ushort)20); cw.Write((ushort)20); cw.Write((ushort)0x0800); cw.Write((ushort)0); cw.Write((ushort)0); cw.Write((ushort)0x21);
                    cw.Write(crc); cw.Write(f.Value.Length); cw.Write(f.Value.Length); cw.Write((ushort)name.Length); cw.Write((ushort)0); cw.Write((ushort)0);
                    cw.Write((ushort)0); cw.Write((ushort)0); cw.Write(0u); cw.Write(offset); cw.Write(name);
                }
                w.Flush();
                uint start = (uint)fs.Position;
                w.Write(central.ToArray());
                w.Write(0x06054b50u); w.Write((ushort)0); w.Write((ushort)0); w.Write((ushort)files.Count); w.Write((ushort)files.Count);
                w.Write((uint)central.Length); w.Write(start); w.Write((ushort)0);
            }
        }

        /// <summary>All pages drawn one under another in one picture.</summary>
        public static void Image(RenderedReport doc, string path, ImageFormat format)
        {
            int w = (int)doc.PageSize.Width, h = (int)doc.PageSize.Height;
            using (var all = new Bitmap(w, h * Math.Max(1, doc.Pages.Count)))
            {
                all.SetResolution(100, 100);
                using (var g = Graphics.FromImage(all))
                {
                    g.Clear(Color.White);
                    for (int i = 0; i < doc.Pages.Count; i++)
                        using (var page = ReportRenderer.DrawPage(doc, doc.Pages[i])) g.DrawImageUnscaled(page, 0, i * h);
                }
                all.Save(path, format);
            }
        }

        /// <summary>A PDF whose pages are the pages drawn with System.Drawing, each a JPEG picture.</summary>
        public static void Pdf(RenderedReport doc, string path)
        {
            int pw = (int)Math.Round(doc.PageSize.Width * 0.72), ph = (int)Math.Round(doc.PageSize.Height * 0.72);
            var offsets = new List<long>();
            using (var fs = File.Create(path))
            {
                void Raw(string s) { var b = Encoding.ASCII.GetBytes(s); fs.Write(b, 0, b.Length); }
                void Obj(string dict, byte[] stream)
                {
                    offsets.Add(fs.Position);
                    Raw(offsets.Count + " 0 obj\n" + dict);
                    if (stream != null) { Raw("\nstream\n"); fs.Write(stream, 0, stream.Length); Raw("\nendstream"); }
                    Raw("\nendobj\n");
                }
                Raw("%PDF-1.4\n");
                Obj("<< /Type /Catalog /Pages 2 0 R >>", null);
                Obj("<< /Type /Pages /Kids [" + string.Join(" ", doc.Pages.Select((p, i) => (3 + i * 3) + " 0 R")) + "] /Count " + doc.Pages.Count + " >>", null);
                for (int i = 0; i < doc.Pages.Count; i++)
                {
                    byte[] jpeg; int w, h;
                    using (var bmp = ReportRenderer.DrawPage(doc, doc.Pages[i]))
                    using (var ms = new MemoryStream()) { bmp.Save(ms, ImageFormat.Jpeg); jpeg = ms.ToArray(); w = bmp.Width; h = bmp.Height; }
                    int n = 3 + i * 3;
                    Obj("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + pw + " " + ph + "] /Resources << /XObject << /Im0 " + (n + 2) + " 0 R >> >> /Contents " + (n + 1) + " 0 R >>", null);
                    var content = Encoding.ASCII.GetBytes("q " + pw + " 0 0 " + ph + " 0 0 cm /Im0 Do Q");
                    Obj("<< /Length " + content.Length + " >>", content);
                    Obj("<< /Type /XObject /Subtype /Image /Width " + w + " /Height " + h + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >>", jpeg);
                }
                long xref = fs.Position;
                Raw("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
                foreach (var o in offsets) Raw(o.ToString("D10") + " 00000 n \n");
                Raw("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            }
        }
    }

    /// <summary>The preview: the rendered pages one under another in a plain modal window, with the commands
    /// Печать (print dialog, then the pages on the printer), Экспорт (a file in the chosen format) and Закрыть.
    /// Each page picture carries the page's text as its accessible description.</summary>
    internal static class ReportPreview
    {
        static readonly (string Filter, Action<RenderedReport, string> Write)[] Formats =
        {
            ("PDF (*.pdf)|*.pdf", ReportExport.Pdf),
            ("XLSX (*.xlsx)|*.xlsx", ReportExport.Xlsx),
            ("XLS (*.xls)|*.xls", ReportExport.Xls),
            ("RTF (*.rtf)|*.rtf", ReportExport.Rtf),
            ("HTML (*.html)|*.html", (d, p) => ReportExport.Html(d, p, false)),
            ("MHT (*.mht)|*.mht", (d, p) => ReportExport.Html(d, p, true)),
            ("Текст (*.txt)|*.txt", (d, p) => ReportExport.Text(d, p, "\t")),
            ("CSV (*.csv)|*.csv", (d, p) => ReportExport.Text(d, p, ",")),
            ("PNG (*.png)|*.png", (d, p) => ReportExport.Image(d, p, ImageFormat.Png)),
            ("JPEG (*.jpg)|*.jpg", (d, p) => ReportExport.Image(d, p, ImageFormat.Jpeg)),
            ("BMP (*.bmp)|*.bmp", (d, p) => ReportExport.Image(d, p, ImageFormat.Bmp)),
        };

        static void Print(Form form, RenderedReport doc)
        {
            int next = 0;
            using (var document = new System.Drawing.Printing.PrintDocument { DocumentName = doc.Title })
            using (var dialog = new PrintDialog { Document = document, UseEXDialog = true })
                try
                {
                    document.DefaultPageSettings.Landscape = doc.PageSize.Width > doc.PageSize.Height;
                    document.BeginPrint += (s, e) => next = 0;
                    document.PrintPage += (s, e) =>
                    {
                        using (var page = ReportRenderer.DrawPage(doc, doc.Pages[next++]))
                            e.Graphics.DrawImage(page, new RectangleF(0, 0, doc.PageSize.Width, doc.PageSize.Height));
                        e.HasMorePages = next < doc.Pages.Count;
                    };
                    if (dialog.ShowDialog(form) == DialogResult.OK) document.Print();
                }
                catch (Exception ex) { MessageBox.Show(form, ex.Message, form.Text); }
        }

        static void Export(Form form, RenderedReport doc)
        {
            using (var dialog = new SaveFileDialog { Title = "Экспорт", FileName = doc.Title, Filter = string.Join("|", Formats.Select(f => f.Filter)) })
                if (dialog.ShowDialog(form) == DialogResult.OK)
                    try { Formats[dialog.FilterIndex - 1].Write(doc, dialog.FileName); }
                    catch (Exception ex) { MessageBox.Show(form, ex.Message, form.Text); }
        }

        public static void Show(XtraReport report)
        {
            var doc = ReportRenderer.Render(report);
            var screen = Screen.PrimaryScreen.WorkingArea;
            using (var form = new Form
            {
                Text = doc.Title, StartPosition = FormStartPosition.CenterScreen,
                Width = Math.Min((int)doc.PageSize.Width + 60, screen.Width), Height = Math.Min((int)doc.PageSize.Height + 80, screen.Height)
            })
            {
                var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
                foreach (var page in doc.Pages)
                    panel.Controls.Add(new PictureBox
                    {
                        Image = ReportRenderer.DrawPage(doc, page), SizeMode = PictureBoxSizeMode.AutoSize,
                        Margin = new Padding(10), AccessibleDescription = ReportExport.PageText(page, "\t")
                    });
                form.Controls.Add(panel);
                var bar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                bar.Items.Add("Печать", null, (s, e) => Print(form, doc));
                bar.Items.Add("Экспорт", null, (s, e) => Export(form, doc));
                bar.Items.Add("Закрыть", null, (s, e) => form.Close());
                form.Controls.Add(bar);
                form.ShowDialog();
                foreach (PictureBox box in panel.Controls) box.Image.Dispose();
            }
        }
    }
}
