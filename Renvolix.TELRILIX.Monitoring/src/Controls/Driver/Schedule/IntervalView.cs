/*
 * Edits an interval schedule: a whole-minute interval, and start and end times of day, placed
 * below the weekday boxes of the base view. The defaults are 60 minutes from 09:00 to 18:00. The
 * times are read back as the DateTime values of their editors. HasValid requires a positive
 * interval and at least one covered day.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Renvolix.TELRILIX.Monitoring.Controls.Driver.Schedule
{
    /// <summary>An interval: the position is taken every so many minutes between two times of day; 0 minutes is off.</summary>
    public class IntervalView : ScheduleDayView
    {
        private readonly SpinEdit txtInterval = new SpinEdit();
        private readonly TimeEdit txtFrom = new TimeEdit();
        private readonly TimeEdit txtTo = new TimeEdit();

        public IntervalView()
        {
            txtInterval.Properties.IsFloatValue = false;
            // The maximum of 1440 is the number of minutes in a day. With IsFloatValue off, the
            // value stays whole, so the int cast in GetInterval loses nothing.
            txtInterval.Properties.MaxValue = 1440;
            txtInterval.Value = 60;
            txtFrom.Properties.EditFormat.FormatString = txtTo.Properties.EditFormat.FormatString = "HH:mm";
            txtFrom.Properties.DisplayFormat.FormatString = txtTo.Properties.DisplayFormat.FormatString = "HH:mm";
            // The defaults fall on today's date; only their time of day is used.
            txtFrom.EditValue = DateTime.Today.AddHours(9);
            txtTo.EditValue = DateTime.Today.AddHours(18);
            Controls.AddRange(new Control[] {
                new LabelControl { Text = "Интервал, мин", Location = new Point(10, Top0 + 3) }, txtInterval,
                new LabelControl { Text = "С", Location = new Point(10, Top0 + 31) }, txtFrom,
                new LabelControl { Text = "По", Location = new Point(10, Top0 + 59) }, txtTo });
            // Rows step by 28 pixels from Top0 (40), so the editors sit at 40, 68 and 96, and each
            // label sits 3 pixels lower.
            txtInterval.SetBounds(100, Top0, 80, 20);
            txtFrom.SetBounds(100, Top0 + 28, 80, 20);
            txtTo.SetBounds(100, Top0 + 56, 80, 20);
        }

        /// <summary>The start editor, to mark errors on.</summary>
        public Control From { get { return txtFrom; } }

        public DateTime StartTime
        {
            get { return txtFrom.Time; }
            set { txtFrom.EditValue = value; }
        }

        public DateTime EndTime
        {
            get { return txtTo.Time; }
            set { txtTo.EditValue = value; }
        }

        public int GetInterval()
        {
            return (int)txtInterval.Value;
        }

        public void SetInterval(int minutes)
        {
            txtInterval.Value = minutes;
        }

        /// <summary>Whether the view makes an interval item: an interval on some day.</summary>
        public bool HasValid()
        {
            // An interval of 0 minutes, the off value, or no covered day gives false.
            return GetInterval() > 0 && AnyDay();
        }
    }
}
