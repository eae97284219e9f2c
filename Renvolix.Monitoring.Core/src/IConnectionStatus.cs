/*
 * Lets a receiver be told whether it is connected, together with an exception value.
 */
using System;

namespace Renvolix.Monitoring.Core
{
    public interface IConnectionStatus
    {
        void SetConnectionStatus(bool connected, Exception ex);
    }
}
