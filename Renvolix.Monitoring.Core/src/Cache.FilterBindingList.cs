/*
 * Pairs a list of entities with the filter arguments that built it, so a cached list can be found
 * again by those arguments.
 */
using System;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.Monitoring.Core
{    
    public class FilterParams
    {
        public FilterParams(params object[] p)
        {
            Params = p;
        }
        public object[] Params { get; set; }
        /// <summary>
        /// Accepts another FilterParams or a bare object array and compares the elements in order,
        /// so arguments (1, "a") match new object[] { 1, "a" } but not { "a", 1 }.
        /// </summary>
        public override bool Equals(object obj)
        {
            object[] p1 = obj is FilterParams ? ((FilterParams)obj).Params : obj as object[];
            if (p1 == null || Params == null || p1.Length != Params.Length)
                return false;
            for (int i = 0; i < p1.Length; i++)
            {
                if (!p1[i].Equals(Params[i]))
                    return false;
            }
            return true;
        }
    }
    public class FilterBindingList<T>:CoreBindingList<T>
        where T:Entity
    {
        public FilterParams FilterParams { get; set; }
        public FilterComparer<T> FilterComparer { get; set; }
    }
}
