/*
 * Configures DevExpress spin editors for whole-number entry, shown either as a percentage or as a
 * plain number, each capped at a maximum, and stops a minus sign from being typed. Each
 * configuration method attaches the same pair of static key handlers. KeyDown records whether a
 * minus key was pressed, and the KeyPress that follows swallows that character. The SpinEdit
 * overloads apply the repository-item settings and also set a minimum width.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;
using System.Drawing;

namespace Renvolix.Monitoring.Reports.Helpers
{
    public class SpinHelper
    {
        /// <summary>
        /// One flag is shared by every editor set up here; it is written on each KeyDown and read
        /// by the KeyPress that comes after it.
        /// </summary>
        private static bool cancelKeyPress = false;
        public static void SetSpinEditPercentSettings(RepositoryItemSpinEdit edit, decimal maxValue = 100m)
        {
            edit.IsFloatValue = false;
            edit.Mask.MaskType = MaskType.Numeric;
            edit.Mask.EditMask = "P0";
            edit.Mask.UseMaskAsDisplayFormat = true;
            edit.MaxValue = maxValue;
            edit.KeyDown += new KeyEventHandler(edit_KeyDown);
            edit.KeyPress += new KeyPressEventHandler(edit_KeyPress);
        }
        public static void SetSpinEditPercentSettings(SpinEdit edit, decimal maxValue = 100m)
        {
            SetSpinEditPercentSettings(edit.Properties, maxValue);
            // Keeps the current minimum height and sets only the minimum width, to 75.
            edit.MinimumSize = new Size(75, edit.MinimumSize.Height);
        }
        public static void SetSpinEditSettings_UINT(RepositoryItemSpinEdit edit, decimal maxValue = 9999m)
        {
            edit.IsFloatValue = false;
            edit.Mask.MaskType = MaskType.Numeric;
            edit.Mask.EditMask = "N0";
            edit.Mask.UseMaskAsDisplayFormat = true;
            edit.MaxValue = maxValue;
            edit.KeyDown += new KeyEventHandler(edit_KeyDown);
            edit.KeyPress += new KeyPressEventHandler(edit_KeyPress);
        }
        public static void SetSpinEditSettings_UINT(SpinEdit edit, decimal maxValue = 9999m)
        {
            SetSpinEditSettings_UINT(edit.Properties, maxValue);
            edit.MinimumSize = new Size(75, edit.MinimumSize.Height);
        }

        private static void edit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (cancelKeyPress)
                e.Handled = true;
        }
        private static void edit_KeyDown(object sender, KeyEventArgs e)
        {
            // The flag is cleared on every key, so only the main-keyboard or keypad minus key
            // suppresses the next character.
            cancelKeyPress = false;
            if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract)
            {
                cancelKeyPress = true;
            }
        }
    }
}
