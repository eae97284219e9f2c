/*
 * Edits a timetable: a list of times of day kept in order, with a time editor and add and remove
 * buttons below the weekday boxes. Times are held as MyTimeSpan items that compare by minute of
 * the day, so adding a time already listed does nothing. GetTimes reads the list back. SetTimes
 * replaces it in order. HasValid requires at least one time and a covered day.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Renvolix.TELRILIX.Monitoring.Controls.Driver.Schedule
{
    /// <summary>A timetable: the times of day at which the position is taken.</summary>
    public class TimetableView : ScheduleDayView
    {
        /// <summary>A time of the timetable; two are equal when they fall on the same minute of the day.</summary>
        public class MyTimeSpan
        {
            /// <summary>
            /// A full DateTime, of which equality, hashing, sorting and display use only the time
            /// of day.
            /// </summary>
            public DateTime timeSpan;

            public MyTimeSpan(DateTime time)
            {
                timeSpan = time;
            }

            public override bool Equals(object obj)
            {
                MyTimeSpan other = obj as MyTimeSpan;
                // Seconds are cut off: 09:00:10 and 09:00:50 both give minute 540, so they count
                // as equal.
                return other != null && (int)other.timeSpan.TimeOfDay.TotalMinutes == (int)timeSpan.TimeOfDay.TotalMinutes;
            }

            public override int GetHashCode()
            {
                // The hash uses the same minute as Equals, so equal times share a hash.
                return (int)timeSpan.TimeOfDay.TotalMinutes;
            }

            public override string ToString()
            {
                return timeSpan.ToString("HH:mm");
            }
        }

        private readonly ListBox lstTimes = new ListBox();
        private readonly TimeEdit txtTime = new TimeEdit();

        public TimetableView()
        {
            txtTime.Properties.EditFormat.FormatString = txtTime.Properties.DisplayFormat.FormatString = "HH:mm";
            txtTime.EditValue = DateTime.Today.AddHours(9);
            SimpleButton btnAdd = new SimpleButton { Text = "Добавить" };
            SimpleButton btnRemove = new SimpleButton { Text = "Удалить" };
            btnAdd.Click += (s, e) =>
            {
                MyTimeSpan time = new MyTimeSpan(txtTime.Time);
                // Contains uses Equals, so a minute already listed is not added again. Adding goes
                // through SetTimes, so the list stays sorted: adding 12:00 and then 09:00 shows
                // 09:00, 12:00.
                if (!GetTimes().Contains(time))
                    SetTimes(GetTimes().Concat(new[] { time }).ToArray());
            };
            btnRemove.Click += (s, e) =>
            {
                // The times left stay in order, so no new sort is needed.
                if (lstTimes.SelectedItem != null)
                    lstTimes.Items.Remove(lstTimes.SelectedItem);
            };
            txtTime.SetBounds(10, Top0, 80, 20);
            btnAdd.SetBounds(100, Top0, 80, 22);
            btnRemove.SetBounds(190, Top0, 80, 22);
            lstTimes.SetBounds(10, Top0 + 30, 260, 150);
            Controls.AddRange(new Control[] { txtTime, btnAdd, btnRemove, lstTimes });
        }

        public MyTimeSpan[] GetTimes()
        {
            return lstTimes.Items.Cast<MyTimeSpan>().ToArray();
        }

        /// <summary>Shows the times in order of the day; null clears them.</summary>
        public void SetTimes(MyTimeSpan[] times)
        {
            lstTimes.Items.Clear();
            if (times != null)
                lstTimes.Items.AddRange(times.OrderBy(t => t.timeSpan.TimeOfDay).Cast<object>().ToArray());
        }

        /// <summary>Whether the view makes timetable items: some times on some day.</summary>
        public bool HasValid()
        {
            return lstTimes.Items.Count > 0 && AnyDay();
        }
    }
}
