/*
 * A resizable window with three parts: the user-facing message docked on top, the exception's full
 * ToString text in a read-only memo filling the middle, and a close button at the bottom.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Renvolix.TELRILIX.Monitoring.Controls.General
{
    /// <summary>The error window: what went wrong for the user, and the exception's text below it.</summary>
    public class Error : XtraForm
    {
        public Error(string message, Exception exception)
        {
            Text = "Ошибка";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ClientSize = new Size(480, 260);
            LabelControl lblMessage = new LabelControl { Text = message, Dock = DockStyle.Top, Padding = new Padding(10),
                AutoSizeMode = LabelAutoSizeMode.Vertical };
            // Vertical auto-size together with word wrap lets a long message grow the label
            // downward instead of running past the right edge.
            lblMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // A null exception gives an empty memo rather than failing.
            Details = new MemoEdit { Dock = DockStyle.Fill, EditValue = exception == null ? string.Empty : exception.ToString() };
            Details.Properties.ReadOnly = true;
            PanelControl panelButtons = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            SimpleButton btnClose = new SimpleButton { Text = "Закрыть", DialogResult = DialogResult.OK, Bounds = new Rectangle(390, 8, 80, 25) };
            panelButtons.Controls.Add(btnClose);
            // The fill control goes first so the top and bottom docked controls take their space
            // before it.
            Controls.AddRange(new Control[] { Details, lblMessage, panelButtons });
            AcceptButton = CancelButton = btnClose;
        }

        /// <summary>The exception's text.</summary>
        public MemoEdit Details { get; }
    }
}
