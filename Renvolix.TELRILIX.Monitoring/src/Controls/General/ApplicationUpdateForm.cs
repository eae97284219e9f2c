/*
 * Shows the given version in a fixed dialog. Скачать hands the given address to the shell through
 * Process.Start and closes with OK, while Позже or Esc closes with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Renvolix.TELRILIX.Monitoring.Controls.General
{
    /// <summary>Tells of a newer version on the server and opens its download address on request.</summary>
    public class ApplicationUpdateForm : XtraForm
    {
        public ApplicationUpdateForm(string version, string url)
        {
            Text = "Обновление";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 110);
            LabelControl lblInfo = new LabelControl { Location = new Point(15, 15),
                Text = "Доступна новая версия программы: " + version + "\nСкачать и установить её сейчас?" };
            SimpleButton btnDownload = new SimpleButton { Text = "Скачать", Bounds = new Rectangle(200, 72, 80, 25) };
            SimpleButton btnLater = new SimpleButton { Text = "Позже", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(290, 72, 80, 25) };
            btnDownload.Click += (s, e) =>
            {
                try
                {
                    // DialogResult is set only after Process.Start returns; if it throws, the
                    // Error window names the address and the dialog stays open for another try or
                    // for Позже.
                    System.Diagnostics.Process.Start(url);
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    new Error("Не удалось открыть адрес обновления " + url, ex).ShowDialog(this);
                }
            };
            Controls.AddRange(new Control[] { lblInfo, btnDownload, btnLater });
            // Enter starts the download and Esc maps to Позже, matching the two buttons.
            AcceptButton = btnDownload;
            CancelButton = btnLater;
        }
    }
}
