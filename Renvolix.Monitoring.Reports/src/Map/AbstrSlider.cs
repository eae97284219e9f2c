/*
 * Draws a speed scale as four coloured line segments split by three draggable thumbs and lets the
 * mouse move the thumbs. A subclass draws the background bar first, through DrawBar. OnMouseDown
 * picks the thumb under the cursor and OnMouseMove converts the cursor X back to a value. That
 * value is clamped between the thumb's neighbours, so dragging keeps OneValue ≤ TwoValue ≤
 * ThreeValue ≤ Maximum. Each threshold change repaints the control and raises ValueChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Renvolix.Monitoring.Reports.Map
{
    /// <summary>
    /// A scale from 0 to Maximum (km/h) with three thumbs that split it into four coloured ranges: up to OneValue,
    /// to TwoValue, to ThreeValue and above. A dragged thumb stays between its neighbours; a subclass draws the bar
    /// behind them.
    /// </summary>
    public abstract class AbstrSlider : Control
    {
        /// <summary>
        /// The threshold setters store a value as given; the limits from the neighbouring thumbs
        /// are applied only while dragging.
        /// </summary>
        private int oneValue = 20, twoValue = 40, threeValue = 60, maximum = 200;
        private Color oneColor = Color.Red, twoColor = Color.FromArgb(227, 108, 9), threeColor = Color.Green, anotherColor = Color.Black;
        /// <summary>
        /// The index (0–2) of the thumb being dragged, or -1 when no thumb is held.
        /// </summary>
        private int dragged = -1;

        protected AbstrSlider()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public event EventHandler ValueChanged;

        public int OneValue { get { return oneValue; } set { oneValue = value; Changed(); } }
        public int TwoValue { get { return twoValue; } set { twoValue = value; Changed(); } }
        public int ThreeValue { get { return threeValue; } set { threeValue = value; Changed(); } }
        /// <summary>
        /// Kept at 1 or more so that ToX never divides by zero.
        /// </summary>
        public int Maximum { get { return maximum; } set { maximum = Math.Max(1, value); Invalidate(); } }
        public Color OneColor { get { return oneColor; } set { oneColor = value; Invalidate(); } }
        public Color TwoColor { get { return twoColor; } set { twoColor = value; Invalidate(); } }
        public Color ThreeColor { get { return threeColor; } set { threeColor = value; Invalidate(); } }
        public Color AnotherColor { get { return anotherColor; } set { anotherColor = value; Invalidate(); } }
        public bool ShowScale { get; set; }
        public bool ShowIndicate { get; set; }
        public int TrackHeight { get; set; } = 20;
        public int TrackWidth { get; set; } = 7;
        public int WidthLine { get; set; } = 2;

        /// <summary>
        /// Called first in OnPaint, so the segments, the scale and the thumbs are drawn over the
        /// bar.
        /// </summary>
        protected abstract void DrawBar(Graphics graphics);

        private static int Clamp(int value, int min, int max)
        {
            return Math.Max(min, Math.Min(max, value));
        }

        /// <summary>
        /// Runs on every threshold change, including each mouse-move step of a drag, so
        /// ValueChanged can fire many times per drag.
        /// </summary>
        private void Changed()
        {
            Invalidate();
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Maps a value to pixels with integer arithmetic. For example, with Width 200 and
        /// TrackWidth 7: Left0 = 17, Length = 166 and ToX(100) = 17 + 100·166/200 = 100. Length is
        /// kept at least 1 for very narrow controls.
        /// </summary>
        private int Left0 { get { return TrackWidth + 10; } }
        private int Length { get { return Math.Max(1, Width - 2 * Left0); } }
        private int LineY { get { return TrackHeight / 2 + 16; } }
        private int ToX(int value) { return Left0 + value * Length / maximum; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            DrawBar(g);
            int[] bounds = { 0, oneValue, twoValue, threeValue, maximum };
            Color[] colors = { oneColor, twoColor, threeColor, anotherColor };
            // Draws the segments 0–One, One–Two, Two–Three and Three–Maximum, in the four colours
            // in that order.
            for (int i = 0; i < 4; i++)
                using (var pen = new Pen(colors[i], WidthLine))
                    g.DrawLine(pen, ToX(bounds[i]), LineY, ToX(bounds[i + 1]), LineY);
            if (ShowScale)
                for (int v = 0; v <= maximum; v += 20)
                {
                    g.DrawLine(Pens.Gray, ToX(v), LineY + TrackHeight / 2 + 2, ToX(v), LineY + TrackHeight / 2 + 6);
                    g.DrawString(v.ToString(), Font, Brushes.Gray, ToX(v) - 8, LineY + TrackHeight / 2 + 6);
                }
            for (int i = 1; i <= 3; i++)
            {
                var thumb = new Rectangle(ToX(bounds[i]) - TrackWidth / 2, LineY - TrackHeight / 2, TrackWidth, TrackHeight);
                g.FillRectangle(SystemBrushes.Control, thumb);
                g.DrawRectangle(SystemPens.ControlDarkDark, thumb);
                if (ShowIndicate) g.DrawString(bounds[i].ToString(), Font, Brushes.Black, thumb.X - 4, 0);
            }
        }

        /// <summary>
        /// Takes the thumb nearest the click, and only if it lies within TrackWidth pixels;
        /// otherwise no thumb is taken.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int[] values = { oneValue, twoValue, threeValue };
            int best = int.MaxValue;
            for (int i = 0; i < 3; i++)
            {
                int distance = Math.Abs(ToX(values[i]) - e.X);
                // Of thumbs on the same spot the upper one is taken when dragging right, so they can part again.
                if (distance < best || distance == best && e.X > ToX(values[i])) { best = distance; dragged = i; }
            }
            if (best > TrackWidth) dragged = -1;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragged < 0 || e.Button != MouseButtons.Left) return;
            // The inverse of ToX. In the example above, e.X = 100 gives (100−17)·200/166 = 100. A
            // point left of Left0 gives a negative value, which the clamp raises to the lower
            // limit.
            int value = (e.X - Left0) * maximum / Length;
            if (dragged == 0) OneValue = Clamp(value, 0, twoValue);
            else if (dragged == 1) TwoValue = Clamp(value, oneValue, threeValue);
            else ThreeValue = Clamp(value, twoValue, maximum);
        }

        /// <summary>
        /// Releasing any button ends the drag, so later moves change nothing until the next press.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragged = -1;
        }
    }
}
