// Stands in for DevExpress (DevExpress.XtraBars.Docking2010): the button style of flyout-panel buttons.
namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }
}
