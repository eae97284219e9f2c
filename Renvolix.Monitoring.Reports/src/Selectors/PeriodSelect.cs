using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Renvolix.Monitoring.Reports.Selectors
{
    /// <summary>
    /// The report period: a ready period to pick (today, yesterday, this week…) and its start and end with time.
    /// </summary>
    public class PeriodSelect : XtraUserControl
    {
        private LabelControl labelPeriod;
        private LabelControl labelFrom;
        private LabelControl labelTo;
        private ComboBoxEdit cmbPeriod;
        private DateEdit dateFrom;
        private DateEdit dateTo;
        /// <summary>
        /// The value passed to SetPeriods; anything other than 1 acts as 0.
        /// </summary>
        private int periods;

        /// <summary>
        /// Raised when the start or the end of the period changes.
        /// </summary>
        public event EventHandler PeriodChanged;

        public PeriodSelect()
        {
            InitializeComponent();
            // The list is filled before the dates are set, so the control starts with the periods
            // up to today.
            SetPeriods(0);
            DateFrom = DateTime.Today;
            // A day runs from midnight to the next midnight. Validate rejects equal ends, so the
            // end must be later than the start.
            DateTo = DateTime.Today.AddDays(1);
        }

        public DateTime DateFrom
        {
            get { return dateFrom.DateTime; }
            set { dateFrom.DateTime = value; }
        }

        public DateTime DateTo
        {
            get { return dateTo.DateTime; }
            set { dateTo.DateTime = value; }
        }

        /// <summary>
        /// 0 offers periods up to today (for what has happened), 1 periods from today on (for what is planned).
        /// </summary>
        public void SetPeriods(int type)
        {
            periods = type;
            // Changing the set of periods clears the list; the dates already chosen stay.
            cmbPeriod.Properties.Items.Clear();
            cmbPeriod.Properties.Items.AddRange(type == 1
                ? new object[] { "Сегодня", "Завтра", "Текущая неделя", "Следующая неделя", "Текущий месяц", "Следующий месяц" }
                : new object[] { "Сегодня", "Вчера", "Текущая неделя", "Прошлая неделя", "Текущий месяц", "Прошлый месяц" });
        }

        /// <summary>
        /// The period must start before it ends; otherwise the user is told so.
        /// </summary>
        public bool Validate()
        {
            if (DateFrom < DateTo) return true;
            XtraMessageBox.Show("Дата начала периода должна быть раньше даты его окончания.", "Отчетный период", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        private void cmbPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cmbPeriod.SelectedIndex;
            if (index < 0) return;
            // Direction of the neighbouring period: forward with 1, back otherwise.
            int shift = periods == 1 ? 1 : -1;
            DateTime today = DateTime.Today;
            // Monday of this week. DayOfWeek counts Sunday as 0, so Sunday goes (0+6)%7=6 days
            // back and Wednesday (3+6)%7=2.
            DateTime week = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
            DateTime month = new DateTime(today.Year, today.Month, 1);
            DateTime from, to;
            switch (index)
            {
                case 1: from = today.AddDays(shift); to = from.AddDays(1); break;
                case 2: from = week; to = week.AddDays(7); break;
                case 3: from = week.AddDays(7 * shift); to = from.AddDays(7); break;
                case 4: from = month; to = month.AddMonths(1); break;
                case 5: from = month.AddMonths(shift); to = from.AddMonths(1); break;
                // Index 0 (today) lands here.
                default: from = today; to = today.AddDays(1); break;
            }
            // Each assignment raises PeriodChanged. Listeners get two events, and between them the
            // new start is paired with the old end.
            DateFrom = from;
            DateTo = to;
        }

        private void date_EditValueChanged(object sender, EventArgs e)
        {
            if (PeriodChanged != null) PeriodChanged(this, e);
        }

        private void InitializeComponent()
        {
            this.labelPeriod = new LabelControl();
            this.labelFrom = new LabelControl();
            this.labelTo = new LabelControl();
            this.cmbPeriod = new ComboBoxEdit();
            this.dateFrom = new DateEdit();
            this.dateTo = new DateEdit();
            this.SuspendLayout();
            this.labelPeriod.Location = new System.Drawing.Point(10, 7);
            this.labelPeriod.Text = "Период:";
            this.labelFrom.Location = new System.Drawing.Point(10, 35);
            this.labelFrom.Text = "с";
            this.labelTo.Location = new System.Drawing.Point(170, 35);
            this.labelTo.Text = "по";
            this.cmbPeriod.Location = new System.Drawing.Point(65, 4);
            this.cmbPeriod.Size = new System.Drawing.Size(180, 20);
            this.cmbPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPeriod.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
            this.cmbPeriod.EditValueChanged += new EventHandler(this.cmbPeriod_SelectedIndexChanged);
            foreach (var date in new[] { this.dateFrom, this.dateTo })
            {
                date.Size = new System.Drawing.Size(135, 20);
                date.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
                date.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
                date.Properties.EditFormat.FormatString = "dd.MM.yyyy HH:mm";
                date.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm";
                date.EditValueChanged += new EventHandler(this.date_EditValueChanged);
            }
            this.dateFrom.Location = new System.Drawing.Point(25, 32);
            this.dateTo.Location = new System.Drawing.Point(190, 32);
            this.Controls.AddRange(new Control[] { this.labelPeriod, this.labelFrom, this.labelTo, this.cmbPeriod, this.dateFrom, this.dateTo });
            this.Name = "PeriodSelect";
            this.Size = new System.Drawing.Size(330, 56);
            this.ResumeLayout(false);
        }
    }
}
