/*
 * Flag set over left, middle and right; All is 1|2|4 = 7, all three together.
 */
using System;

namespace Renvolix.TELRILIX.Monitoring.Controls.Map
{
    [Flags]
    public enum SmartLocking
    {
        None = 0x00,

        Left = 0x01,

        Middle = 0x02,

        Right = 0x04,

        All = 0x07,
    }
}
