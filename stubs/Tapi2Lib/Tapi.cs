// Stand-in for the Windows TAPI telephony device that Tapi2Lib drives (CTapi, CLine, CCall).
// There is no TAPI on this machine: the stand-in offers one line, found by its name. A call placed on it
// goes through proceeding to connected at once (the other side answers), and dropping it here puts it back
// to idle; each change is raised through CLine.CallStateChanged. Nobody rings in or hangs up remotely.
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

    /// <summary>The states a call goes through (the names of TAPI's LINECALLSTATE_ values).</summary>
    public enum CallState { IDLE, OFFERING, DIALTONE, PROCEEDING, BUSY, CONNECTED, DISCONNECTED }

    public class CLine
    {
        public CLine(string providerInfo, string lineName) { ProviderInfo = providerInfo; LineName = lineName; }
        public string ProviderInfo { get; }
        public string LineName { get; }

        public event Action<CCall> CallStateChanged;

        public CCall MakeCall(string number)
        {
            var call = new CCall(this, number);
            call.SetState(CallState.PROCEEDING);
            call.SetState(CallState.CONNECTED);
            return call;
        }

        internal void Raise(CCall call) { CallStateChanged?.Invoke(call); }
    }

    public class CCall
    {
        private readonly CLine line;

        internal CCall(CLine line, string number) { this.line = line; Number = number; }

        public string Number { get; }
        public CallState State { get; private set; } = CallState.IDLE;

        internal void SetState(CallState state) { State = state; line.Raise(this); }

        public void Answer() { if (State == CallState.OFFERING) SetState(CallState.CONNECTED); }

        public void Drop()
        {
            if (State != CallState.IDLE)
                SetState(CallState.IDLE);
        }
    }
}
