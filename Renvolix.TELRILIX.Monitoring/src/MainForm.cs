/*
 * The main window of a DevExpress WinForms monitoring client, declared as a partial class. It
 * reuses one list, view or base control per control type, caching each in a dictionary keyed by
 * its Type so that switching sections does not rebuild them. ChangeAccount switches the signed-in
 * account: it first checks that no open editor refuses to be left, then restarts the shared Cache
 * around the switch and closes this form. The file also declares Win32 DPI-awareness imports, a
 * static accessor for the main form, and a helper that places any form on a chosen screen.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.TELRILIX.Monitoring.Controls;
using Renvolix.Monitoring.Core;

namespace Renvolix.TELRILIX.Monitoring
{
	public partial class MainForm : XtraForm, IConnectionStatus
	{
		/// <summary>
		/// Holds a list control; GetListControl below uses a local variable with the same name,
		/// which hides this field inside that method.
		/// </summary>
		private Controls.BaseControl list;
		/// <summary>
		/// The control on the editing side. ChangeAccount treats a null value as nothing to leave,
		/// and otherwise asks its CanLeave before switching accounts.
		/// </summary>
		private Controls.BaseControl edit;
		/// <summary>
		/// Static backing field for SingleInstance. By the language's rules it stays null until
		/// something assigns it.
		/// </summary>
		private static MainForm singleInstance;
		/// <summary>
		/// 96 DPI is the Windows 100% scaling baseline. Dividing a monitor's DPI by it gives the
		/// scale factor, for example 144 / 96 = 1.5.
		/// </summary>
		private const int WinDefaultDPI = 96;

		/// <summary>
		/// Toolbar, menu, status bar and navigation components, in the form of designer-generated
		/// fields.
		/// </summary>
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.Bar barMenu;
		private DevExpress.XtraBars.Bar barStatus;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraBars.BarButtonItem btnCreate;
		private DevExpress.XtraBars.PopupMenu popupCreate;
		private DevExpress.XtraBars.BarButtonItem btnCreateBaseRoute;
		private DevExpress.XtraBars.BarButtonItem btnCreateWorkRoute;
		private DevExpress.XtraBars.BarButtonItem btnBaseToWorkRoute;
		private DevExpress.XtraBars.BarButtonItem btnCreateTransport;
		private DevExpress.XtraBars.BarButtonItem btnCreateUser;
		private DevExpress.XtraBars.BarButtonItem btnCreateGroup;
		private DevExpress.XtraBars.BarButtonItem btnCreateWorkstation;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarSubItem barSubItem2;
		private DevExpress.XtraBars.BarSubItem barSubItem3;
		private Renvolix.TELRILIX.Monitoring.Controls.General.EventStateControl panelAlarm;
		private System.Windows.Forms.Panel panelLeft;
		private System.ComponentModel.BackgroundWorker workerProcess;
		private DevExpress.XtraBars.BarStaticItem lblStatus;
		private DevExpress.XtraBars.BarStaticItem lblUser;
		private DevExpress.XtraBars.BarButtonItem btnExit;
		private DevExpress.XtraBars.BarButtonItem btnLogout;
		private DevExpress.XtraBars.BarStaticItem lblTime;
		private System.Windows.Forms.Timer timerTime;
		private DevExpress.XtraNavBar.NavBarControl navBarCategory;
		private DevExpress.XtraNavBar.NavBarGroup navUser;
		private DevExpress.XtraNavBar.NavBarGroup navTransport;
		private DevExpress.XtraNavBar.NavBarGroup navObject;
		private DevExpress.XtraNavBar.NavBarGroup navGroup;
		private DevExpress.XtraNavBar.NavBarGroup navCategory;
		private DevExpress.XtraNavBar.NavBarGroup navRouteBase;
		private DevExpress.XtraNavBar.NavBarGroup navRouteNotStarted;
		private DevExpress.XtraNavBar.NavBarGroup navRouteInMonitoring;
		private DevExpress.XtraNavBar.NavBarGroup navRouteFinished;
		private DevExpress.XtraNavBar.NavBarGroup navDriver;
		private DevExpress.XtraNavBar.NavBarGroup navAccount;
		private DevExpress.XtraNavBar.NavBarGroup navWorkstation;
		private DevExpress.XtraNavBar.NavBarGroup navDevice;
		private DevExpress.XtraNavBar.NavBarGroup navEnumeration;
		private DevExpress.XtraNavBar.NavBarGroup navTransportDevice;
		private DevExpress.XtraNavBar.NavBarGroup navSensor;
		private DevExpress.XtraNavBar.NavBarGroup navSensorTemplate;
		private DevExpress.XtraNavBar.NavBarGroup navReport;
		private DevExpress.XtraBars.BarButtonItem btnCreateCategory;
		private DevExpress.XtraBars.BarButtonItem btnCreateDriver;
		private DevExpress.XtraBars.BarButtonItem btnCreateAccount;
		private DevExpress.XtraBars.BarButtonItem btnCreateDevice;
		private DevExpress.XtraBars.BarButtonItem btnCreateTransportDevice;
		private DevExpress.XtraBars.BarButtonItem btnCreateSensor;
		private DevExpress.XtraBars.BarButtonItem btnCreateSensorTemplate;
		private DevExpress.XtraNavBar.NavBarGroup navBin;
		private DevExpress.XtraBars.BarSubItem barSubItem4;
		private DevExpress.XtraBars.BarSubItem barSubItem5;
		private DevExpress.XtraBars.BarCheckItem barCheckPanel1;
		private DevExpress.XtraBars.BarCheckItem barCheckPanel2;
		private DevExpress.XtraBars.BarButtonItem btnMenuCopy;
		private DevExpress.XtraBars.BarSubItem barSubItem6;
		private DevExpress.XtraBars.BarButtonItem btnMenuEdit;
		private DevExpress.XtraBars.BarButtonItem btnMenuDelete;
		private DevExpress.XtraBars.BarButtonItem btnGoTransport;
		private DevExpress.XtraBars.BarButtonItem btnGoObject;
		private DevExpress.XtraBars.BarButtonItem btnGoGroup;
		private DevExpress.XtraBars.BarButtonItem btnGoCategory;
		private DevExpress.XtraBars.BarButtonItem btnGoRouteBase;
		private DevExpress.XtraBars.BarButtonItem btnGoRouteFinished;
		private DevExpress.XtraBars.BarButtonItem btnGoRouteWork;
		private DevExpress.XtraBars.BarButtonItem btnGoRouteMonitoring;
		private DevExpress.XtraBars.BarButtonItem btnGoDriver;
		private DevExpress.XtraBars.BarButtonItem btnGoUser;
		private DevExpress.XtraBars.BarButtonItem btnGoAccount;
		private DevExpress.XtraBars.BarButtonItem btnGoWorkstation;
		private DevExpress.XtraBars.BarButtonItem btnGoDevice;
		private DevExpress.XtraBars.BarButtonItem btnGoEnumeration;
		private DevExpress.XtraBars.BarButtonItem btnGoTransportDevice;
		private DevExpress.XtraBars.BarButtonItem btnGoSensor;
		private DevExpress.XtraBars.BarButtonItem btnGoSensorTemplate;
		private DevExpress.XtraBars.BarButtonItem btnGoReport;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarButtonItem btnMenuAbout;
		private DevExpress.XtraBars.BarButtonItem btnGoLog;
		private DevExpress.XtraBars.BarButtonItem btnGoTrash;
		private DevExpress.XtraBars.BarButtonItem btnWizardCreateRoute;
		/// <summary>
		/// Unlike the fields around it, this item is public, so code holding the form instance can
		/// reach it directly.
		/// </summary>
		public DevExpress.XtraBars.BarButtonItem btnShowAllRoute;
		private DevExpress.XtraNavBar.NavBarGroup navTransportMonitoring;
		private DevExpress.XtraBars.BarButtonItem btnGoMonitoringTransport;
		private DevExpress.XtraBars.BarButtonItem btnMonitorSystem;
		private DevExpress.XtraNavBar.NavBarGroup navDirection;
		private DevExpress.XtraNavBar.NavBarGroup navRequest;
		private DevExpress.XtraNavBar.NavBarGroup navPartner;
		private DevExpress.XtraNavBar.NavBarGroup navRequestFinished;
		private DevExpress.XtraBars.BarButtonItem btnPrintList;
		private DevExpress.XtraBars.BarSubItem barSubItem7;
		private DevExpress.XtraBars.BarButtonItem btnSyncMS;
		private DevExpress.XtraBars.BarButtonItem btnGoRequest;
		private DevExpress.XtraBars.BarButtonItem btnGoRequestFinished;
		private DevExpress.XtraBars.BarButtonItem btnGoPartner;
		private DevExpress.XtraBars.BarButtonItem btnGoDirection;
		private DevExpress.XtraBars.BarButtonItem btnCreateRequest;
		private DevExpress.XtraBars.BarButtonItem btnCreateDirection;
		private DevExpress.XtraBars.BarButtonItem btnCreatePartner;
		private DevExpress.XtraBars.BarSubItem barSubItem8;
		private DevExpress.XtraBars.BarButtonItem btnChangeWorkstation;
		private DevExpress.XtraNavBar.NavBarGroup navClient;
		private DevExpress.XtraBars.BarButtonItem btnGoClient;
		private DevExpress.XtraBars.BarButtonItem btnCreateClient;
		private DevExpress.XtraBars.BarButtonItem btnViewConnection;
		private System.Windows.Forms.Timer timerChangeServer;
		private DevExpress.XtraBars.BarButtonItem btnGoObjectCategory;
		private DevExpress.XtraNavBar.NavBarGroup navObjectCategory;
		private DevExpress.XtraBars.BarButtonItem btnCreateObjectCategory;
		private DevExpress.XtraNavBar.NavBarGroup navMonitoredObject;
		private DevExpress.XtraBars.BarButtonItem btnCreateMonitoredObject;
		private DevExpress.XtraBars.BarButtonItem btnGoMonitoredObject;
		private DevExpress.XtraBars.BarButtonItem btnImportRoute;
		private DevExpress.XtraBars.BarButtonItem btnUpdate;
		private DevExpress.XtraBars.BarStaticItem lblTopInfo;
		private DevExpress.XtraBars.BarButtonItem btnCreateTransportByNumber;
		private DevExpress.XtraBars.BarButtonItem btnFeedback;
		private DevExpress.XtraBars.BarButtonItem brn_user_message;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		private DevExpress.XtraBars.BarButtonItem barButtonItem4;
		private DevExpress.XtraBars.BarButtonItem btnCreateObjectsFromFile;
		private DevExpress.Utils.DefaultToolTipController defaultToolTipController1;
		private DevExpress.XtraBars.BarStaticItem barStaticItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem5;
		private DevExpress.XtraNavBar.NavBarGroup navGpsLabel;
		private DevExpress.XtraBars.BarButtonItem btnCreateGpsLabel;
		private DevExpress.XtraBars.BarButtonItem btnGoGpsLabel;
		private DevExpress.XtraBars.BarButtonItem btnAllTSAndRoutes;
		private DevExpress.XtraBars.BarButtonItem btnGoImportRoute;
		private DevExpress.XtraBars.BarSubItem barSubItem9;
		private DevExpress.XtraBars.BarButtonItem barBtnAllTransports;
		private DevExpress.XtraBars.BarButtonItem barBtnMonitorActive;
		private DevExpress.XtraBars.BarButtonItem barBtnLog;
		private DevExpress.XtraBars.BarSubItem barBtnService;
		private DevExpress.XtraBars.BarButtonItem barButtonItem6;
		private DevExpress.XtraBars.BarButtonItem barButtonItem7;
		private DevExpress.XtraBars.BarButtonItem barButtonItem8;
		private DevExpress.XtraBars.BarButtonItem barBtnAbout;
		private DevExpress.XtraBars.BarButtonItem barBtnManual;
		private DevExpress.XtraBars.BarButtonItem barButtonItem9;
		private DevExpress.XtraBars.BarSubItem barSubItem10;
		private DevExpress.XtraBars.BarCheckItem barCheckPanel1_1;
		private DevExpress.XtraBars.BarCheckItem barCheckPanel2_1;
		private DevExpress.XtraBars.BarButtonItem barBtnImportRout;
		private DevExpress.XtraBars.BarButtonItem barButtonItem10;
		private DevExpress.XtraBars.BarButtonItem btnGoMonitoringTransport1;
		private DevExpress.XtraBars.BarButtonItem btnGoTransport1;
		private DevExpress.XtraBars.BarButtonItem btnGoGpsLabel1;
		private DevExpress.XtraBars.BarButtonItem btnGoReport1;
		private DevExpress.XtraBars.BarButtonItem btnGoRequest1;
		private DevExpress.XtraBars.BarButtonItem btnGoRequestFinished1;
		private DevExpress.XtraBars.BarButtonItem btnGoDirection1;
		private DevExpress.XtraBars.BarButtonItem btnGoPartner1;
		private DevExpress.XtraBars.BarButtonItem btnGoClient1;
		private DevExpress.XtraBars.BarButtonItem btnGoObject1;
		private DevExpress.XtraBars.BarButtonItem btnGoMonitoredObject1;
		private DevExpress.XtraBars.BarButtonItem btnGoGroup1;
		private DevExpress.XtraBars.BarButtonItem btnGoCategory1;
		private DevExpress.XtraBars.BarButtonItem btnGoObjectCategory1;
		private DevExpress.XtraBars.BarButtonItem btnGoRouteBase1;
		private DevExpress.XtraBars.BarButtonItem btnGoRouteWork1;
		private DevExpress.XtraBars.BarButtonItem btnGoRouteMonitoring1;
		private DevExpress.XtraBars.BarButtonItem btnGoRouteFinished1;
		private DevExpress.XtraBars.BarButtonItem btnGoDriver1;
		private DevExpress.XtraBars.BarButtonItem btnGoUser1;
		private DevExpress.XtraBars.BarButtonItem btnGoAccount1;
		private DevExpress.XtraBars.BarButtonItem btnGoWorkstation1;
		private DevExpress.XtraBars.BarButtonItem btnGoDevice1;
		private DevExpress.XtraBars.BarButtonItem btnGoEnumeration1;
		private DevExpress.XtraBars.BarButtonItem btnGoTransportDevice1;
		private DevExpress.XtraBars.BarButtonItem btnGoSensor1;
		private DevExpress.XtraBars.BarButtonItem btnGoSensorTemplate1;
		private DevExpress.XtraBars.BarButtonItem btnGoTrash1;
		private DevExpress.XtraBars.BarButtonItem btnCreateObject;
		private DevExpress.Utils.ImageCollection imageMenu;
		private DevExpress.Utils.ImageCollection images2Menu;
		private DevExpress.XtraEditors.PanelControl panelControl2;


		#region DPI change 

		//https://docs.microsoft.com/ru-ru/dotnet/desktop/winforms/high-dpi-support-in-windows-forms?view=netdesktop-6.0#enabling-application-is-dpi-aware-setting-in-native-manifest

		internal enum PROCESS_DPI_AWARENESS
		{
			/// <summary>
			/// Passed by value to SetProcessDpiAwareness. Each larger value asks for finer DPI
			/// handling, from none, to one system-wide DPI, to per monitor.
			/// </summary>
			PROCESS_DPI_UNAWARE = 0,
			PROCESS_SYSTEM_DPI_AWARE = 1,
			PROCESS_PER_MONITOR_DPI_AWARE = 2
		}

		/// <summary>
		/// Exported by SHCore.dll, which is present only on Windows 8.1 and later, so calling this
		/// on older systems fails when the entry point is resolved.
		/// </summary>
		[DllImport("SHCore.dll")]
		private static extern bool SetProcessDpiAwareness(PROCESS_DPI_AWARENESS awareness);

		/// <summary>
		/// Marshalled as the enum's underlying int when passed to SetProcessDpiAwarenessContext
		/// below.
		/// </summary>
		internal enum DPI_AWARENESS_CONTEXT
		{
			DPI_AWARENESS_CONTEXT_UNAWARE = 16,
			DPI_AWARENESS_CONTEXT_SYSTEM_AWARE = 17,
			DPI_AWARENESS_CONTEXT_PER_MONITOR_AWARE = 18,
			DPI_AWARENESS_CONTEXT_PER_MONITOR_AWARE_V2 = 34,
			DPI_AWARENESS_CONTEXT_UNAWARE_GDISCALED = 48,
		}

		/// <summary>
		/// SetLastError = true keeps the Win32 error code so that Marshal.GetLastWin32Error can
		/// read it after a false return.
		/// </summary>
		[DllImport("user32.dll", SetLastError = true)]
		private static extern bool SetProcessDpiAwarenessContext(DPI_AWARENESS_CONTEXT value);

		[DllImport("user32.dll", SetLastError = true)]
		private static extern bool SetProcessDPIAware();
		#endregion

		/// <summary>
		/// Does nothing unless every open editor agrees to be left. The Cache is stopped before the
		/// account fields change and started only after they are set, so it does not run against a
		/// half-switched account.
		/// </summary>
		public void ChangeAccount(Guid id)
		{
			// Walks Application.OpenForms from the last index down to the first. It returns at the
			// first DialogForm whose hosted ViewControl reports CanLeave false, and the switch is
			// skipped.
			for (int index = Application.OpenForms.Count - 1; index >= 0; index--)
			{
				Form form = Application.OpenForms[index];
				// Only DialogForms whose control is a ViewControl are checked. Other forms, and
				// dialogs that host other controls, never block the switch.
				if ((form is DialogForm) && (((DialogForm)form).control is ViewControl))
					if (!((ViewControl)((DialogForm)form).control).CanLeave)
						return;
			}
			if ((edit == null) || edit.CanLeave)
			{
				// Blocks the calling thread for 6000 ms after stopping the cache, before any
				// account data is read or changed.
				Singleton<Cache>.Instance.Stop();
				Thread.Sleep(6000);
				// Clears the remembered navigation group and saves the setting at once, so the
				// next start does not restore a section chosen under the previous account.
				Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.SelectedNavBar = "";
				Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.Save();
				// Loads the new account from the cache before recording its id on the current
				// user. UserChangeAccount then passes the same id to the cache.
				Program.Account = Singleton<Cache>.Instance.GetAccount(id);
				Program.CurrentUser.AccountId = id;
				Singleton<Cache>.Instance.UserChangeAccount(id);
				// Cache.AppInstance is reset to null before Start, so the restarted cache does not
				// keep the value from the previous account.
				Cache.AppInstance = null;
				Singleton<Cache>.Instance.Start();

				// Sets Abort as the form's DialogResult before closing. Code that showed this form
				// can use it to tell an account switch apart from OK or Cancel.
				DialogResult = DialogResult.Abort;
				Close();
			}
		}



		/// <summary>
		/// Creates at most one control per T and returns the cached instance on later calls. A new
		/// control is docked to fill, sent the Activate command and stored in the dictionary, and
		/// only then restores its user settings.
		/// </summary>
		private Controls.ListControl GetListControl<T>() where T : Controls.ListControl, new()
		{
			DateTime now = DateTime.Now;
			if (!listControls.ContainsKey(typeof(T)))
			{
				T list = new T() { Dock = DockStyle.Fill };
				list.SetCommand(CommandEventArgs.Activate);
				listControls.Add(typeof(T), list);
				list.RestoreUserSettings();
			}
			 
			// Runs on every call, cached or new. It marks the control active and attaches
			// list_Command to its Command event.
			listControls[typeof(T)].IsActive = true;
			listControls[typeof (T)].Command += list_Command;
			// Writes the elapsed time of the lookup to the console, computed as the difference
			// between two DateTime.Now readings.
			Console.WriteLine("GetListControl " + DateTime.Now.Subtract(now));
			return listControls[typeof(T)];
		}

		/// <summary>
		/// Caches one ViewControl per type, created with EditMode false and docked to fill. Every
		/// call for the same T returns the same instance, so its state carries over between uses.
		/// </summary>
		private ViewControl GetEditControl<T>()
			where T : ViewControl, new()
		{
			DateTime now = DateTime.Now;
			if (!editControls.ContainsKey(typeof(T)))
				editControls.Add(typeof(T), new T() { EditMode = false, Dock = DockStyle.Fill });
			Console.WriteLine("GetEditControl " + DateTime.Now.Subtract(now));
			return editControls[typeof(T)];
		}

		/// <summary>
		/// Works like GetEditControl but keeps its own dictionary. Asking for the same type through
		/// both methods gives two separate instances.
		/// </summary>
		private Controls.BaseControl GetBaseControl<T>()
		where T : Controls.BaseControl, new()
		{
			DateTime now = DateTime.Now;
			if (!baseControls.ContainsKey(typeof(T)))
				baseControls.Add(typeof(T), new T() { EditMode = false, Dock = DockStyle.Fill });
			Console.WriteLine("GetBaseControl " + DateTime.Now.Subtract(now));
			return baseControls[typeof(T)];
		}

		/// <summary>
		/// The setter is public, so whatever tracks the connection can update the status held by
		/// this form.
		/// </summary>
		public bool IsConnected { get; set; }

		/// <summary>
		/// Returns the static field as it is, with no lazy creation, so callers get null if it was
		/// never assigned.
		/// </summary>
		public static MainForm SingleInstance
		{
			get { return singleInstance; }
		}

		/// <summary>
		/// Read-only view of monitoringActive, with no other logic.
		/// </summary>
		public bool GetMonitoringActive
		{
			get
			{
				return this.monitoringActive;
			}
		}

		/// <summary>
		/// In Normal state the form is centred on the screen. Example: a screen at Left 1920 and
		/// Width 1920 with an 800-pixel-wide form gives X = 1920 + 960 − 400 = 2480. Any other
		/// state pins the form to the screen's top-left corner.
		/// </summary>
		public static void setFormLocation(System.Windows.Forms.Form form, Screen screen)
		{
			// Manual is required for Location to take effect. Other StartPosition values let
			// WinForms choose the position when the form is shown.
			form.StartPosition = FormStartPosition.Manual;
			if (form.WindowState == FormWindowState.Normal)
			{
				form.Location = new System.Drawing.Point(screen.Bounds.Left + screen.Bounds.Width / 2 - form.Size.Width / 2, screen.Bounds.Top + screen.Bounds.Height / 2 - form.Size.Height / 2);
			}
			else
			{
				form.Location = new System.Drawing.Point(screen.Bounds.Left, screen.Bounds.Top);
			}
			// Switching to Normal and back to the saved state makes a maximized form maximize
			// again on the screen that now contains its Location. For a form already in Normal
			// state, both assignments leave it where it is.
			System.Windows.Forms.FormWindowState windowState = form.WindowState;
			form.WindowState = FormWindowState.Normal;
			form.WindowState = windowState;
		}
	}
}
