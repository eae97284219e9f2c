// Stand-in for the Windows TAPI telephony device that Tapi2Lib drives (CTapi, CLine, CCall).
// There is no TAPI on this machine: the stand-in offers one line, found by its name.
using System;
using System.Collections.Generic;

namespace Tapi2Lib
{
    public class CTapi
    {
        public enum LineInitializeExOptions { LINEINITIALIZEEXOPTION_USEHIDDENWINDOW = 1 }
        public enum LineCallPrivilege { LINECALLPRIVILEGE_NONE = 1, LINECALLPRIVILEGE_MONITOR = 2, LINECALLPRIVILEGE_OWNER = 4 }

        public List<CLine> Lines { get; } = new List<CLine> { new CLine("Stand-in TAPI provider", "Line 1") };

        public CTapi(string appName, int apiVersion, IntPtr hInstance, LineInitializeExOptions options) { }

        public CLine GetLineByFilter(string filter, bool exact, LineCallPrivilege privilege)
        {
            return Lines.Find(l => exact ? l.LineName == filter
                : string.IsNullOrEmpty(filter) || l.LineName.IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0);
        }
    }

    public class CLine
    {
        public CLine(string providerInfo, string lineName) { ProviderInfo = providerInfo; LineName = lineName; }
        public string ProviderInfo { get; }
        public string LineName { get; }
    }

    public class CCall { }
}
