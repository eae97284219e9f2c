/*
 * One form works a single grid in two modes, the user's messages and a picker of users to write
 * to. Setting ListType rebuilds the columns, the data source, the button texts and the memo's
 * read-only state, and the Написать button flips between the modes. In message mode each focused
 * row shows its text and can be marked read. In user mode the memo takes the text that Send posts
 * to the focused user, and the form then switches back to messages.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Renvolix.Monitoring.Core;

namespace Renvolix.TELRILIX.Monitoring.Controls.UserMessage
{
    using UserMessage = Renvolix.Monitoring.Core.b2b.UserMessage;
    using User = Renvolix.Monitoring.Core.b2b.User;

    /// <summary>
    /// "Сообщения": the user's messages (Cache.GetUserMessages); a message to this user is marked read once it
    /// is shown. "Написать" lists the users instead, to pick whom a new message goes to.
    /// </summary>
    public class UserMessageForm : XtraForm
    {
        private readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView view = new GridView();
        private readonly MemoEdit txtText = new MemoEdit { Dock = DockStyle.Bottom, Height = 90 };
        private readonly CheckEdit chkImportant = new CheckEdit { Text = "Важное", Bounds = new Rectangle(10, 10, 90, 20) };
        private readonly SimpleButton btnNew = new SimpleButton { Text = "Написать", Bounds = new Rectangle(330, 8, 90, 25) };
        private readonly SimpleButton btnSend = new SimpleButton { Text = "Отправить", Bounds = new Rectangle(430, 8, 90, 25) };
        /// <summary>
        /// Backing field of ListType. ShowCurrent reads it so that focus changes in user mode are
        /// ignored.
        /// </summary>
        private GridviewListType listType;

        public UserMessageForm()
        {
            Text = "Сообщения";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ClientSize = new Size(630, 400);
            grid.MainView = view;
            view.OptionsBehavior.Editable = false;
            view.OptionsBehavior.AutoPopulateColumns = false;
            view.OptionsView.ShowGroupPanel = false;
            // Every focus change goes through ShowCurrent, which returns at once while users are
            // listed.
            view.FocusedRowChanged += (s, e) => ShowCurrent();
            view.CustomColumnDisplayText += (s, e) =>
            {
                if (e.Value is DateTime)
                    e.DisplayText = ((DateTime)e.Value).ToLocalTime().ToString("dd.MM.yyyy HH:mm");
            };
            // Bold marks only unread messages addressed to this user, and the rule matches
            // ShowCurrent's read check. The current font is reused when the appearance has none.
            view.RowCellStyle += (s, e) =>
            {
                UserMessage m = view.GetRow(e.RowHandle) as UserMessage;
                if (m != null && !m.IsRead && m.UserToId == Program.CurrentUser.Id)
                    e.Appearance.Font = new Font(e.Appearance.Font ?? Font, FontStyle.Bold);
            };
            PanelControl panelButtons = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            SimpleButton btnClose = new SimpleButton { Text = "Закрыть", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(530, 8, 90, 25) };
            // The same button toggles both ways, and ListType swaps its caption to fit.
            btnNew.Click += (s, e) => ListType = listType == GridviewListType.message ? GridviewListType.user : GridviewListType.message;
            btnSend.Click += (s, e) => Send();
            panelButtons.Controls.AddRange(new Control[] { chkImportant, btnNew, btnSend, btnClose });
            Controls.AddRange(new Control[] { grid, txtText, panelButtons });
            CancelButton = btnClose;
            // The property is set rather than the field so that the full setup runs, loading the
            // messages and showing the focused one.
            ListType = GridviewListType.message;
        }

        /// <summary>What the grid lists: the messages, or the users a new message can go to.</summary>
        public GridviewListType ListType
        {
            get { return listType; }
            set
            {
                listType = value;
                bool users = value == GridviewListType.user;
                // AutoPopulateColumns is off and one view serves both row types, so the old
                // columns must go before the new ones are added.
                view.Columns.Clear();
                if (users)
                    AddColumns("Name", "Пользователь", "Login", "Логин");
                else
                    AddColumns("DateCreated", "Дата", "NameFrom", "От кого", "NameTo", "Кому", "MessageText", "Сообщение");
                // The current user is left out so nobody can pick themselves. The cast to object
                // gives the two branches of the conditional a common type.
                grid.DataSource = users
                    ? (object)Singleton<Cache>.Instance.GetUsers().Where(u => u.Id != Program.CurrentUser.Id).ToList()
                    : Singleton<Cache>.Instance.GetUserMessages();
                btnNew.Text = users ? "К сообщениям" : "Написать";
                // Sending is offered only in user mode, and the memo is read-only in message mode
                // because there it shows received text.
                btnSend.Visible = chkImportant.Visible = users;
                txtText.Properties.ReadOnly = !users;
                // Any switch clears the memo, so a draft is dropped when going back to messages.
                txtText.Text = string.Empty;
                // The focused message is shown right away, so simply opening the form or returning
                // to messages can mark one read.
                if (!users)
                    ShowCurrent();
            }
        }

        private void AddColumns(params string[] fieldsAndCaptions)
        {
            // The array holds pairs of field then caption, and i / 2 gives the column order. For
            // example, ("Name", "Пользователь", "Login", "Логин") puts Name at index 0 and Login
            // at index 1.
            for (int i = 0; i < fieldsAndCaptions.Length; i += 2)
                view.Columns.Add(new GridColumn { FieldName = fieldsAndCaptions[i], Caption = fieldsAndCaptions[i + 1], Visible = true, VisibleIndex = i / 2 });
        }

        /// <summary>Shows the focused message's text and marks it read when it was sent to this user.</summary>
        private void ShowCurrent()
        {
            if (listType != GridviewListType.message)
                return;
            UserMessage message = view.GetRow(view.FocusedRowHandle) as UserMessage;
            txtText.Text = message == null ? string.Empty : message.MessageText;
            // The local flag is set first so RowCellStyle drops the bold without a reload. The
            // unread check means the cache is told once per message.
            if (message != null && !message.IsRead && message.UserToId == Program.CurrentUser.Id)
            {
                message.IsRead = true;
                Singleton<Cache>.Instance.UpdateUserMessageRead(message.Id);
            }
        }

        /// <summary>Sends the typed text to the focused user.</summary>
        public void Send()
        {
            User user = view.GetRow(view.FocusedRowHandle) as User;
            // In message mode the focused row is not a User, so calling Send there shows this
            // error. Text made only of whitespace is refused as well.
            if (user == null || string.IsNullOrWhiteSpace(txtText.Text))
            {
                XtraMessageBox.Show(this, "Выберите пользователя и введите текст сообщения", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The text is trimmed and the time is stored in UTC, which the grid turns back into
            // local time for display.
            Singleton<Cache>.Instance.SendUserMessage(new UserMessage { UserToId = user.Id, NameTo = user.Name, MessageText = txtText.Text.Trim(),
                IsImportant = chkImportant.Checked, DateCreated = DateTime.UtcNow });
            chkImportant.Checked = false;
            ListType = GridviewListType.message;
        }
    }
}
