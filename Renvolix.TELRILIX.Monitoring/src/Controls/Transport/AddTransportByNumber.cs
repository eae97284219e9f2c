/*
 * A dialog that collects a state number and an IMEI. It closes with OK only when both trimmed
 * values are non-blank; otherwise it shows an error and stays open. The caller reads Number and
 * IMEI after the dialog closes, and Cancel closes it without any check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Renvolix.TELRILIX.Monitoring.Controls.Transport
{
    /// <summary>Asks for the state number and the IMEI of a new transport; the main window creates it on OK.</summary>
    public class AddTransportByNumber : XtraForm
    {
        private readonly TextEdit txtNumber = new TextEdit();
        private readonly TextEdit txtIMEI = new TextEdit();

        public AddTransportByNumber()
        {
            Text = "Создать ТС по номеру";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(440, 105);
            txtIMEI.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // The mask lets in only digits, at most 20 of them. An empty text still matches the
            // mask and is left to the OK check.
            txtIMEI.Properties.Mask.EditMask = "\\d{0,20}";
            EditorRows.Add(this, "Гос. номер", txtNumber);
            EditorRows.Add(this, "IMEI бортового комплекта", txtIMEI);
            SimpleButton btnOk = new SimpleButton { Text = "Создать", Bounds = new Rectangle(270, 70, 75, 25) };
            SimpleButton btnCancel = new SimpleButton { Text = "Отмена", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(355, 70, 75, 25) };
            // The OK button has no DialogResult of its own, so the form stays open until this
            // handler sets one. Because it is the AcceptButton, Enter runs the same check.
            btnOk.Click += (s, e) =>
            {
                if (string.IsNullOrWhiteSpace(Number) || string.IsNullOrWhiteSpace(IMEI))
                    XtraMessageBox.Show(this, "Укажите гос. номер и IMEI", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Both getters trim, so the caller never sees leading or trailing spaces, and a text made
        /// only of spaces counts as blank.
        /// </summary>
        public string Number { get { return txtNumber.Text.Trim(); } set { txtNumber.Text = value; } }
        public string IMEI { get { return txtIMEI.Text.Trim(); } set { txtIMEI.Text = value; } }
    }
}
