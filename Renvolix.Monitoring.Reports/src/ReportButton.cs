/*
 * Draws a report tile by hand: a border, a highlight while the cursor is over it, an optional
 * 48×48 icon and two lines of text. The name is drawn in bold and the fullName is drawn grey below
 * it. Setting Image, or the cursor entering or leaving, calls Invalidate so the tile is repainted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Image = System.Drawing.Image;

namespace Renvolix.Monitoring.Reports
{
    /// <summary>
    /// A report's tile in the reports panel: its icon, its name in bold and its description below; a click opens
    /// the report.
    /// </summary>
    public class ReportButton : Control
    {
        private readonly string fullName;
        private Image image;
        /// <summary>
        /// Set by OnMouseEnter and cleared by OnMouseLeave; while true, OnPaint fills the
        /// background with the highlight colour.
        /// </summary>
        private bool hover;

        public ReportButton(string name, string fullName)
        {
            this.Text = name;
            this.fullName = fullName;
            this.Size = new Size(260, 64);
            this.Margin = new Padding(6);
            this.Cursor = Cursors.Hand;
            this.BackColor = Color.White;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            if (hover) g.FillRectangle(SystemBrushes.GradientInactiveCaption, ClientRectangle);
            g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            // The text starts at x = 8, or at x = 64 when there is an icon. The icon is centred
            // vertically; at the default height of 64 its top is at (64−48)/2 = 8.
            int left = 8;
            if (image != null)
            {
                g.DrawImage(image, new Rectangle(8, (Height - 48) / 2, 48, 48));
                left = 64;
            }
            // The bold font is derived from the control's Font and disposed once both strings are
            // drawn.
            using (var bold = new Font(Font, FontStyle.Bold))
            {
                g.DrawString(Text, bold, SystemBrushes.ControlText, new RectangleF(left, 6, Width - left - 6, 18));
                g.DrawString(fullName, Font, SystemBrushes.GrayText, new RectangleF(left, 24, Width - left - 6, Height - 28));
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            hover = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hover = false;
            Invalidate();
        }
    }
}
