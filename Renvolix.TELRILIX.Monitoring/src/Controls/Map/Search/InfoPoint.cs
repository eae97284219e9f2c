/*
 * Shows one address in a small fixed modal window, in a read-only box where it can be selected but
 * not changed, with an OK button that closes the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Renvolix.TELRILIX.Monitoring.Controls.Map.Search
{
    /// <summary>The address of the point clicked with the map's "Info" tool.</summary>
    public class InfoPoint : XtraForm
    {
        public InfoPoint(string address)
        {
            Text = "Адрес точки";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 90);
            TextEdit txtAddress = new TextEdit { Text = address, Bounds = new Rectangle(10, 15, 360, 20) };
            txtAddress.Properties.ReadOnly = true;
            SimpleButton btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(290, 55, 80, 25) };
            Controls.AddRange(new Control[] { txtAddress, btnOk });
            // OK is both the accept and the cancel button, so Enter and Esc both close the window
            // with DialogResult.OK.
            AcceptButton = CancelButton = btnOk;
        }
    }
}
