/*
 * Edits one point of a working route: the object, the entry window and three flags. DataBind turns
 * the stored UTC times into local time for the date editors, and Save turns them back into UTC and
 * writes them into CurrentItem. ValidateData requires an object and both times, with the end not
 * before the start, before it defers to the base checks. A caller can set AdditionalText to show a
 * red note under the flags.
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
    /// A point of a working route: the object, the entry window as local dates and times (kept
    /// in UTC) and what is controlled there. AdditionalText explains why the point cannot be
    /// changed when it is shown read-only.
    /// </summary>
    public class RoutePointEdit : ViewControl
    {
        private readonly LookUpEdit cmbObject = new LookUpEdit();
        private readonly DateEdit txtEntryFrom = new DateEdit();
        private readonly DateEdit txtEntryTo = new DateEdit();
        private readonly CheckEdit chkOn = new CheckEdit { Text = "Заезд", Width = 100 };
        private readonly CheckEdit chkService = new CheckEdit { Text = "Обслуживание", Width = 130 };
        private readonly CheckEdit chkControlPoint = new CheckEdit { Text = "Контрольная точка", Width = 160 };
        /// <summary>
        /// The label has a fixed height of 28 and does not size itself to its text, so a long note
        /// is cut off at that height.
        /// </summary>
        private readonly LabelControl lblAdditional = new LabelControl { ForeColor = Color.Red, AutoSize = false, Height = 28 };

        public RoutePointEdit()
        {
            // The list of objects is read from the cache once, when the editor is built.
            cmbObject.Properties.DataSource = Singleton<Cache>.Instance.GetObjects();
            cmbObject.Properties.DisplayMember = "Name";
            cmbObject.Properties.ValueMember = "Id";
            cmbObject.Properties.NullText = "< не выбрано >";
            foreach (DateEdit edit in new[] { txtEntryFrom, txtEntryTo })
                edit.Properties.EditFormat.FormatString = edit.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            EditorRows.Add(panelContent, "Объект", cmbObject);
            EditorRows.Add(panelContent, "Заезд с", txtEntryFrom, 150);
            EditorRows.Add(panelContent, "Заезд по", txtEntryTo, 150);
            FlowLayoutPanel flags = new FlowLayoutPanel { Height = 24 };
            flags.Controls.AddRange(new Control[] { chkOn, chkService, chkControlPoint });
            EditorRows.Add(panelContent, null, flags, 420);
            EditorRows.Add(panelContent, null, lblAdditional, 420);
            StatusEnabled = false;
            Title = "Точка маршрута";
            // The height is sized for five rows: the object, the two times, the flags and the
            // note.
            Size = new Size(450, EditorRows.Height(5));
        }

        public string AdditionalText
        {
            get { return lblAdditional.Text; }
            // Setting an empty string leaves the red label blank.
            set { lblAdditional.Text = value; }
        }

        public override void DataBind(Entity item)
        {
            RoutePoint point = (RoutePoint)item;
            // An empty Guid becomes null, so the lookup shows its "not selected" text and
            // validation fails until an object is picked.
            cmbObject.EditValue = point.ObjectId == Guid.Empty ? (object)null : point.ObjectId;
            // A stored 08:30 UTC is shown as 11:30 on a machine at UTC+3.
            txtEntryFrom.EditValue = point.EntryFrom.ToLocalTime();
            txtEntryTo.EditValue = point.EntryTo.ToLocalTime();
            chkOn.Checked = point.On;
            chkService.Checked = point.Service;
            chkControlPoint.Checked = point.ControlPoint;
        }

        public override bool ValidateData()
        {
            // EditValue is a Guid only when an object has been picked.
            if (!(cmbObject.EditValue is Guid))
            {
                ValidateError(cmbObject, "Укажите объект");
                return false;
            }
            // If either time is empty, the error is shown on the start field, even when only the
            // end is missing.
            if (!(txtEntryFrom.EditValue is DateTime) || !(txtEntryTo.EditValue is DateTime))
            {
                ValidateError(txtEntryFrom, "Укажите время заезда");
                return false;
            }
            // Equal times are accepted. Only an end strictly before the start is rejected.
            if ((DateTime)txtEntryFrom.EditValue > (DateTime)txtEntryTo.EditValue)
            {
                ValidateError(txtEntryTo, "Окончание заезда раньше его начала");
                return false;
            }
            return base.ValidateData();
        }

        /// <summary>The route's list keeps the edited point itself, so the values go into it.</summary>
        public override bool Save(Entity item)
        {
            // The values are written into CurrentItem, not into the item argument.
            RoutePoint point = (RoutePoint)CurrentItem;
            point.ObjectId = (Guid)cmbObject.EditValue;
            // ToUniversalTime reverses the conversion in DataBind, so 11:30 entered at UTC+3 is
            // stored as 08:30. DateTime values of unspecified kind are treated as local time.
            point.EntryFrom = ((DateTime)txtEntryFrom.EditValue).ToUniversalTime();
            point.EntryTo = ((DateTime)txtEntryTo.EditValue).ToUniversalTime();
            point.On = chkOn.Checked;
            point.Service = chkService.Checked;
            point.ControlPoint = chkControlPoint.Checked;
            return true;
        }
    }
}
