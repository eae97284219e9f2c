/*
 * Holds a named binary attachment and a comparer that sorts attachments by Name.
 */
using System;
using System.Collections.Generic;

namespace Renvolix.Telrilix.Print.Data
{
    public class Document
    {
        public string Name { get; set; }

        public string OriginalName { get; set; }

        public byte[] Data { get; set; }
    }

    public class DocumentComparer : System.Collections.Generic.IComparer<Document>
    {
        public int Compare(Document x, Document y)
        {
            // Culture-sensitive ascending order; a null Name on x throws.
            return x.Name.CompareTo(y.Name);
        }
    }
}
