/*
 * Declares only a delegate type for handlers that take a DevExpress editor as sender and return
 * nothing.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.ViewInfo;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraTabbedMdi;

namespace Renvolix.TELRILIX.Monitoring.Controls
{
    /// <summary>
    /// The full namespace makes the parameter the DevExpress editor whatever other BaseEdit is in
    /// scope.
    /// </summary>
    public delegate void BrowsableDelegate(DevExpress.XtraEditors.BaseEdit sender);
}
