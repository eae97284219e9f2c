/*
 * Edits the date-and-time period in which a schedule is in force. StartDate falls back to today
 * when the start editor is empty. EndDate reads as MaxValue when the permanent box is ticked or
 * the end editor is empty. Setting EndDate to MaxValue ticks the box instead of filling the
 * editor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Renvolix.TELRILIX.Monitoring.Controls.Driver.Schedule
{
    /// <summary>The period a schedule is in force: from a date and time, to one or without end (EndDate = DateTime.MaxValue).</summary>
    public class PeriodView : XtraUserControl
    {
        private readonly DateEdit dateFrom = new DateEdit();
        private readonly DateEdit dateTo = new DateEdit();
        private readonly CheckEdit chkPermanent = new CheckEdit { Text = "Бессрочно" };

        public PeriodView()
        {
            foreach (DateEdit edit in new[] { dateFrom, dateTo })
                edit.Properties.EditFormat.FormatString = edit.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            // Ticking the box only disables the end editor. Its old value stays there, but EndDate
            // ignores it.
            chkPermanent.CheckedChanged += (s, e) => dateTo.Enabled = !chkPermanent.Checked;
            Controls.AddRange(new Control[] {
                new LabelControl { Text = "Действует с", Location = new Point(10, 13) }, dateFrom,
                new LabelControl { Text = "по", Location = new Point(10, 41) }, dateTo, chkPermanent });
            dateFrom.SetBounds(100, 10, 150, 20);
            dateTo.SetBounds(100, 38, 150, 20);
            chkPermanent.SetBounds(260, 38, 100, 20);
        }

        /// <summary>The start editor, to mark errors on.</summary>
        public Control From { get { return dateFrom; } }
        /// <summary>The end editor, to mark errors on.</summary>
        public Control To { get { return dateTo; } }

        public DateTime StartDate
        {
            get { return dateFrom.EditValue is DateTime ? (DateTime)dateFrom.EditValue : DateTime.Today; }
            set { dateFrom.EditValue = value; }
        }

        public DateTime EndDate
        {
            // With the box clear and the end editor empty, the result is also MaxValue, the same
            // as a permanent period.
            get { return chkPermanent.Checked ? DateTime.MaxValue : dateTo.EditValue is DateTime ? (DateTime)dateTo.EditValue : DateTime.MaxValue; }
            set
            {
                // Setting MaxValue leaves dateTo as it was, so an earlier end date can still show
                // in the disabled editor.
                chkPermanent.Checked = value == DateTime.MaxValue;
                if (value != DateTime.MaxValue)
                    dateTo.EditValue = value;
            }
        }
    }
}
