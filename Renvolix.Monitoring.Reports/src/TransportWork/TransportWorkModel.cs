/*
 * Three data classes for transport work. TransportWorkModel pairs a transport with a list of work
 * items. TransportWorkItemModel describes one item: an id, a name, a description and optional
 * start and end times. TransportWorkBindingModel gives one transport 31 fixed item slots that are
 * filled by number through SetData. None of the classes checks its values.
 */
using System;
using System.Collections.Generic;

namespace Renvolix.Monitoring.Reports.TransportWork
{
    #region TransportWorkModel
    public class TransportWorkModel
    {
        public TransportWorkModel()
        {
            // Items starts as an empty list, never null, so callers can add to it straight away.
            Items = new List<TransportWorkItemModel>();
        }

        public Guid TransportId { get; set; }
        public string TransportName { get; set; }
        public List<TransportWorkItemModel> Items { get; set; }
    }
    #endregion

    #region TransportWorkItemModel
    public class TransportWorkItemModel
    {
        /// <summary>
        /// Leaves Id as Guid.Empty and all other members null, for use with object initializers.
        /// </summary>
        public TransportWorkItemModel()
        {
        }

        /// <summary>
        /// Stores the arguments as given. A null start or end stays null, and nothing checks that
        /// start comes before end.
        /// </summary>
        public TransportWorkItemModel(Guid id, string name, DateTime? start, DateTime? end, string description)
        {
            this.Id = id;
            this.Name = name;
            this.Start = start;
            this.End = end;
            this.Description = description;
        }

        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nullable, so an item may have no start, no end, or neither.
        /// </summary>
        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }
    }
    #endregion

    #region TransportWorkBindingModel
    public class TransportWorkBindingModel
    {
        public Guid TransportId { get; set; }
        public string TransportName { get; set; }
        /// <summary>
        /// Every slot is null until it is assigned, either directly or through SetData.
        /// </summary>
        public TransportWorkItemModel Data_1 { get; set; }
        public TransportWorkItemModel Data_2 { get; set; }
        public TransportWorkItemModel Data_3 { get; set; }
        public TransportWorkItemModel Data_4 { get; set; }
        public TransportWorkItemModel Data_5 { get; set; }
        public TransportWorkItemModel Data_6 { get; set; }
        public TransportWorkItemModel Data_7 { get; set; }
        public TransportWorkItemModel Data_8 { get; set; }
        public TransportWorkItemModel Data_9 { get; set; }
        public TransportWorkItemModel Data_10 { get; set; }
        public TransportWorkItemModel Data_11 { get; set; }
        public TransportWorkItemModel Data_12 { get; set; }
        public TransportWorkItemModel Data_13 { get; set; }
        public TransportWorkItemModel Data_14 { get; set; }
        public TransportWorkItemModel Data_15 { get; set; }
        public TransportWorkItemModel Data_16 { get; set; }
        public TransportWorkItemModel Data_17 { get; set; }
        public TransportWorkItemModel Data_18 { get; set; }
        public TransportWorkItemModel Data_19 { get; set; }
        public TransportWorkItemModel Data_20 { get; set; }
        public TransportWorkItemModel Data_21 { get; set; }
        public TransportWorkItemModel Data_22 { get; set; }
        public TransportWorkItemModel Data_23 { get; set; }
        public TransportWorkItemModel Data_24 { get; set; }
        public TransportWorkItemModel Data_25 { get; set; }
        public TransportWorkItemModel Data_26 { get; set; }
        public TransportWorkItemModel Data_27 { get; set; }
        public TransportWorkItemModel Data_28 { get; set; }
        public TransportWorkItemModel Data_29 { get; set; }
        public TransportWorkItemModel Data_30 { get; set; }
        public TransportWorkItemModel Data_31 { get; set; }

        /// <summary>
        /// Maps a 1-based index to the slot with that number, so index 5 sets Data_5. Any other
        /// index, such as 0, a negative value or 32, matches no case and is ignored without an
        /// exception. Calling it again with the same index overwrites the slot, and passing null
        /// clears it. Only the reference is stored, so later changes to the item show through the
        /// slot.
        /// </summary>
        public void SetData(int index, TransportWorkItemModel data)
        {
            switch (index)
            {
                case 1: Data_1 = data; break;
                case 2: Data_2 = data; break;
                case 3: Data_3 = data; break;
                case 4: Data_4 = data; break;
                case 5: Data_5 = data; break;
                case 6: Data_6 = data; break;
                case 7: Data_7 = data; break;
                case 8: Data_8 = data; break;
                case 9: Data_9 = data; break;
                case 10: Data_10 = data; break;
                case 11: Data_11 = data; break;
                case 12: Data_12 = data; break;
                case 13: Data_13 = data; break;
                case 14: Data_14 = data; break;
                case 15: Data_15 = data; break;
                case 16: Data_16 = data; break;
                case 17: Data_17 = data; break;
                case 18: Data_18 = data; break;
                case 19: Data_19 = data; break;
                case 20: Data_20 = data; break;
                case 21: Data_21 = data; break;
                case 22: Data_22 = data; break;
                case 23: Data_23 = data; break;
                case 24: Data_24 = data; break;
                case 25: Data_25 = data; break;
                case 26: Data_26 = data; break;
                case 27: Data_27 = data; break;
                case 28: Data_28 = data; break;
                case 29: Data_29 = data; break;
                case 30: Data_30 = data; break;
                case 31: Data_31 = data; break;
            }
        }
    }
    #endregion
}
