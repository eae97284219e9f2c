/*
 * A flat, logic-free row for one transport: its id, its name and 31 string slots. Callers assign
 * the slots directly.
 */
using System;

namespace Renvolix.Monitoring.Reports.TransportWork
{
    /// <summary>
    /// There is no access modifier, so the class is internal and visible only inside this assembly.
    /// </summary>
    class TransportWorkItem
    {
        public Guid TransportId { get; set; }
        public string TransportName { get; set; }
        /// <summary>
        /// The slots are numbered from 1 to 31, the same numbering as the index accepted by
        /// TransportWorkBindingModel.SetData.
        /// </summary>
        public string Data_1 { get; set; }
        public string Data_2 { get; set; }
        public string Data_3 { get; set; }
        public string Data_4 { get; set; }
        public string Data_5 { get; set; }
        public string Data_6 { get; set; }
        public string Data_7 { get; set; }
        public string Data_8 { get; set; }
        public string Data_9 { get; set; }
        public string Data_10 { get; set; }
        public string Data_11 { get; set; }
        public string Data_12 { get; set; }
        public string Data_13 { get; set; }
        public string Data_14 { get; set; }
        public string Data_15 { get; set; }
        public string Data_16 { get; set; }
        public string Data_17 { get; set; }
        public string Data_18 { get; set; }
        public string Data_19 { get; set; }
        public string Data_20 { get; set; }
        public string Data_21 { get; set; }
        public string Data_22 { get; set; }
        public string Data_23 { get; set; }
        public string Data_24 { get; set; }
        public string Data_25 { get; set; }
        public string Data_26 { get; set; }
        public string Data_27 { get; set; }
        public string Data_28 { get; set; }
        public string Data_29 { get; set; }
        public string Data_30 { get; set; }
        public string Data_31 { get; set; }
    }
}
