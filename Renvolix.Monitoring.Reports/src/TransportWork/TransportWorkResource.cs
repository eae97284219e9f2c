/*
 * Pairs a transport id with its name. The parameterless constructor leaves the id as Guid.Empty
 * and the name null.
 */
using System;

namespace Renvolix.Monitoring.Reports.TransportWork
{
    public class TransportWorkResource
    {
        public TransportWorkResource()
        {
        }

        public TransportWorkResource(Guid transportId, string transportName)
        {
            this.TransportId = transportId;
            this.TransportName = transportName;
        }

        public Guid TransportId { get; set; }
        public string TransportName { get; set; }
    }
}
