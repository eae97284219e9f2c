/*
 * Loads a Schedule into an editor, lets the user reshape it, and writes it back through the cache.
 * SetObject copies the incoming object into _Object, and BindSchedule fills the radio groups, the
 * active check box, the period and the eight day views from it. The schedule-type handler rebuilds
 * the eight views, and the custom-day handler merges them into slot 0 or spreads slot 0 out to
 * slots 1–7. Save checks the inputs, rebuilds the Timetable from whichever slots are in use and
 * passes the schedule to SaveSchedule. Type index 2 pairs with ScheduleType.Interval and
 * TimetableView, and index 1 pairs with ScheduleType.Fractionally and IntervalView.
 */
#region

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

#endregion

namespace Renvolix.TELRILIX.Monitoring.Controls.Driver.Schedule
{
    public partial class ScheduleEdit : ViewControl
    {
        /// <summary>
        /// Working copy that is edited and saved; it is assigned only in SetObject and is cast to
        /// Schedule wherever it is read.
        /// </summary>
        protected object _Object;
        /// <summary>
        /// Slot i sits on tab page i. Page 0 is the shared page used when rdoCustomDay is 0, and
        /// pages 1–7 hold one day each, matching Week[i-1]. Every slot holds a TimetableView, every
        /// slot an IntervalView, or every slot null, depending on the type chosen last.
        /// </summary>
        private readonly Control[] controls = new Control[8];

        public ScheduleEdit()
        {
            InitializeComponent();

            // Sets both radio groups to their first item so that the handlers bound in
            // InitializeComponent can set up the views and visibility.
            rdoCustomDay.SelectedIndex = 0;
            rdoScheduleType.SelectedIndex = 0;

            Title = "Установка режима контроля";

            periodView1.StartDate = DateTime.Now;
            // Default end is the last day of the current month at 23:59. For a 30-day month, the
            // 1st at 23:59 plus one month minus one day gives day 30 at 23:59.
            periodView1.EndDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1, 23, 59, 0).AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// Shallow copy by reflection: every public property that can be both read and written is
        /// assigned from `from` to `to`. If the runtime types differ, nothing is copied.
        /// </summary>
        public static void Copy(object to, object from)
        {
            if (from.GetType() == to.GetType())
            {
                var fromProp = from.GetType().GetProperties();
                foreach (var property in fromProp)
                {
                    if (property.CanRead && property.CanWrite)
                        property.SetValue(to, property.GetValue(from, null), null);
                }
            }
        }

        /// <summary>
        /// A null obj leaves _Object as it was, and the form is still rebound from it and the
        /// params are still applied.
        /// </summary>
        public virtual void SetObject(object obj, params object[] param)
        {
            if (obj != null)
            {
                // Cloneable objects are cloned, so edits do not touch the caller's instance until
                // Save stores the copy.
                if (obj is ICloneable)
                {
                    _Object = ((ICloneable) obj).Clone();
                }
                else if (obj is System.Data.DataTable || obj is System.Collections.ICollection)
                {
                    _Object = obj;
                }
                else
                {
                    // Other types need a public parameterless constructor, and their property
                    // values are then copied across as references.
                    _Object = Activator.CreateInstance(obj.GetType());
                    Copy(_Object, obj);
                }
            }

            DataBind();

            SetParams(param);
        }

