/*
 * Carries one request's scheduling, client, payment and transport fields for RequestPrint, which
 * reads Code for its header, Map for the map subreport and RouteHistory with CreatedBy and
 * ModifiedBy for the history subreport.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Renvolix.Telrilix.Print.Data
{
    public class Request
    {
        public string Code { get; set; }

        public string Group { get; set; }

        public string Driver { get; set; }

        /// <summary>
        /// StartTime and FinishTime are non-nullable, so an unset value holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime StartTime { get; set; }

        public DateTime FinishTime { get; set; }

        public string StartAddress { get; set; }

        public string FinishAddress { get; set; }

        public string ClientName { get; set; }

        public string ClientPhone { get; set; }

        public string ClientInfo { get; set; }

        public string ClientNumber { get; set; }

        public string BabyChair { get; set; }

        public string Partner { get; set; }

        public string Direction { get; set; }

        /// <summary>
        /// Kept as decimal, so money amounts stay exact in base ten.
        /// </summary>
        public decimal Amount { get; set; }

        public string PaymentType { get; set; }

        public string Comment { get; set; }

        public string Transport { get; set; }

        public string TransportType { get; set; }

        public string CreatedBy { get; set; }

        public string ModifiedBy { get; set; }

        public string Status { get; set; }

        public Image Map { get; set; }

        public Image TransportImage { get; set; }

        public List<History> RouteHistory { get; set; }
    }
}
