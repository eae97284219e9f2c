/*
 * Edits one point of a base route, where the entry window is given as a number of days and a time
 * of day rather than as a date. A stored value is a UTC DateTime: 1900-01-01 in local time, plus
 * the days and the time, then converted to UTC. SetShift splits such a value for the editors, and
 * GetShift rebuilds it for validation and for Save. The byRoute flag, fixed at construction,
 * decides whether the lookup lists base routes or objects and which Id of the point it reads and
 * writes. The seven weekday boxes run from Monday to Sunday in the same order in every method.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Route
{
    /// <summary>
    /// A point of a base route: the object to visit, the entry window as times of day with a
    /// shift in days from the route's start (kept in UTC on 1900-01-01 plus the shift), what is
    /// controlled there and on which weekdays the point is visited.
    /// </summary>
    public class RoutePointEditBase : ViewControl
    {
        /// <summary>
        /// This field is protected so that a derived editor can reach the lookup.
        /// </summary>
        protected readonly LookUpEdit cmbTarget = new LookUpEdit();
        private readonly SpinEdit txtFromDays = new SpinEdit();
        private readonly TimeEdit txtFromTime = new TimeEdit();
        private readonly SpinEdit txtToDays = new SpinEdit();
        private readonly TimeEdit txtToTime = new TimeEdit();
        private readonly CheckEdit chkOn = new CheckEdit { Text = "Заезд" };
        private readonly CheckEdit chkService = new CheckEdit { Text = "Обслуживание" };
        private readonly CheckEdit chkControlPoint = new CheckEdit { Text = "Контрольная точка" };
        private readonly CheckEdit[] chkDays = new CheckEdit[7];
        /// <summary>
        /// byRoute is set once in the constructor. The constructor, DataBind, ValidateData and Save
        /// all branch on it and must agree.
        /// </summary>
        private readonly bool byRoute;

        /// <summary>
        /// The public constructor is for the object side: the user picks the object.
        /// </summary>
        public RoutePointEditBase() : this(false)
        {
        }

        /// <summary>byRoute: the point is chosen from an object's side, so the route is picked instead of the object.</summary>
        protected RoutePointEditBase(bool byRoute)
        {
            this.byRoute = byRoute;
            if (byRoute)
            {
                // The lookup list is read from the cache once, when the editor is built.
                cmbTarget.Properties.DataSource = Singleton<Cache>.Instance.GetRoutesBase();
                cmbTarget.Properties.DisplayMember = "Code";
            }
            else
            {
                cmbTarget.Properties.DataSource = Singleton<Cache>.Instance.GetObjects();
                cmbTarget.Properties.DisplayMember = "Name";
            }
            cmbTarget.Properties.ValueMember = "Id";
            cmbTarget.Properties.NullText = "< не выбрано >";
            // Day shifts are whole numbers and cannot go above 30.
            txtFromDays.Properties.IsFloatValue = txtToDays.Properties.IsFloatValue = false;
            txtFromDays.Properties.MaxValue = txtToDays.Properties.MaxValue = 30;
            txtFromTime.Properties.EditFormat.FormatString = txtToTime.Properties.EditFormat.FormatString = "HH:mm";
            txtFromTime.Properties.DisplayFormat.FormatString = txtToTime.Properties.DisplayFormat.FormatString = "HH:mm";
            EditorRows.Add(panelContent, byRoute ? "Маршрут" : "Объект", cmbTarget);
            // Each entry row has a day box and a time box side by side, laid out by Pair.
            EditorRows.Add(panelContent, "Заезд с (дней, время)", Pair(txtFromDays, txtFromTime));
            EditorRows.Add(panelContent, "Заезд по (дней, время)", Pair(txtToDays, txtToTime));
            FlowLayoutPanel flags = new FlowLayoutPanel { Height = 24 };
            flags.Controls.AddRange(new Control[] { chkOn, chkService, chkControlPoint });
            chkOn.Width = 100;
            chkService.Width = 130;
            chkControlPoint.Width = 160;
            EditorRows.Add(panelContent, null, flags, 420);
            FlowLayoutPanel days = new FlowLayoutPanel { Height = 24 };
            string[] names = { "Пн", "Вт", "Ср", "Чт", "Пт", "Сб", "Вс" };
            // Index 0 is Monday and index 6 is Sunday. DataBind and Save rely on the same order.
            for (int i = 0; i < 7; i++)
                days.Controls.Add(chkDays[i] = new CheckEdit { Text = names[i], Width = 50 });
            EditorRows.Add(panelContent, null, days, 420);
            StatusEnabled = false;
            Title = "Точка маршрута";
            Size = new Size(450, EditorRows.Height(5));
        }

        /// <summary>
        /// Places the day box at x 0 (width 60) and the time box at x 70 (width 80) inside a panel
        /// 22 high.
        /// </summary>
        private static Control Pair(SpinEdit days, TimeEdit time)
        {
            Panel panel = new Panel { Height = 22 };
            days.SetBounds(0, 0, 60, 20);
            time.SetBounds(70, 0, 80, 20);
            panel.Controls.AddRange(new Control[] { days, time });
            return panel;
        }

        public override void DataBind(Entity item)
        {
            RoutePoint point = (RoutePoint)item;
            // In byRoute mode the lookup shows the point's route. Otherwise it shows the point's
            // object.
            Guid target = byRoute ? point.RouteId : point.ObjectId;
            cmbTarget.EditValue = target == Guid.Empty ? (object)null : target;
            SetShift(point.EntryFrom, txtFromDays, txtFromTime);
            SetShift(point.EntryTo, txtToDays, txtToTime);
            chkOn.Checked = point.On;
            chkService.Checked = point.Service;
            chkControlPoint.Checked = point.ControlPoint;
            // The array order must match chkDays: Monday first, Sunday last.
            bool[] week = { point.Monday, point.Tuesday, point.Wednesday, point.Thursday, point.Friday, point.Saturday, point.Sunday };
            for (int i = 0; i < 7; i++)
                chkDays[i].Checked = week[i];
        }

        /// <summary>
        /// The UTC value is made local first, so the day and time come out as the user entered
        /// them. A negative shift is shown as 0.
        /// </summary>
        private static void SetShift(DateTime utc, SpinEdit days, TimeEdit time)
        {
            int shift;
            DateTime timeOfDay;
            Utils.ConvertDateTimeToTimeAndDayShift(utc.ToLocalTime(), out shift, out timeOfDay);
            days.Value = Math.Max(0, shift);
            time.EditValue = timeOfDay;
        }

        /// <summary>
        /// Rebuilds the stored value from the two editors. For example, 2 days and 08:00 on a
        /// machine at UTC+3 gives 1900-01-03 08:00 local, stored as 1900-01-03 05:00 UTC. An empty
        /// time counts as midnight. The UTC conversion uses the offset the local zone has on that
        /// 1900 date.
        /// </summary>
        private static DateTime GetShift(SpinEdit days, TimeEdit time)
        {
            TimeSpan timeOfDay = time.EditValue is DateTime ? ((DateTime)time.EditValue).TimeOfDay : TimeSpan.Zero;
            return new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Local).AddDays((int)days.Value).Add(timeOfDay).ToUniversalTime();
        }

        public override bool ValidateData()
        {
            if (!(cmbTarget.EditValue is Guid))
            {
                ValidateError(cmbTarget, byRoute ? "Укажите маршрут" : "Укажите объект");
                return false;
            }
            // The start and end are compared as full values, so a day shift can make up for a
            // time. From 0 days 18:00 to 0 days 06:00 is rejected, but to 1 day 06:00 is accepted.
            // Equal values are allowed.
            if (GetShift(txtFromDays, txtFromTime) > GetShift(txtToDays, txtToTime))
            {
                ValidateError(txtToTime, "Окончание заезда раньше его начала");
                return false;
            }
            return base.ValidateData();
        }

        /// <summary>The route's list keeps the edited point itself, so the values go into it.</summary>
        public override bool Save(Entity item)
        {
            // The values are written into CurrentItem, not into the item argument.
            RoutePoint point = (RoutePoint)CurrentItem;
            if (byRoute)
                point.RouteId = (Guid)cmbTarget.EditValue;
            else
                point.ObjectId = (Guid)cmbTarget.EditValue;
            // GetShift is called again here, so the values saved are the same ones ValidateData
            // compared.
            point.EntryFrom = GetShift(txtFromDays, txtFromTime);
            point.EntryTo = GetShift(txtToDays, txtToTime);
            point.On = chkOn.Checked;
            point.Service = chkService.Checked;
            point.ControlPoint = chkControlPoint.Checked;
            // Each weekday is taken from its box by index, Monday at 0 through Sunday at 6.
            point.Monday = chkDays[0].Checked;
            point.Tuesday = chkDays[1].Checked;
            point.Wednesday = chkDays[2].Checked;
            point.Thursday = chkDays[3].Checked;
            point.Friday = chkDays[4].Checked;
            point.Saturday = chkDays[5].Checked;
            point.Sunday = chkDays[6].Checked;
            return true;
        }
    }
}
