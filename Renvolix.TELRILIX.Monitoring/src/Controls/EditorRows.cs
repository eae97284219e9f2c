using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Renvolix.TELRILIX.Monitoring.Controls
{
    /// <summary>
    /// Lays out the inner editors and dialogs built in code: a caption and its editor per row,
    /// one under the other, in the given panel.
    /// </summary>
    internal static class EditorRows
    {
        public const int RowHeight = 28;

        /// <summary>Adds the next row; a null caption lets the editor take the whole row.</summary>
        public static T Add<T>(Control panel, string caption, T editor, int width = 260) where T : Control
        {
            int row = panel.Controls.OfType<Control>().Count(c => c.Tag is string && (string)c.Tag == "row");
            int y = 10 + RowHeight * row;
            LabelControl label = new LabelControl { Text = caption ?? string.Empty, Location = new Point(10, y + 3), AutoSize = true, Tag = "row" };
            panel.Controls.Add(label);
            // A drop-down editor shows its button, as the designer gives it one.
            PopupBaseEdit popup = editor as PopupBaseEdit;
            if (popup != null && popup.Properties.Buttons.Count == 0)
                popup.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
            editor.Location = new Point(caption == null ? 10 : 170, y);
            editor.Width = width;
            panel.Controls.Add(editor);
            return editor;
        }

        /// <summary>The height a control needs for the given rows, plus the editor's toolbar.</summary>
        public static int Height(int rows)
        {
            return 10 + RowHeight * rows + 45;
        }
    }
}
