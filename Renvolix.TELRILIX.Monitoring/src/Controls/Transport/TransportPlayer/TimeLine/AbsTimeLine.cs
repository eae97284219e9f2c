using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportPlayer.TimeLine
{
    /// <summary>
    /// A time scale over a list of moments (Dates, Maximum of them): each moment sits at its time
    /// between the first and the last, the current one (Value, Date) is marked, and a click picks
    /// the moment nearest to the pointer and reports it (ValueMouseClick).
    /// </summary>
    public class AbsTimeLine : Control
    {
        public delegate void ValueChangedDelegate(object sender, int value, DateTime currentDate);

        public event ValueChangedDelegate ValueMouseClick;

        private List<DateTime> dates = new List<DateTime>();
        private DateTime date;

        public AbsTimeLine()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.FromArgb(45, 45, 48);
            ForeColor = Color.Gainsboro;
        }

        /// <summary>The colour of the current moment's mark.</summary>
        public Color Color { get; set; } = Color.SteelBlue;
        /// <summary>The height of the scale's ticks.</summary>
        public int ScaleHeight { get; set; } = 5;
        /// <summary>The height of one track under the scale.</summary>
        public int TrackHeight { get; set; } = 30;
        /// <summary>The width of the current moment's mark (at least 1).</summary>
        public int WidthLine { get; set; }
        public int Maximum { get; set; }

        /// <summary>The moments of the scale, in time order.</summary>
        public List<DateTime> Dates
        {
            get { return dates; }
            set
            {
                dates = value ?? new List<DateTime>();
                dates.Sort();
                Invalidate();
            }
        }

        /// <summary>The index of the current moment in Dates (-1 when there are none).</summary>
        public int Value { get; private set; } = -1;

        /// <summary>The current moment; setting it makes the latest moment not after it current.</summary>
        public DateTime Date
        {
            get { return date; }
            set
            {
                date = value;
                Value = dates.Count == 0 ? -1 : Math.Max(0, dates.FindLastIndex(d => d <= value));
                Invalidate();
            }
        }

        protected DateTime Start { get { return dates.Count == 0 ? date : dates[0]; } }
        protected DateTime End { get { return dates.Count == 0 ? date : dates[dates.Count - 1]; } }

        /// <summary>The x of a moment on the scale.</summary>
        protected int ToX(DateTime moment)
        {
            double span = (End - Start).TotalSeconds;
            int width = Math.Max(1, ClientSize.Width - 20);
            return 10 + (span <= 0 ? 0 : (int)(width * (moment - Start).TotalSeconds / span));
        }

        /// <summary>The index of the moment nearest to an x (-1 when there are none).</summary>
        public int IndexAt(int x)
        {
            int best = -1;
            for (int i = 0; i < dates.Count; i++)
                if (best < 0 || Math.Abs(ToX(dates[i]) - x) < Math.Abs(ToX(dates[best]) - x))
                    best = i;
            return best;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int index = IndexAt(e.X);
            if (index < 0)
                return;
            Date = dates[index];
            if (ValueMouseClick != null)
                ValueMouseClick(this, index, dates[index]);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (dates.Count == 0)
                return;
            using (Pen pen = new Pen(ForeColor))
            using (Brush brush = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawLine(pen, 10, ScaleHeight, ClientSize.Width - 10, ScaleHeight);
                // A tick per moment; a label where there is room for it.
                int lastLabel = -1000;
                foreach (DateTime d in dates)
                {
                    int x = ToX(d);
                    e.Graphics.DrawLine(pen, x, 0, x, ScaleHeight * 2);
                    if (x - lastLabel > 50)
                    {
                        e.Graphics.DrawString(d.ToString("HH:mm"), Font, brush, x - 15, ScaleHeight * 2);
                        lastLabel = x;
                    }
                }
            }
            using (Pen mark = new Pen(Color, Math.Max(1, WidthLine)))
            {
                int x = ToX(Value >= 0 ? dates[Value] : date);
                e.Graphics.DrawLine(mark, x, 0, x, ClientSize.Height);
            }
        }
    }
}
