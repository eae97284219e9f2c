/*
 * Holds one transport's work over a span of time. The two lists hold condition intervals and
 * single condition values with their dates. The constructor creates both lists empty, so callers
 * can add to them without null checks.
 */
using System;
using System.Collections.Generic;

namespace Renvolix.Monitoring.Reports.TransportWork
{
    class TransportItemModel
    {
        public TransportItemModel()
        {
            TransportConditions = new List<TransportConditionItemModel>();
            ConditionPoints = new List<TransportConditionPointModel>();
        }

        public Guid Id { get; set; }
        public Guid TransportId { get; set; }
        public string TransportName { get; set; }
        /// <summary>
        /// Both dates are nullable and may be absent.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool IsShiftError { get; set; }
        public List<TransportConditionItemModel> TransportConditions { get; set; }
        public List<TransportConditionPointModel> ConditionPoints { get; set; }
    }

    public class TransportConditionItemModel
    {
        public WorkConditionType WorkConditionType { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }

    public class TransportConditionPointModel
    {
        public WorkConditionType WorkConditionType { get; set; }
        public DateTime Date { get; set; }
        public int Value { get; set; }
        public bool CancelDay { get; set; }
    }
}
