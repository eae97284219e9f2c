/*
 * Names the four sides a balloon popup can anchor to, plus Auto as a fifth value that stands apart
 * from those four sides.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Internal;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;

namespace Renvolix.TELRILIX.Monitoring.Controls.BaloonPopup
{
    public enum AnchorQuadrant
    {
        Top,
        Bottom,
        Left,
        Right,
        Auto
    }
}
