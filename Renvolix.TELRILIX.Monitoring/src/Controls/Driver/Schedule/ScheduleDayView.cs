using System.Drawing;
using DevExpress.XtraEditors;

namespace Renvolix.TELRILIX.Monitoring.Controls.Driver.Schedule
{
    /// <summary>
    /// The schedule of one tab of ScheduleEdit: CustomDays 0 is the tab shared by the days ticked
    /// in its weekday boxes, 1..7 is one day, Monday..Sunday. The base of TimetableView and
    /// IntervalView.
    /// </summary>
    public class ScheduleDayView : XtraUserControl
    {
        private readonly CheckEdit[] chkDays = new CheckEdit[7];
        private byte customDays;

        public ScheduleDayView()
        {
            string[] names = { "Пн", "Вт", "Ср", "Чт", "Пт", "Сб", "Вс" };
            for (int i = 0; i < 7; i++)
            {
                chkDays[i] = new CheckEdit { Text = names[i], Checked = i < 5, Bounds = new Rectangle(10 + 50 * i, 10, 48, 20) };
                Controls.Add(chkDays[i]);
            }
        }

        public byte CustomDays
        {
            get { return customDays; }
            set
            {
                customDays = value;
                foreach (CheckEdit check in chkDays)
                    check.Visible = value == 0;
            }
        }

        /// <summary>The top of the view's own editors, below the weekday boxes when they show.</summary>
        protected int Top0 { get { return 40; } }

        /// <summary>The days the view covers: the ticked boxes, or its own day.</summary>
        public bool[] GetWeekEnds()
        {
            bool[] week = new bool[7];
            for (int i = 0; i < 7; i++)
                week[i] = customDays == 0 ? chkDays[i].Checked : i == customDays - 1;
            return week;
        }

        public void SetWeekEnds(bool[] week)
        {
            for (int i = 0; i < 7 && week != null && i < week.Length; i++)
                chkDays[i].Checked = week[i];
        }

        protected bool AnyDay()
        {
            foreach (bool day in GetWeekEnds())
                if (day)
                    return true;
            return false;
        }
    }
}
