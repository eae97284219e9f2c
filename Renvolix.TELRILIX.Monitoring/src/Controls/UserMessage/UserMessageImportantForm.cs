/*
 * When built, the form collects the unread important messages addressed to the current user and
 * shows them joined in one read-only memo. Pressing Прочитано, or Enter through AcceptButton,
 * marks each of them read in the cache and closes the form with OK. TopMost keeps the window above
 * the others.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;

namespace Renvolix.TELRILIX.Monitoring.Controls.UserMessage
{
    using UserMessage = Renvolix.Monitoring.Core.b2b.UserMessage;

    /// <summary>The important unread messages to this user, shown until the user marks them read.</summary>
    public class UserMessageImportantForm : XtraForm
    {
        private readonly UserMessage[] messages;

        public UserMessageImportantForm()
        {
            Text = "Важное сообщение";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(460, 240);
            TopMost = true;
            // The list is captured once here, so messages that arrive while the form is open are
            // neither shown nor marked.
            messages = Singleton<Cache>.Instance.GetUserMessages()
                .Where(m => !m.IsRead && m.IsImportant && m.UserToId == Program.CurrentUser.Id).ToArray();
            // Each entry is the local time and the sender, then the text on the next line, and a
            // blank line separates entries.
            MemoEdit txtText = new MemoEdit { Dock = DockStyle.Fill, Text = string.Join(Environment.NewLine + Environment.NewLine,
                messages.Select(m => m.DateCreated.ToLocalTime().ToString("dd.MM.yyyy HH:mm") + ", " + m.NameFrom + ":" + Environment.NewLine + m.MessageText)) };
            txtText.Properties.ReadOnly = true;
            PanelControl panelButtons = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            SimpleButton btnRead = new SimpleButton { Text = "Прочитано", Bounds = new Rectangle(360, 8, 90, 25) };
            btnRead.Click += (s, e) =>
            {
                // Only the messages captured at construction are marked. Closing the window any
                // other way leaves them unread.
                foreach (UserMessage m in messages)
                    Singleton<Cache>.Instance.UpdateUserMessageRead(m.Id);
                DialogResult = DialogResult.OK;
            };
            panelButtons.Controls.Add(btnRead);
            Controls.AddRange(new Control[] { txtText, panelButtons });
            AcceptButton = btnRead;
        }
    }
}
