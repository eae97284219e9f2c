// Stand-in for DevExpress XtraScheduler (date navigator, scheduler storage, Native.TimeInterval) and
// XtraEditors.Calendar, written from the program's calls only: the date navigator is a month calendar drawn on a
// Windows Forms control, selecting a day or a dragged range of days, with a custom-draw event per day cell.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Calendar
{
    /// <summary>The selected range of a date navigator, in the order the user picked it (Start may be after End).</summary>
    public interface IDateNavigatorControllerOwner
    {
        DateTime SelectionStart { get; }
        DateTime SelectionEnd { get; }
    }

    public delegate void CustomDrawDayNumberCellEventHandler(object sender, CustomDrawDayNumberCellEventArgs e);

    /// <summary>One day cell about to be drawn; a handler that draws it sets Handled.</summary>
    public class CustomDrawDayNumberCellEventArgs : EventArgs
    {
        public CustomDrawDayNumberCellEventArgs(GraphicsCache cache, Rectangle bounds, DateTime date, AppearanceObject style)
        { Cache = cache; Bounds = bounds; Date = date; Style = style; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public DateTime Date { get; }
        public AppearanceObject Style { get; }
        public bool Handled { get; set; }
    }
}

namespace DevExpress.XtraScheduler
{
    /// <summary>Holds a scheduler's appointments; the program only creates it.</summary>
    public class SchedulerStorage : Component, ISupportInitialize
    {
        /// <summary>
        /// This stub keeps no appointments or resources, unlike the DevExpress storage, which holds
        /// both collections for the scheduler controls bound to it.
        /// </summary>
        public SchedulerStorage() { }
        public SchedulerStorage(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A month calendar: a click selects a day, a drag selects a range; either raises EditDateModified.</summary>
    public class DateNavigator : Control, IDateNavigatorControllerOwner, ISupportInitialize
    {
        const int TitleHeight = 24;
        DateTime month = DateTime.Today, start = DateTime.Today, end = DateTime.Today;
        DayOfWeek firstDay = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
        bool dragging;

        public DateNavigator()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            month = new DateTime(start.Year, start.Month, 1);
        }

        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public DayOfWeek FirstDayOfWeek { get => firstDay; set { firstDay = value; Invalidate(); } }
        public event CustomDrawDayNumberCellEventHandler CustomDrawDayNumberCell;
        public event EventHandler EditDateModified;

        public void BeginInit() { }
        public void EndInit() { }

        public DateTime SelectionStart => start;
        public DateTime SelectionEnd => end;

        /// <summary>The selected day; setting it selects that one day and shows its month.</summary>
        public DateTime DateTime
        {
            get => start;
            set
            {
                if (start == value.Date && end == value.Date) return;
                start = end = value.Date;
                month = new DateTime(start.Year, start.Month, 1);
                Invalidate();
            }
        }
        public object EditValue { get => DateTime; set { if (value is DateTime d) DateTime = d; } }

        DateTime FirstCellDate
        {
            get
            {
                int shift = ((int)month.DayOfWeek - (int)firstDay + 7) % 7;
                return month.AddDays(-shift);
            }
        }

        /// <summary>
        /// The grid always holds one month of six weeks, stretched to the control's size, whereas
        /// the DevExpress date navigator fits as many months as its size allows.
        /// </summary>
        Size CellSize => new Size(Math.Max(1, Width / 7), Math.Max(1, (Height - TitleHeight * 2) / 6));

        Rectangle CellBounds(int index)
        {
            var c = CellSize;
            return new Rectangle((index % 7) * c.Width, TitleHeight * 2 + (index / 7) * c.Height, c.Width, c.Height);
        }

        DateTime? DateAt(Point p)
        {
            if (p.Y < TitleHeight * 2) return null;
            var c = CellSize;
            int col = Math.Min(6, p.X / c.Width), row = Math.Min(5, (p.Y - TitleHeight * 2) / c.Height);
            return FirstCellDate.AddDays(row * 7 + col);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var culture = CultureInfo.CurrentCulture;
            var center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            using (var title = new SolidBrush(Color.FromArgb(225, 230, 238))) g.FillRectangle(title, 0, 0, Width, TitleHeight);
            g.DrawString("◄", Font, Brushes.Black, new Rectangle(0, 0, TitleHeight, TitleHeight), center);
            g.DrawString("►", Font, Brushes.Black, new Rectangle(Width - TitleHeight, 0, TitleHeight, TitleHeight), center);
            g.DrawString(month.ToString("MMMM yyyy", culture), Font, Brushes.Black, new Rectangle(0, 0, Width, TitleHeight), center);
            var c = CellSize;
            for (int i = 0; i < 7; i++)
            {
                var day = (DayOfWeek)(((int)firstDay + i) % 7);
                g.DrawString(culture.DateTimeFormat.GetShortestDayName(day), Font, Brushes.DimGray, new Rectangle(i * c.Width, TitleHeight, c.Width, TitleHeight), center);
            }
            DateTime lo = start < end ? start : end, hi = start < end ? end : start;
            using (var cache = new GraphicsCache(g))
                for (int i = 0; i < 42; i++)
                {
                    var date = FirstCellDate.AddDays(i);
                    var bounds = CellBounds(i);
                    bool selected = date >= lo && date <= hi;
                    var style = new AppearanceObject { Font = Font, ForeColor = selected ? Color.White : date.Month == month.Month ? ForeColor : Color.Gray };
                    style.TextOptions.HAlignment = HorzAlignment.Center;
                    style.TextOptions.VAlignment = VertAlignment.Center;
                    var args = new CustomDrawDayNumberCellEventArgs(cache, bounds, date, style);
                    CustomDrawDayNumberCell?.Invoke(this, args);
                    if (args.Handled) continue;
                    if (selected) g.FillRectangle(cache.GetSolidBrush(Color.FromArgb(60, 110, 190)), bounds);
                    else if (date == DateTime.Today) g.DrawRectangle(Pens.SteelBlue, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                    cache.DrawString(date.Day.ToString(culture), style.Font, cache.GetSolidBrush(style.ForeColor), bounds, style.TextOptions.GetStringFormat());
                }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            if (e.Y < TitleHeight)
            {
                if (e.X < TitleHeight) { month = month.AddMonths(-1); Invalidate(); }
                else if (e.X > Width - TitleHeight) { month = month.AddMonths(1); Invalidate(); }
                return;
            }
            var date = DateAt(e.Location);
            if (date == null) return;
            start = end = date.Value;
            dragging = true;
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!dragging) return;
            var date = DateAt(e.Location);
            if (date != null && date.Value != end) { end = date.Value; Invalidate(); }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!dragging) return;
            dragging = false;
            if (start.Month != month.Month && start == end) month = new DateTime(start.Year, start.Month, 1);
            Invalidate();
            EditDateModified?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraScheduler.Native
{
    /// <summary>A span of time from Start to End.</summary>
    public class TimeInterval
    {
        public TimeInterval(DateTime start, DateTime end) { Start = start; End = end; }
        public DateTime Start { get; }
        public DateTime End { get; }

        /// <summary>The moments from Start to End, stepMinutes apart, for a time-line track bar.</summary>
        public List<DateTime> CalculateRangeForTrackBar(int stepMinutes)
        {
            var list = new List<DateTime>();
            if (stepMinutes <= 0) return list;
            for (var t = Start; t <= End; t = t.AddMinutes(stepMinutes)) list.Add(t);
            return list;
        }
    }
}
