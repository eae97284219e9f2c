using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraScheduler.Native;

namespace Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportPlayer.TimeLine
{
    /// <summary>The moments one camera channel has images for, drawn as a track of the time line.</summary>
    public class DateDataChannel
    {
        public string Name { get; set; }
        public Color Color { get; set; }
        public List<DateTime> Dates { get; set; }
    }

    /// <summary>The player's time line: the scale of moments with a track per camera channel under it.</summary>
    public class TimeLine : AbsTimeLine
    {
        private List<DateDataChannel> dataChannels = new List<DateDataChannel>();

        public List<DateDataChannel> DataChannels
        {
            get { return dataChannels; }
            set
            {
                dataChannels = value ?? new List<DateDataChannel>();
                Invalidate();
            }
        }

        /// <summary>From the first moment of the scale to the last.</summary>
        public TimeInterval Interval
        {
            get { return new TimeInterval(Start, End); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int top = ScaleHeight * 2 + Font.Height + 4;
            for (int i = 0; i < dataChannels.Count; i++)
            {
                DateDataChannel channel = dataChannels[i];
                int y = top + i * TrackHeight;
                using (Brush brush = new SolidBrush(channel.Color))
                using (Brush text = new SolidBrush(ForeColor))
                {
                    e.Graphics.DrawString(channel.Name, Font, text, 0, y);
                    if (channel.Dates != null)
                        foreach (DateTime d in channel.Dates)
                            if (d >= Start && d <= End)
                                e.Graphics.FillRectangle(brush, ToX(d) - 1, y + 2, 3, Math.Max(4, TrackHeight - 6));
                }
            }
        }
    }
}
