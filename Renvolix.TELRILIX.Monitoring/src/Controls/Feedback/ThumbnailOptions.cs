/*
 * Combinable thumbnail request flags; each option owns one bit, so OR joins them and None is zero.
 */
using System;

namespace Renvolix.TELRILIX.Monitoring.Controls.Feedback
{
    [Flags]
    public enum ThumbnailOptions
    {
        None = 0,
        BiggerSizeOk = 1,
        InMemoryOnly = 2,
        IconOnly = 4,
        ThumbnailOnly = 8,
        InCacheOnly = 16
    }
}
