/*
 * Opens the TAPI manager, writes each available line's provider info and name to the console, then
 * picks the line that matches the given filter with owner call privilege.
 */
using System;
using System.Windows.Forms;

using Tapi2Lib;

namespace Tapi2Lib
{
    public partial class TAPI
    {
        public CTapi m_TAPI;        // main TAPI Manager
        public CLine m_CLine;       // TAPI Line
        public CCall m_CCall;       // TAPI Call
        public string m_Info;

        /// <summary>
        /// Starts as IntPtr.Zero, and the constructor leaves it unassigned, along with m_CCall and
        /// m_Info.
        /// </summary>
        public IntPtr ma_hCalls = IntPtr.Zero;

        public TAPI(string sLineFilter)
        {
            m_TAPI = new CTapi("TAPI", 0x00020000, IntPtr.Zero, CTapi.LineInitializeExOptions.LINEINITIALIZEEXOPTION_USEHIDDENWINDOW);

            // Lines
            foreach (CLine oLine in m_TAPI.Lines)
            {
                // Listing runs before the filter lookup, so every line is printed whatever the
                // filter later selects.
                Console.WriteLine(oLine.ProviderInfo + "; " + oLine.LineName);
            }

            // Get requested Line (as a string)
            m_CLine = m_TAPI.GetLineByFilter(sLineFilter, false, CTapi.LineCallPrivilege.LINECALLPRIVILEGE_OWNER);
        }
    }
}