        /// <summary>
        /// Does nothing unless both the schedule and its Timetable are non-null, so a schedule with
        /// no items keeps the constructor defaults.
        /// </summary>
        private void BindSchedule(Renvolix.Monitoring.Core.b2b.Schedule _schedule)
        {
            if (_schedule != null && _schedule.Timetable != null)
            {
                // Type is set before rdoCustomDay because the custom-day handler reads the views
                // that the type handler builds for the current type.
                rdoScheduleType.SelectedIndex = _schedule.Type == ScheduleType.Interval ? 2 : 1;
                rdoCustomDay.SelectedIndex = _schedule.IsCustom ? 1 : 0;

                // Any status other than Enabled or Disabled shows as indeterminate, and Save
                // refuses that state.
                if (_schedule.Status == ScheduleStatus.Enabled)
                    chkActive.Checked = true;
                else if (_schedule.Status == ScheduleStatus.Disabled)
                    chkActive.Checked = false;
                else
                    chkActive.CheckState = CheckState.Indeterminate;

                // Start dates in 2002 or earlier keep the default start of now.
                if (_schedule.StartDate.Year > 2002)
                    periodView1.StartDate = _schedule.StartDate;

                // DateTime.MaxValue marks a permanent schedule, and Save reads it back the same
                // way.
                periodView1.EndDate = _schedule.IsPermanent ? DateTime.MaxValue : _schedule.EndDate;

                if (_schedule.Type == ScheduleType.Interval)
                {
                    bool[] weeks = new bool[7];
                    // times[0] collects every item's start time for the shared view, and times[i]
                    // collects only the items whose Week[i-1] is set. For example, item A at 08:00
                    // on days 1–2 and item B at 12:00 on day 1 give times[0]={08:00,12:00},
                    // times[1]={08:00,12:00} and times[2]={08:00}.
                    List<TimetableView.MyTimeSpan>[] times = new List<TimetableView.MyTimeSpan>[8];

                    times[0] = new List<TimetableView.MyTimeSpan>();

                    foreach (var item in _schedule.Timetable)
                    {
                        times[0].Add(new TimetableView.MyTimeSpan(item.StartTime));

                        for (int i = 1; i < 8; i++)
                        {
                            if (item.Week[i- 1])
                            {
                                weeks[i- 1] = true;

                                if (times[i] == null)
                                    times[i] = new List<TimetableView.MyTimeSpan>();

                                times[i].Add(new TimetableView.MyTimeSpan(item.StartTime));
                            }
                        }
                    }

                    // Interval customs
                    if (_schedule.IsCustom)
                    {
                        // Days that no item covers keep a null list and their views are not
                        // touched.
                        for (int e = 1; e < 8; e++)
                        {
                            if (weeks[e- 1])
                                ((TimetableView) controls[e]).SetTimes(times[e].ToArray());
                        }
                    }
                    else
                    {
                        // In shared mode one view holds all start times, and the week mask records
                        // which days any item covers.
                        TimetableView delControl = (TimetableView) controls[0];
                        delControl.SetTimes(times[0].ToArray());
                        delControl.SetWeekEnds(weeks);
                    }
                }
                else if (_schedule.Type == ScheduleType.Fractionally)
                {
                    // For each day the last item covering it wins, and slot 0 takes the values of
                    // the last covering item of any day. If no item covers a day, slot 0 stays at
                    // frequency 0 with default DateTime values.
                    bool[] weeks = new bool[7];
                    int[] frequency = new int[8];
                    DateTime[] timeStart = new DateTime[8];
                    DateTime[] timeEnd = new DateTime[8];

                    foreach (var item in _schedule.Timetable)
                    {
                        for (int i = 1; i < 8; i++)
                        {
                            if (item.Week[i- 1])
                            {
                                weeks[i- 1] = true;
                                frequency[0] = item.Frequency;
                                frequency[i] = item.Frequency;
                                timeStart[0] = item.StartTime;
                                timeStart[i] = item.StartTime;
                                timeEnd[0] = item.EndTime;
                                timeEnd[i] = item.EndTime;
                            }
                        }
                    }

                    if (_schedule.IsCustom)
                    {
                        for (int i = 1; i < 8; i++)
                        {
                            IntervalView iView = (IntervalView) controls[i];
                            // Uncovered days in custom mode are reset to interval 0 and a
                            // 09:00–18:00 window today.
                            if (weeks[i- 1] == false)
                            {
                                iView.SetInterval(0);
                                iView.StartTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 9, 0, 0);
                                iView.EndTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 18, 0, 0);
                            }
                            else
                            {
                                iView.SetInterval(frequency[i]);
                                iView.StartTime = timeStart[i];
                                iView.EndTime = timeEnd[i];
                            }
                        }
                    }
                    else
                    {
                        IntervalView iView = (IntervalView) controls[0];
                        iView.SetInterval(frequency[0]);
                        iView.SetWeekEnds(weeks);
                        iView.StartTime = timeStart[0];
                        iView.EndTime = timeEnd[0];
                    }
                }


            }
        }

        /// <summary>
        /// Casts _Object to Schedule and binds it. BindSchedule ignores null.
        /// </summary>
        public void DataBind()
        {
            BindSchedule((Renvolix.Monitoring.Core.b2b.Schedule)_Object);
        }

        /// <summary>
        /// Only the first parameter is used, and it becomes the name label's text.
        /// </summary>
        public void SetParams(object[] param)
        {
            if (param.Length!= 0)
                lblGroupName.Text = param[0].ToString();

        }

        /// <summary>
        /// Rebuilds all eight views each time the type changes, so anything typed into the old
        /// views is dropped.
        /// </summary>
        private void rdoScheduleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The active check box is shown only for a schedule that already has a positive Id.
            panel1.Visible = _Object != null && ((Renvolix.Monitoring.Core.b2b.Schedule) _Object).Id > 0;

            if (rdoScheduleType.SelectedIndex == 2)
                chkActive.Text = "Расписание активно";
            else
                chkActive.Text = "Интервал активен";

            for (byte i = 0; i < 8; i++)
            {
                if (rdoScheduleType.SelectedIndex == 2)
                {
                    controls[i] = new TimetableView { CustomDays = i };
                }
                else if (rdoScheduleType.SelectedIndex == 1)
                {
                    controls[i] = new IntervalView { CustomDays = i };
                }
                else
                    controls[i] = null;

                if (controls[i] != null)
                    controls[i].Dock = DockStyle.Fill;

                // Each page is cleared before the new view is added, so a page never holds views
                // of two types.
                xtraTabControl1.TabPages[i].Controls.Clear();
                xtraTabControl1.TabPages[i].Controls.Add(controls[i]);
            }

            // Index 0 hides both the control-mode group and the period, and Save skips all checks
            // in that case.
            bool visible = rdoScheduleType.SelectedIndex > 0;

            periodView1.Visible = visible;
            groupControl1.Visible = visible;
        }

        /// <summary>
        /// Index 0 merges the day views into slot 0, and index 1 spreads slot 0 out to the day
        /// views. Both paths assume the slots already hold views of the current type.
        /// </summary>
        private void rdoCustomDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hides the tab headers and shows only the shared page.
            if (rdoCustomDay.SelectedIndex == 0)
            {
                xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
                xtraTabPage8.PageVisible = true;
                xtraTabControl1.SelectedTabPage = xtraTabPage8;


                if (rdoScheduleType.SelectedIndex == 2)
                {

                    // The merged times are the union of every day's times, with duplicates dropped
                    // by IndexOf, which compares with Equals. A day is flagged in the mask if it
                    // has at least one time.
                    List<TimetableView.MyTimeSpan> times = new List<TimetableView.MyTimeSpan>();
                    bool[] weeks = new bool[7];

                    for (int i = 1; i < 8; i++)
                    {
                        TimetableView tv = (TimetableView)controls[i];
                        TimetableView.MyTimeSpan[] x = tv.GetTimes();
                        if (x.Length > 0)
                        {
                            foreach (var item in x)
                                if (times.IndexOf(item) == -1)
                                    times.Add(item);
                            weeks[i - 1] = true;
                        }
                    }

                    TimetableView iView = (TimetableView)controls[0];
                    iView.SetTimes(times.ToArray());
                    iView.SetWeekEnds(weeks);
                }
                else if (rdoScheduleType.SelectedIndex == 1)
                {
                    bool[] weeks = new bool[7];
                    // The merged interval is the smallest non-zero day interval, capped at 60. Day
                    // intervals of 30 and 90 give 30, while 90 alone gives 60. Start and end times
                    // are not merged here.
                    int frequency = 60;

                    for (int i = 1; i < 8; i++)
                    {
                        IntervalView iv = (IntervalView)controls[i];
                        if (iv.GetInterval() != 0)
                        {
                            weeks[i - 1] = true;
                            if (iv.GetInterval() < frequency)
                                frequency = iv.GetInterval();
                        }
                    }

                    IntervalView iView = (IntervalView)controls[0];
                    iView.SetInterval(frequency);
                    iView.SetWeekEnds(weeks);
                }
            }
            else
            {
                // Shows the day tabs, selects the first day page and hides the shared page.
                xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                xtraTabPage8.PageVisible = false;

                if (rdoScheduleType.SelectedIndex == 2)
                {

                    // Days flagged in the shared mask get the shared times, and the others get
                    // null.
                    TimetableView iView = (TimetableView)controls[0];
                    bool[] weeks = iView.GetWeekEnds();
                    TimetableView.MyTimeSpan[] times = iView.GetTimes();
                    for (int i = 1; i < 8; i++)
                    {
                        TimetableView iv = controls[i] as TimetableView;
                        if (iv != null)
                            iv.SetTimes(weeks[i - 1] ? times : null);
                    }
                }
                else if (rdoScheduleType.SelectedIndex == 1)
                {
                    // Flagged days get the shared interval and unflagged days get 0. Every day
                    // takes the shared start and end times.
                    IntervalView iView = (IntervalView)controls[0];
                    bool[] weeks = iView.GetWeekEnds();
                    int iterval = iView.GetInterval();
                    for (int i = 1; i < 8; i++)
                    {
                        IntervalView iv = (IntervalView)controls[i];
                        iv.SetInterval(weeks[i - 1] ? iterval : 0);
                        iv.StartTime = iView.StartTime;
                        iv.EndTime = iView.EndTime;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true whenever the base handler returns false, and false otherwise. The rights
        /// message is shown only when the save error text contains "Insufficient rights" at an
        /// index above zero.
        /// </summary>
        protected override bool OnErrorSave(ErrorSaveEventArgs ex)
        {

            if (!base.OnErrorSave(ex))
            {
                if (ex.Message.IndexOf("Insufficient rights") > 0)
                    ValidateError(null, "Нет прав на изменение расписания");
                return true;
            }
            return false;
        }

        /// <summary>
        /// The Entity argument is not read, and the target is always _Object. Fields assigned
        /// before a later check fails stay changed on _Object even when false is returned.
        /// </summary>
        public override bool Save(Entity nil)
        {
            Renvolix.Monitoring.Core.b2b.Schedule _schedule = (Renvolix.Monitoring.Core.b2b.Schedule)_Object;



            // The three checks apply only when a type other than "not set" is chosen: the end must
            // not precede the start, the start must not precede today, and the active state must
            // be definite.
            if (rdoScheduleType.SelectedIndex > 0)
            {

                if (periodView1.StartDate > periodView1.EndDate)
                {
                    ValidateError(periodView1.To, "Дата окончания должна быть больше даты начала.");
                    return false;
                }

                if (periodView1.StartDate < DateTime.Today)
                {
                    ValidateError(periodView1.From, "Дата начала не может быть меньше текушей даты.");
                    return false;
                }

                if (chkActive.CheckState == CheckState.Indeterminate)
                {
                    ValidateError(periodView1.From, "Расписание должно быть включено или выключено.");
                    return false;
                }

                _schedule.Type = rdoScheduleType.SelectedIndex == 1 ? ScheduleType.Fractionally : ScheduleType.Interval;
                _schedule.StartDate = periodView1.StartDate;
                // For a permanent schedule EndDate is left at whatever value it held.
                _schedule.IsPermanent = (periodView1.EndDate == DateTime.MaxValue);

                if (!_schedule.IsPermanent)
                    _schedule.EndDate = periodView1.EndDate;

                _schedule.IsCustom = rdoCustomDay.SelectedIndex == 1;
                _schedule.Status = chkActive.Checked ? ScheduleStatus.Enabled : ScheduleStatus.Disabled;

                if (_schedule.Type == ScheduleType.Interval)
                {
                    List<ScheduleItem> Timetable = new List<ScheduleItem>();

                    // Shared mode reads only slot 0, and custom mode reads slots 1–7. Views whose
                    // HasValid is false add nothing.
                    for (int i = rdoCustomDay.SelectedIndex == 0 ? 0 : 1; i < (rdoCustomDay.SelectedIndex == 0 ? 1 : 8); i++)
                    {
                        TimetableView tv = (TimetableView)controls[i];

                        if (tv.HasValid())
                        {
                            TimetableView.MyTimeSpan[] times = tv.GetTimes();
                            for (int j = 0; j < times.Length; j++)
                            {
                                // Interval items are single moments: StartTime and EndTime both
                                // take the same time span. Each time is paired with its view's
                                // whole week mask.
                                ScheduleItem item = new ScheduleItem();
                                item.StartTime = times[j].timeSpan;
                                item.EndTime = times[j].timeSpan;
                                item.Week = tv.GetWeekEnds();

                                Timetable.Add(item);
                            }
                        }
                    }

                    _schedule.Timetable = Timetable.ToArray();
                }
                else if (_schedule.Type == ScheduleType.Fractionally)
                {
                    List<ScheduleItem> Items = new List<ScheduleItem>();

                    for (int i = rdoCustomDay.SelectedIndex == 0 ? 0 : 1; i < (rdoCustomDay.SelectedIndex == 0 ? 1 : 8); i++)
                    {
                        IntervalView tv = (IntervalView)controls[i];

                        if (tv.HasValid())
                        {
                            ScheduleItem item = new ScheduleItem();

                            item.StartTime = tv.StartTime;
                            item.EndTime = tv.EndTime;

                            // One item is made per valid view, and a window whose start is not
                            // strictly before its end stops the save.
                            if (item.StartTime >= item.EndTime)
                            {
                                ValidateError(tv.From, "Время начала интервала не может быть больше времени окончания.");
                                return false;
                            }

                            item.Frequency = tv.GetInterval();
                            item.Week = tv.GetWeekEnds();

                            Items.Add(item);
                        }
                    }

                    _schedule.Timetable = Items.ToArray();
                }

            }
            else
                _schedule.Timetable = null;


            // An empty list is stored as null, so the checks below treat "no items" and "none
            // built" alike.
            if (_schedule.Timetable != null && _schedule.Timetable.Length == 0)
                _schedule.Timetable = null;


            // "Not set" saves straight away with a null Timetable and leaves Type and Status as
            // they were.
            if (rdoScheduleType.SelectedIndex == 0)
            {
                Singleton<Cache>.Instance.SaveSchedule(_schedule);
                return true;
            }


            // A chosen type with no items is refused with a message and returns false without
            // saving.
            if (_schedule.Type == ScheduleType.Interval && _schedule.Timetable == null) 
                MessageBox.Show("Пожалуйста, укажите время определения местоположения по расписанию", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Error);

            else if (_schedule.Type == ScheduleType.Fractionally && _schedule.Timetable == null) 
                MessageBox.Show("Пожалуйста, укажите интервал определения местоположения", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Error);

            else
            {
                Singleton<Cache>.Instance.SaveSchedule(_schedule);
                return true;
            }

            return false;
        }
    }
}
