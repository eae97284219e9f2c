/*
 * A modal message window. The user types into the memo, and Send checks that the text is not blank
 * and passes the trimmed text to the cache's SendFeedback. The form closes with OK only when that
 * call returns. A failure shows the Error window and leaves the form open with the text kept.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;

namespace Renvolix.TELRILIX.Monitoring.Controls.Feedback
{
    /// <summary>"Обратная связь": a message to the developers, sent through the server's feedback operation.</summary>
    public class FeedbackForm : XtraForm
    {
        private readonly MemoEdit txtMessage = new MemoEdit { Dock = DockStyle.Fill };

        public FeedbackForm()
        {
            Text = "Обратная связь";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ClientSize = new Size(440, 260);
            LabelControl lblInfo = new LabelControl { Text = "Опишите вопрос, предложение или ошибку:", Dock = DockStyle.Top, Padding = new Padding(6) };
            PanelControl panelButtons = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            SimpleButton btnSend = new SimpleButton { Text = "Отправить", Bounds = new Rectangle(260, 8, 80, 25) };
            SimpleButton btnCancel = new SimpleButton { Text = "Отмена", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(350, 8, 80, 25) };
            btnSend.Click += (s, e) => Send();
            panelButtons.Controls.AddRange(new Control[] { btnSend, btnCancel });
            // The fill control is added first, then the top and bottom docked ones; WinForms docks
            // from the end of the collection, so the memo gets only the space the label and button
            // panel leave.
            Controls.AddRange(new Control[] { txtMessage, lblInfo, panelButtons });
            CancelButton = btnCancel;
        }

        public string Message { get { return txtMessage.Text; } set { txtMessage.Text = value; } }

        public void Send()
        {
            // A blank or whitespace-only message never reaches the server.
            if (string.IsNullOrWhiteSpace(Message))
            {
                XtraMessageBox.Show(this, "Введите текст сообщения", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                Singleton<Cache>.Instance.SendFeedback(Message.Trim());
            }
            catch (Exception ex)
            {
                new General.Error("Не удалось отправить сообщение.", ex).ShowDialog(this);
                return;
            }
            // Setting DialogResult closes a form shown with ShowDialog; this line is reached only
            // after SendFeedback returned without throwing.
            DialogResult = DialogResult.OK;
        }
    }
}
