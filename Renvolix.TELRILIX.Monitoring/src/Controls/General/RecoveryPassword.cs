using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Renvolix.TELRILIX.Monitoring.Controls.General
{
    /// <summary>
    /// "Забыли пароль?" on the login window. The server has no operation that resets a password, so the
    /// window says who can do it.
    /// </summary>
    public class RecoveryPassword : XtraForm
    {
        public RecoveryPassword()
        {
            Text = "Восстановление пароля";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 110);
            LabelControl lblInfo = new LabelControl { Location = new Point(15, 15),
                Text = "Пароль пользователя меняет администратор вашей компании\n(раздел «Пользователи»). Обратитесь к нему за новым паролем." };
            SimpleButton btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(330, 72, 80, 25) };
            Controls.AddRange(new Control[] { lblInfo, btnOk });
            AcceptButton = CancelButton = btnOk;
        }
    }
}
