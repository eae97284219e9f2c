/*
 * A modal dialog that asks how to shift the entry times of route points: which points, which way
 * and by how much. The caller passes an ObjectShiftData, the form starts from its values, and the
 * OK click writes the choices back into the same object. RouteShift is the same dialog under
 * another type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Renvolix.TELRILIX.Monitoring.Controls.Route
{
    /// <summary>What ObjectsShift asks for: which points, by how much (hours and minutes of TimeShift) and which way.</summary>
    public class ObjectShiftData
    {
        /// <summary>0 the selected point, 1 the points after it, 2 all points.</summary>
        public int ShiftMode { get; set; }
        /// <summary>
        /// Only the time of day is used as the shift amount, read through TimeOfDay when the form
        /// opens. For example, 01:30 means one and a half hours.
        /// </summary>
        public DateTime TimeShift { get; set; }
        /// <summary>1 later, -1 earlier.</summary>
        public int ShiftDirection { get; set; } = 1;
    }

    /// <summary>Asks how to shift the entry times of a route's points; fills the given data on OK.</summary>
    public class ObjectsShift : XtraForm
    {
        /// <summary>
        /// The caller's object, written only by the OK click handler.
        /// </summary>
        private readonly ObjectShiftData data;
        private readonly RadioGroup rdoMode = new RadioGroup();
        private readonly RadioGroup rdoDirection = new RadioGroup();
        private readonly TimeEdit txtShift = new TimeEdit();

        public ObjectsShift(ObjectShiftData data)
        {
            this.data = data;
            Text = "Смещение времени заезда";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(330, 230);
            // The item values equal their positions 0, 1 and 2. That is why SelectedIndex can be
            // read and written as ShiftMode.
            rdoMode.Properties.Items.AddRange(new[] { new RadioGroupItem(0, "Только выбранный"), new RadioGroupItem(1, "Все после выбранного"), new RadioGroupItem(2, "Все") });
            rdoDirection.Properties.Items.AddRange(new[] { new RadioGroupItem(1, "Позже"), new RadioGroupItem(-1, "Раньше") });
            // A ShiftMode outside 0–2 would not match any of the three items.
            rdoMode.SelectedIndex = data.ShiftMode;
            // Setting EditValue to 1 or −1 selects the item holding that value.
            rdoDirection.EditValue = data.ShiftDirection;
            txtShift.Properties.EditFormat.FormatString = txtShift.Properties.DisplayFormat.FormatString = "HH:mm";
            // Puts the shift's time of day on today's date, so the HH:mm editor shows it. A
            // 45-minute shift shows as 00:45.
            txtShift.EditValue = DateTime.Today.Add(data.TimeShift.TimeOfDay);
            rdoMode.SetBounds(10, 10, 310, 80);
            rdoDirection.SetBounds(10, 100, 150, 60);
            txtShift.SetBounds(170, 120, 80, 20);
            // The button's DialogResult closes the dialog with OK. The Click handler below copies
            // the choices into the data.
            SimpleButton btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(160, 190, 75, 25) };
            SimpleButton btnCancel = new SimpleButton { Text = "Отмена", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(245, 190, 75, 25) };
            btnOk.Click += (s, e) =>
            {
                this.data.ShiftMode = rdoMode.SelectedIndex;
                // Defaults to 1 (later) when nothing is selected. An empty time field gives
                // today's midnight, which is a zero shift.
                this.data.ShiftDirection = rdoDirection.EditValue is int ? (int)rdoDirection.EditValue : 1;
                this.data.TimeShift = txtShift.EditValue is DateTime ? (DateTime)txtShift.EditValue : DateTime.Today;
            };
            Controls.AddRange(new Control[] { rdoMode, rdoDirection, txtShift, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }
    }

    /// <summary>The same question asked from an object's list of route points.</summary>
    public class RouteShift : ObjectsShift
    {
        /// <summary>
        /// Adds nothing to ObjectsShift. It only gives the dialog a separate type.
        /// </summary>
        public RouteShift(ObjectShiftData data) : base(data)
        {
        }
    }
}
