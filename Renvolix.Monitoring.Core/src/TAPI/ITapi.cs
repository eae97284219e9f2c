/*
 * ITapi declares operations to connect, disconnect, dial, answer and hang up, and three events
 * that pass TapiEventArgs through the TapiInfo delegate.
 */
namespace Renvolix.Monitoring.Core.TAPI
{
	/// <summary>
	/// Handlers of all three ITapi events get only the event data and no sender argument.
	/// </summary>
	public delegate void TapiInfo(TapiEventArgs e);

    /// <summary>
    /// Параметры состояния TAPI
    /// </summary>
    public enum TapiEvent
	{		
		BUSY,
		CONNECTED,
		DISCONNECTED,
		IDLE,
        DIALTONE,
        PROCEEDING,
        CALLEDID,
        ERROR,
        // Names PhoneForm reads for the states above.
        Busy = BUSY,
        Esstablish = CONNECTED,
        Finish = DISCONNECTED,
        Free = IDLE,
        Hold = DIALTONE,
        Ring = PROCEEDING
	}

    /// <summary>
    /// Параметры события TAPI
    /// </summary>
    public class TapiEventArgs : System.EventArgs
    {
        public TapiEvent Event { get; set; }
        public string Phone { get; set; }
        public bool Listen { get; set; }
    }

    /// <summary>
    /// Интерфейс работы с телефонией.
    /// </summary>
    public interface ITapi
    {
        event TapiInfo TapiEvent;
        event TapiInfo IncommingCall;
        event TapiInfo OutcommingCall;
        
        string PrefixSpeak { get; set; }
        string PrefixListen { get; set; }
        string PhoneProvider { get; set; }

        void Connect();
        void Disconnect();
        void Call(string phone, bool listen);
        void Hangup();
        void Answer();
    }
}
