/*
 * Two enums: route stages from Base through Finished, and a None, ReadOnly or ReadWrite access
 * level.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace Renvolix.TELRILIX.Monitoring.Controls
{
    public enum RouteType
    {
        Base,

        NotStarted,

        InMonitoring,

        Finished
    }

    public enum permissType
    {
        None,

        ReadOnly,

        ReadWrite
    }
}
