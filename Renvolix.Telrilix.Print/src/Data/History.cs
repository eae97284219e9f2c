/*
 * Describes audit entries, each a dated action by a user with its list of changed properties, plus
 * comparers that order entries and their items.
 */
using System;
using System.Collections.Generic;

namespace Renvolix.Telrilix.Print.Data
{
    public class History
    {
        public DateTime CreatedDate { get; set; }

        public string User { get; set; }

        public string Action { get; set; }

        public string Workstation { get; set; }

        public string Ip { get; set; }

        public List<HistoryItem> Items { get; set; }
    }

    public class HistoryItem
    {
        public string PropertyName { get; set; }

        public string Value { get; set; }

        public string OldValue { get; set; } 
    }

    public class HistoryComparer : System.Collections.Generic.IComparer<History>
    {
        public int Compare(History x, History y)
        {
            // Arguments are swapped, so later dates come first: an entry from 10:00 sorts before
            // one from 09:00.
            return y.CreatedDate.CompareTo(x.CreatedDate);
        }
    }

    public class HistoryItemComparer : System.Collections.Generic.IComparer<HistoryItem>
    {
        public int Compare(HistoryItem x, HistoryItem y)
        {
            // Items sort by PropertyName ascending; a null name on x throws.
            return x.PropertyName.CompareTo(y.PropertyName);
        }
    }
}
