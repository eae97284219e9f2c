/*
 * Edits one category event as a row of editors and converts it to and from a CategoryEvent through
 * Value. DateTimeView picks which parameter editors the row uses and where LayoutEditors places
 * them, and UpdateEditors then sets their visibility and their locks. The Value setter fills the
 * editors from an event, or from the configured defaults when given null. The getter builds a new
 * CategoryEvent on every read and packs the editors back into it. Bounds for the single parameter
 * are applied only when Value is assigned, so MinParamValue, MaxParamValue and DefaultParamValue
 * must be set before that.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Category
{
    /// <summary>
    /// One event-setting row of CategoryEdit: whether the category raises the event, its
    /// parameter, its importance, and whether it shows in the alarm window, in the route's event
    /// line and is mailed. Value is null when the event is off.
    /// The parameter is one number (oneSpin); two numbers of 16 bits each packed into the
    /// parameter (twoSpin, e.g. the service interval and the warning ahead of it); or a daily
    /// period of two times, in minutes, packed the same way (twoDateTime).
    /// </summary>
    public class CategoryEventControl : XtraUserControl
    {
        private readonly CheckEdit chkOn = new CheckEdit();
        private readonly SpinEdit spinEditMin = new SpinEdit();
        private readonly SpinEdit spinEditMax = new SpinEdit();
        private readonly TimeEdit timeFrom = new TimeEdit();
        private readonly TimeEdit timeTo = new TimeEdit();
        private readonly ImageComboBoxEdit cmbImportance = new ImageComboBoxEdit();
        private readonly CheckEdit chkWindow = new CheckEdit();
        private readonly CheckEdit chkLine = new CheckEdit();
        private readonly CheckEdit chkSMS = new CheckEdit();
        private readonly ToolTip toolTip = new ToolTip();
        /// <summary>
        /// Chooses the branch in both halves of Value, so it must be set before Value is assigned
        /// and left unchanged until the event is read back.
        /// </summary>
        private Renvolix.Monitoring.Core.Type dateTimeView;
        private bool editMode;
        /// <summary>
        /// Never null, because the setter turns null into the empty string; its length alone
        /// decides between an integer parameter and a fractional one.
        /// </summary>
        private string textPattern = string.Empty;

        public CategoryEventControl()
        {
            // Both spins start as whole numbers; only spinEditMin can later be switched to
            // fractions by spinEditTextPattern.
            spinEditMin.Properties.IsFloatValue = spinEditMax.Properties.IsFloatValue = false;
            foreach (TimeEdit time in new[] { timeFrom, timeTo })
                time.Properties.EditFormat.FormatString = time.Properties.DisplayFormat.FormatString = "HH:mm";
            cmbImportance.Properties.Items.AddRange(Utils.GetImportance());
            cmbImportance.EditValue = CategortyImportance.Normal;
            toolTip.SetToolTip(chkWindow, "Показывать в окне событий");
            toolTip.SetToolTip(chkLine, "Показывать в ленте событий маршрута");
            toolTip.SetToolTip(chkSMS, "Отправлять на E-mail");
            // Turning the event on or off unlocks or locks the rest of the row at once.
            chkOn.CheckedChanged += (s, e) => UpdateEditors();
            // Also fires when the host changes the check's ReadOnly, so the other editors follow
            // that lock too.
            chkOn.Properties.PropertiesChanged += (s, e) => UpdateEditors();
            // The check comes last, so when the host locks or unlocks the editors one by one, the
            // row's other editors end as the check decides.
            Controls.AddRange(new Control[] { spinEditMin, spinEditMax, timeFrom, timeTo, cmbImportance, chkWindow, chkLine, chkSMS, chkOn });
            Size = new Size(298, 26);
            // Set last, after every editor is configured, because its setter lays out the editors
            // and runs UpdateEditors.
            DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
        }

        /// <summary>
        /// Id of the event last given to Value, or null for none or a new one; the getter copies it
        /// back so an edited event keeps its identity.
        /// </summary>
        [Browsable(false)]
        public Guid? BindedId { get; private set; }

        /// <summary>
        /// Stored as the check's tooltip, so the name shows on hover and needs no field of its own.
        /// </summary>
        public string EventName
        {
            get { return toolTip.GetToolTip(chkOn); }
            set { toolTip.SetToolTip(chkOn, value); }
        }

        public Renvolix.Monitoring.Core.Type DateTimeView
        {
            get { return dateTimeView; }
            set { dateTimeView = value; LayoutEditors(); }
        }

        private bool paramVisible = true;
        public bool ParamVisible { get { return paramVisible; } set { paramVisible = value; UpdateEditors(); } }
        public bool ChkLineVisible { get { return chkLine.Visible; } set { chkLine.Visible = value; } }
        public bool CheckSMSVisible { get { return chkSMS.Visible; } set { chkSMS.Visible = value; } }

        /// <summary>Bounds and default of the single parameter (oneSpin).</summary>
        public decimal MinParamValue { get; set; }
        public decimal MaxParamValue { get; set; }
        public decimal DefaultParamValue { get; set; }

        /// <summary>Bounds and defaults of the two numbers of twoSpin.</summary>
        public decimal spinEditMinMinParamValue { get { return spinEditMin.Properties.MinValue; } set { spinEditMin.Properties.MinValue = value; } }
        public decimal spinEditMinMaxParamValue { get { return spinEditMin.Properties.MaxValue; } set { spinEditMin.Properties.MaxValue = value; } }
        public decimal spinEditMinValue { get; set; }
        public decimal spinEditMaxMinParamValue { get { return spinEditMax.Properties.MinValue; } set { spinEditMax.Properties.MinValue = value; } }
        public decimal spinEditMaxMaxParamValue { get { return spinEditMax.Properties.MaxValue; } set { spinEditMax.Properties.MaxValue = value; } }
        public decimal spinEditMaxValue { get; set; }

        /// <summary>A number format (e.g. "n3"): the parameter is then a fraction, kept in CategoryEventParamDouble.</summary>
        public string spinEditTextPattern
        {
            get { return textPattern; }
            set
            {
                textPattern = value ?? string.Empty;
                spinEditMin.Properties.IsFloatValue = textPattern.Length > 0;
                spinEditMin.Properties.DisplayFormat.FormatType = spinEditMin.Properties.EditFormat.FormatType = textPattern.Length > 0 ? DevExpress.Utils.FormatType.Numeric : DevExpress.Utils.FormatType.None;
                spinEditMin.Properties.DisplayFormat.FormatString = spinEditMin.Properties.EditFormat.FormatString = textPattern;
            }
        }

        public bool EditMode
        {
            get { return editMode; }
            set
            {
                editMode = value;
                chkOn.Properties.ReadOnly = !value;
                UpdateEditors();
            }
        }

        /// <summary>The event as the row shows it, or null when the event is off.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CategoryEvent Value
        {
            get
            {
                // An unchecked row yields no event, whatever its other editors hold.
                if (!chkOn.Checked)
                    return null;
                CategoryEvent item = new CategoryEvent();
                if (BindedId.HasValue)
                    item.Id = BindedId.Value;
                // Falls back to Normal when the combo holds no importance, for example when its
                // EditValue is null.
                item.Importance = cmbImportance.EditValue is CategortyImportance ? (CategortyImportance)cmbImportance.EditValue : CategortyImportance.Normal;
                item.ShowInWindowState = chkWindow.Checked;
                item.ShowInRouteEvent = chkLine.Checked;
                item.SendToEmail = chkSMS.Checked;
                // twoSpin puts the first number in the high 16 bits and the second in the low 16,
                // so 30 and 5 give 30 × 65536 + 5 = 1966085. twoDateTime does the same with
                // minutes since midnight, so 08:00 to 17:30 gives 480 × 65536 + 1050 = 31458330.
                // Otherwise a non-empty text pattern stores the number as a double in
                // CategoryEventParamDouble, and an empty one stores it as an integer.
                if (dateTimeView == Renvolix.Monitoring.Core.Type.twoSpin)
                    item.CategoryEventParam = ((int)spinEditMin.Value << 16) | ((int)spinEditMax.Value & 0xFFFF);
                else if (dateTimeView == Renvolix.Monitoring.Core.Type.twoDateTime)
                    item.CategoryEventParam = (Minutes(timeFrom) << 16) | Minutes(timeTo);
                else if (textPattern.Length > 0)
                    item.CategoryEventParamDouble = (double)spinEditMin.Value;
                else
                    item.CategoryEventParam = (int)spinEditMin.Value;
                return item;
            }
            set
            {
                // Guid.Empty counts as unbound, so reading Value back copies no Id onto a fresh
                // event.
                BindedId = value == null || value.Id == Guid.Empty ? (Guid?)null : value.Id;
                chkOn.Checked = value != null;
                cmbImportance.EditValue = value == null ? CategortyImportance.Normal : value.Importance;
                chkWindow.Checked = value != null && value.ShowInWindowState;
                chkLine.Checked = value != null && value.ShowInRouteEvent;
                chkSMS.Checked = value != null && value.SendToEmail;
                int param = value == null ? 0 : value.CategoryEventParam;
                // Unpacks the way the getter packs: 1966085 >> 16 is 30 and 1966085 & 0xFFFF is 5.
                // For null, twoSpin shows spinEditMinValue and spinEditMaxValue, while twoDateTime
                // shows midnight for both times because param is 0.
                if (dateTimeView == Renvolix.Monitoring.Core.Type.twoSpin)
                {
                    spinEditMin.Value = value == null ? spinEditMinValue : param >> 16;
                    spinEditMax.Value = value == null ? spinEditMaxValue : param & 0xFFFF;
                }
                else if (dateTimeView == Renvolix.Monitoring.Core.Type.twoDateTime)
                {
                    timeFrom.EditValue = DateTime.Today.AddMinutes(param >> 16);
                    timeTo.EditValue = DateTime.Today.AddMinutes(param & 0xFFFF);
                }
                else
                {
                    // Only this branch applies MinParamValue and MaxParamValue, and it does so
                    // before setting the value, so bounds changed later take effect at the next
                    // assignment.
                    spinEditMin.Properties.MinValue = MinParamValue;
                    spinEditMin.Properties.MaxValue = MaxParamValue;
                    spinEditMin.Value = value == null ? DefaultParamValue
                        : textPattern.Length > 0 ? (decimal)value.CategoryEventParamDouble : param;
                }
                // Run explicitly because setting chkOn.Checked triggers it only when the check
                // actually changes.
                UpdateEditors();
            }
        }

        private static int Minutes(TimeEdit edit)
        {
            // Anything but a DateTime, such as a cleared editor, counts as 0, i.e. midnight; 17:30
            // gives 1050.
            return edit.EditValue is DateTime ? (int)((DateTime)edit.EditValue).TimeOfDay.TotalMinutes : 0;
        }

        private void LayoutEditors()
        {
            // twoSpin and twoDateTime both use two 50-wide slots at 22 and 74; oneSpin widens
            // spinEditMin to 102 so it fills both slots. The time editors share the spins' slots,
            // and UpdateEditors shows only the set that belongs to the view.
            bool two = dateTimeView != Renvolix.Monitoring.Core.Type.oneSpin;
            chkOn.SetBounds(0, 3, 20, 20);
            spinEditMin.SetBounds(22, 3, two ? 50 : 102, 20);
            spinEditMax.SetBounds(74, 3, 50, 20);
            timeFrom.SetBounds(22, 3, 50, 20);
            timeTo.SetBounds(74, 3, 50, 20);
            cmbImportance.SetBounds(128, 3, 100, 20);
            chkWindow.SetBounds(232, 3, 20, 20);
            chkLine.SetBounds(254, 3, 20, 20);
            chkSMS.SetBounds(276, 3, 20, 20);
            UpdateEditors();
        }

        private void UpdateEditors()
        {
            bool time = dateTimeView == Renvolix.Monitoring.Core.Type.twoDateTime;
            // oneSpin shows only spinEditMin, twoSpin shows both spins, and twoDateTime shows only
            // the two times; ParamVisible false hides all four, though Value still reads them.
            spinEditMin.Visible = paramVisible && !time;
            spinEditMax.Visible = paramVisible && dateTimeView == Renvolix.Monitoring.Core.Type.twoSpin;
            timeFrom.Visible = timeTo.Visible = paramVisible && time;
            // The host's editor locks and unlocks every editor of its tree itself, this row's
            // check included; the row's other editors follow the check.
            bool edit = !chkOn.Properties.ReadOnly && chkOn.Checked;
            // Importance and the three flags lock together with the parameter, so a read-only or
            // unchecked row cannot be partly edited.
            foreach (BaseEdit editor in new BaseEdit[] { spinEditMin, spinEditMax, timeFrom, timeTo, cmbImportance, chkWindow, chkLine, chkSMS })
                editor.Properties.ReadOnly = !edit;
        }
    }
}
