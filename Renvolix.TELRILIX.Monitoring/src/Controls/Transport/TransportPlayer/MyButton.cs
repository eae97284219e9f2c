/*
 * Makes a DevExpress simple button whose drawing state never changes: the button creates its own
 * view info, and that view info replaces whatever state it computes with Selected.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils.Paint;
using DevExpress.Utils.Drawing;

namespace Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportPlayer
{
    public class MyButton:SimpleButton
    {
        protected override BaseStyleControlViewInfo CreateViewInfo()
        {
            return new MyButtonViewInfo(this);
        }
    }

    public class MyButtonViewInfo : SimpleButtonViewInfo
    {
        public MyButtonViewInfo(MyButton owner)
            : base(owner)
        {


        }
        protected override ObjectState CalcButtonState(EditorButtonObjectInfoArgs buttonInfo, ObjectState state)
        {
            // The incoming state is discarded, so hovering or pressing does not change what this
            // returns.
            return ObjectState.Selected;
        }
    }

}
