/*
 * Drives one telephony line for the program. Connect finds the line by the provider filter and
 * subscribes to its call state changes. Call dials the number behind the prefix that the listen
 * flag chooses. Each state change becomes IncommingCall for an offered call, or TapiEvent
 * otherwise. The last call reported is kept so that Hangup and Answer act on it, and m_Listen, set
 * by Call, decides which prefix is stripped from the numbers reported.
 */
using System;
using Renvolix.Monitoring.Core.TAPI;
using TapiState = Renvolix.Monitoring.Core.TAPI.TapiEvent;

namespace Tapi2Lib
{
    /// <summary>
    /// The program's phone (Program.PhoneApi): the line named by PhoneProvider, calls dialled with the speak or
    /// listen prefix, and the line's call states handed on as TapiEvent (the enum names the same states), an
    /// offered call as IncommingCall.
    /// </summary>
    public partial class TAPI : ITapi
    {
        private bool m_Listen;

        public event TapiInfo TapiEvent;
        public event TapiInfo IncommingCall;
        public event TapiInfo OutcommingCall;

        public string PrefixSpeak { get; set; }
        public string PrefixListen { get; set; }
        public string PhoneProvider { get; set; }

        public void Connect()
        {
            // Unsubscribing first keeps a repeated Connect from leaving a handler on the previous
            // line and raising each event twice.
            Disconnect();
            m_CLine = m_TAPI.GetLineByFilter(PhoneProvider, false, CTapi.LineCallPrivilege.LINECALLPRIVILEGE_OWNER);
            // m_Info gets the line name, or a not-found message with the filter text.
            m_Info = m_CLine == null ? "Линия не найдена: " + PhoneProvider : m_CLine.LineName;
            if (m_CLine != null)
                m_CLine.CallStateChanged += Line_CallStateChanged;
        }

        public void Disconnect()
        {
            if (m_CLine != null)
                m_CLine.CallStateChanged -= Line_CallStateChanged;
            m_CLine = null;
        }

        public void Call(string phone, bool listen)
        {
            // With no line connected, the call is skipped and OutcommingCall is not raised either.
            if (m_CLine == null)
                return;
            m_Listen = listen;
            // Listeners get the bare number, before any prefix is added or the call is placed.
            OutcommingCall?.Invoke(new TapiEventArgs { Phone = phone, Listen = listen });
            // For example, with PrefixSpeak "8" and phone "123" in speak mode, the number dialled
            // is "8123".
            m_CCall = m_CLine.MakeCall((listen ? PrefixListen : PrefixSpeak) + phone);
        }

        public void Hangup()
        {
            if (m_CCall != null)
                m_CCall.Drop();
        }

        public void Answer()
        {
            if (m_CCall != null)
                m_CCall.Answer();
        }

        private void Line_CallStateChanged(CCall call)
        {
            // Each reported call replaces the kept one, so Hangup and Answer act on the most
            // recent call that changed state.
            m_CCall = call;
            string prefix = m_Listen ? PrefixListen : PrefixSpeak;
            // For example, "8123" with prefix "8" is reported as "123", while a number without the
            // prefix passes unchanged.
            string phone = !string.IsNullOrEmpty(prefix) && call.Number.StartsWith(prefix) ? call.Number.Substring(prefix.Length) : call.Number;
            // Enum.Parse maps by name, so a CallState whose name TapiEvent lacks throws
            // ArgumentException here.
            if (call.State == CallState.OFFERING)
            {
                // An offered call resets listen mode, so its later states are reported with the
                // speak prefix stripped. IncommingCall itself gets the raw number.
                m_Listen = false;
                IncommingCall?.Invoke(new TapiEventArgs { Phone = call.Number });
            }
            else
                TapiEvent?.Invoke(new TapiEventArgs { Event = (TapiState)Enum.Parse(typeof(TapiState), call.State.ToString()), Phone = phone, Listen = m_Listen });
        }
    }
}
