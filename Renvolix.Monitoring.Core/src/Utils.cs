/*
 * Holds static helpers: one reads the processor id through WMI, and the other finds a cached
 * filtered list among weak references by its filter arguments.
 */
using System;
using System.Collections.Generic;
using log4net;
using System.Management;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.Monitoring.Core
{
    public class Utils
    {
        public static string GetProcessorId()
        {
            string v = string.Empty;
            try
            {
                var mc = new ManagementClass("win32_Processor");
                var moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // Only the first processor's id is taken; any failure, including a missing
                    // property, leaves the empty string.
                    if (v == "")
                    {
                        v = mo.Properties["processorID"].Value.ToString();
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
            return v;
        }

        #region Cache.GetFilteredList
        public static FilterBindingList<T> GetFilteredList<T>(List<WeakReference> list, params object[] p) where T : Entity
        {
            FilterBindingList<T> data = null;
            // The scan runs from the end, so the most recently added live list wins; p arrives as
            // an object array, which FilterParams.Equals compares element by element, and the
            // result is null when nothing matches.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (list[i].IsAlive && list[i].Target != null)
                {
                    FilterBindingList<T> bl = (FilterBindingList<T>)list[i].Target;
                    if (bl.FilterParams.Equals(p))
                    {
                        data = bl;
                        break;
                    }
                }
            }
            return data;
        }
        #endregion
    }
}
