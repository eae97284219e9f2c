/*
 * Builds a fixed-size dialog of labels at set positions. It shows the title, then a multi-line
 * label with the executing assembly's version, the cache's server address and, when someone is
 * logged in, the user's name.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Renvolix.TELRILIX.Monitoring.Controls.General
{
    /// <summary>"О программе": the product, its version and the server it works with.</summary>
    public class About : XtraForm
    {
        public About()
        {
            Text = "О программе";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 150);
            Icon = Telrilix.Images.trackGPS;
            LabelControl lblName = new LabelControl { Text = "TELRILIX Мониторинг", Location = new Point(15, 15) };
            lblName.Appearance.Font = new Font(Font.FontFamily, 12F, FontStyle.Bold);
            // The user line is left out before login, when Program.CurrentUser is null.
            LabelControl lblInfo = new LabelControl { Location = new Point(15, 50),
                Text = "Версия " + Assembly.GetExecutingAssembly().GetName().Version
                     + "\nСервер: " + Renvolix.Monitoring.Core.Singleton<Renvolix.Monitoring.Core.Cache>.Instance.Url
                     + (Program.CurrentUser != null ? "\nПользователь: " + Program.CurrentUser.Name : string.Empty) };
            SimpleButton btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(270, 115, 75, 25) };
            Controls.AddRange(new Control[] { lblName, lblInfo, btnOk });
            // OK serves as both accept and cancel button, so Enter and Esc both close the dialog
            // with OK.
            AcceptButton = CancelButton = btnOk;
        }
    }
}
