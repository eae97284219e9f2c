/*
 * Builds the application's main window. The constructor sets the UI thread to the ru-RU culture,
 * creates the designer controls, registers the form with the cache and starts the background
 * worker, then configures the window for the signed-in user, account and workstation. Each entity
 * type's permission entry decides which navigation groups and toolbar buttons appear, a saved
 * navigation-bar layout is restored from user settings, and the icon set and fonts follow the
 * saved DPI choice. The fields hold state shared with the rest of this partial class: control
 * registries keyed by type, a task queue with its wait handle, monitoring flags and connection
 * counters. Every step that touches a control depends on InitializeComponent having run first, and
 * the update check is started only after all other setup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Diagnostics;

using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Menu;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraNavBar.Painting;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.Utils;

using Renvolix.TELRILIX.Monitoring.Controls;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using System.Threading;
using Renvolix.TELRILIX.Monitoring.Controls.UserMessage;
using DevExpress.XtraBars;
using System.Xml.Serialization;
using Renvolix.TELRILIX.Monitoring.Properties;
using Renvolix.TELRILIX.Monitoring.Controls.Transport;
using Renvolix.TELRILIX.Monitoring.Controls.Route;
using static Renvolix.TELRILIX.Monitoring.Controls.AllTransportRoutes.MainForm;
using Type = System.Type;
using ListControl = Renvolix.TELRILIX.Monitoring.Controls.ListControl;
using Renvolix.TELRILIX.Monitoring.Utils;
using Renvolix.TELRILIX.Monitoring.Controls.MonitoredObject;
using Renvolix.TELRILIX.Monitoring.Controls.User;
using GMap.NET.MapProviders;
using GMap.NET;
using Renvolix.Locator.TrackMan;

namespace Renvolix.TELRILIX.Monitoring
{
	public partial class MainForm: XtraForm, IConnectionStatus
	{
		/// <summary>
		/// Logger named after this class; the constructor uses it for the mobile-employee access
		/// error and for the form and navigation-bar size records.
		/// </summary>
		log4net.ILog logger = log4net.LogManager.GetLogger(typeof(MainForm));
		/// <summary>
		/// Registry of list controls keyed by the Type they belong to; a Dictionary holds at most
		/// one value per key, and nothing in the constructor adds to it, so it is empty when
		/// construction ends.
		/// </summary>
		private Dictionary<Type, ListControl> listControls = new Dictionary<Type, ListControl>();
		/// <summary>
		/// Same shape as the list registry but holding ViewControl instances; one per Type key,
		/// empty at construction.
		/// </summary>
		private Dictionary<Type, ViewControl> editControls = new Dictionary<Type, ViewControl>();
		/// <summary>
		/// Per-type registry of BaseControl instances; Dictionary.Add throws for a key that is
		/// already present, so a second control for the same type can only replace the first
		/// through the indexer.
		/// </summary>
		private Dictionary<Type, BaseControl> baseControls = new Dictionary<Type, BaseControl>();
		
		/// <summary>
		/// Public and readonly: the queue object itself can never be replaced, but any code holding
		/// the form can change its contents. Items leave in first-in, first-out order, and
		/// Queue&lt;T&gt; does no locking itself, so every thread that touches it has to share one
		/// lock.
		/// </summary>
		public readonly Queue<ProcessTask> processQueue = new Queue<ProcessTask>();
		/// <summary>
		/// Created unsignaled. As an AutoResetEvent, each Set releases exactly one waiting thread
		/// and the handle then resets by itself; a Set with no waiter is kept for the next WaitOne,
		/// but several such Sets still count only once.
		/// </summary>
		private EventWaitHandle waitOnEmptyTasks = new AutoResetEvent(false);
		/// <summary>
		/// Icon and font selection in the constructor does not read this field; it follows the
		/// SelectDPI user setting, so the measured DPI and the chosen image set can differ.
		/// </summary>
		public int DpiForm = WinDefaultDPI;

		/// <summary>
		/// The constructor never creates this window, so it is null at construction and any code
		/// using it has to check for null first.
		/// </summary>
		UserMessageForm usermessage_form = null;
		
		#region Monitoring

		/// <summary>
		/// Both flags start false and the constructor changes neither.
		/// </summary>
		private bool monitoringActive = false;
		private bool isLoaded = false;

		/// <summary>
		/// Current route event list and route editor for monitoring; both are null at construction
		/// and the constructor does not touch them.
		/// </summary>
		private RouteEventList activeRouteList = null; 
		private TransportActivity activeRouteEdit = null;
		#endregion Monitoring

		#region Root
		/// <summary>
		/// Родительский раздел
		/// </summary>
		private NavBarGroup oldGroup = null;

		/// <summary>
		/// Можно ли в раздел Предприятия
		/// </summary>
		private bool canChangeSever = false;
		#endregion Root

		#region Connection

		/// <summary>
		/// Кол-во подключений MS
		/// If connection == 0 then next update current data MS
		/// </summary>
		private int countConnection = 0;

		/// <summary>
		/// Кол-во попыток переподлючения
		/// </summary>
		private int tryConnection = 0;

		/// <summary>
		/// Кол-во не удачных переподключений
		/// </summary>
		private int errorConnectionCount = 0;
		#endregion

		/// <summary>
		/// Designer component container; this part of the class declares it null and never assigns
		/// it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Any exception thrown before the final Task.Start leaves the constructor, so the form is
		/// never created; only the DPI probe and the mobile-employee check catch their own errors,
		/// and the DPI probe catches only MissingMethodException.
		/// </summary>
		public MainForm()
		{
            // Local start time for the two console timing lines, which print DateTime.Now minus
            // this value as a TimeSpan, for example 00:00:01.2500000 for one and a quarter
            // seconds.
            DateTime dt = DateTime.Now;

            // The culture has to be set before InitializeComponent, because controls created there
            // format dates and numbers with the thread's CurrentCulture, and ResourceManager picks
            // localized resources by CurrentUICulture. Setting only one of the two would leave
            // either formatting or resource lookups on the system language.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-RU");
            Application.CurrentCulture = new CultureInfo("ru-RU");

            // Creates all designer controls. Every control field used below is null until this
            // call returns, so no statement that touches a control can move above it.
            InitializeComponent();

            // Time spent up to the end of designer setup, printed to the console, for example
            // "MainForm init 00:00:00.8000000".
            Console.WriteLine("MainForm init " + DateTime.Now.Subtract(dt));

            // 300000 ms is 300 seconds, so tooltips from this controller stay up for five minutes
            // before they close on their own.
            defaultToolTipController1.DefaultController.AutoPopDelay = 300000;
			// Both references point at this instance before the worker is started, so any code the
			// worker reaches through them already finds the form.
			singleInstance = this;
			Cache.AppInstance = this;
			// The worker's DoWork handler starts on a pool thread while this constructor is still
			// running, before the form is shown, so it runs alongside the rest of the setup below.
			// Windows Forms controls belong to this thread, so work on that other thread can reach
			// them only through Invoke or BeginInvoke.
			workerProcess.RunWorkerAsync();
			// DeviceDpi gives the DPI of the monitor the form is on. The field starts at 96, the
			// 100 % baseline, until this line runs, and stays there where Windows Forms has no
			// DeviceDpi (Mono).
			try { DpiForm = GetDeviceDpi(); } catch (MissingMethodException) { }

            // The caption is the user name followed directly by "(", the account, an optional ", "
            // plus workstation name, and ")". For user U, account A and workstation W this gives
            // "U(A, W)"; with no workstation it gives "U(A)".
            lblUser.Caption = Program.CurrentUser.Name + "(" + Program.Account.Name + ((Program.Workstation != null) ? ", " + Program.Workstation.Name : string.Empty) + ")";
            
            // This branch runs when the workstation is registered to a different account than the
            // signed-in one. That account's name is looked up in the cache by id and appended,
            // giving "U(A, W) (B)", and the label turns red to show the mismatch.
            if (Program.Workstation != null && Program.Workstation.AccountId != Program.Account.Id)
			{
				lblUser.Caption += " (" + Cache.Instance.GetAccount(Program.Workstation.AccountId.Value).Name + ")";
				lblUser.Appearance.ForeColor = Color.Red;
			}
            // проверка доступности пунктов меню в соответствии с выбором предприятия
            ChangeCompanyMenu();
			
			// Both handlers are methods of this form, so the cache's account and message lists
			// hold a reference to it while the handlers are subscribed. Subscribing after the
			// caption and menu are set means the handlers react only to changes that happen from
			// now on; past changes are not replayed.
			Cache.Instance.GetAccounts().ListChanged += MainForm_ListChanged;
			Cache.Instance.GetUserMessages().ListChanged += userMessages_ListChanged; 
			
			// The custom navigation-pane view replaces the designer's view before the saved layout
			// is read below, so the restore applies to this view; after that, the splitter is
			// hidden.
			var navBarTheme = new MySkinNavigationPaneViewInfoRegistrator();
			navBarCategory.View = navBarTheme;
            this.navBarCategory.OptionsNavPane.ShowSplitter = false;

			// Saved layout text from the user settings. A null or empty value means nothing was
			// saved, and the designer layout stays as built.
			var x = Properties.Settings.Default.MainFormNavBar;
			if (!string.IsNullOrEmpty(x))
			{
				// RestoreFromStream needs a stream, so the saved text is written into memory
				// through a StreamWriter, which uses UTF-8 by default.
				var ms = new MemoryStream();
				var sw = new StreamWriter(ms);
				sw.Write(x);
				// StreamWriter buffers what it writes. Without Flush the memory stream could still
				// be empty or hold only part of the text when the layout is read.
				sw.Flush();
				// Writing left the position at the end of the stream, and a read from there finds
				// nothing, so the stream is rewound to 0 first.
				ms.Position = 0;
				navBarCategory.RestoreFromStream(ms);
			}
			#region Set User Permission

			// Each call hands over one entity type's permission entry together with a navigation
			// group, a create button and a go button, in that order. Null marks a slot that has no
			// item; here the monitor-system button has neither a group nor a create item.
			SetUserPermissionRead(null, null, btnMonitorSystem, EntityType.MonitorUnit);
			// Transport monitoring and the transport list both use the Transport entry; only the
			// transport list has a create button.
			SetUserPermissionRead(navTransportMonitoring, null, btnGoMonitoringTransport, EntityType.Transport);
			SetUserPermissionRead(navTransport, btnCreateTransport, btnGoTransport, EntityType.Transport);
			// Unlike the SetUserPermissionRead calls, these two buttons are shown or hidden
			// directly from CanRead of their own entity types: Always when the entry can be read,
			// Never otherwise.
			btnAllTSAndRoutes.Visibility = Renvolix.TELRILIX.Monitoring.Controls.Utils.GetUserPermission(Program.CurrentUser, EntityType.monitoring_TS_and_routes).CanRead ?
				BarItemVisibility.Always : BarItemVisibility.Never;
			btnGoImportRoute.Visibility = Renvolix.TELRILIX.Monitoring.Controls.Utils.GetUserPermission(Program.CurrentUser, EntityType.Monitoring_ImportRoute).CanRead ?
				BarItemVisibility.Always : BarItemVisibility.Never;

            // Creating a transport by number needs both CanEdit and CanRead on the Transport
            // entry. A missing entry (null) hides the button just as denied rights do.
            var transportPermission = Renvolix.TELRILIX.Monitoring.Controls.Utils.GetUserPermission(Program.CurrentUser, EntityType.Transport);
            btnCreateTransportByNumber.Visibility = (transportPermission != null && transportPermission.CanEdit && transportPermission.CanRead) ? BarItemVisibility.Always : BarItemVisibility.Never;
			
			SetUserPermissionRead(navObject, btnCreateObject, btnGoObject, EntityType.Object);

            SetUserPermissionRead(navMonitoredObject, btnCreateMonitoredObject, btnGoMonitoredObject, EntityType.MonitoredObject);

            SetUserPermissionRead(navGroup, btnCreateGroup, btnGoGroup, EntityType.Group);
			SetUserPermissionRead(navCategory, btnCreateCategory, btnGoCategory, EntityType.Category);
			SetUserPermissionRead(navObjectCategory, btnCreateObjectCategory, btnGoObjectCategory, EntityType.ObjectCategory);
			SetUserPermissionRead(navRouteBase, btnCreateBaseRoute, btnGoRouteBase, EntityType.Route);
			// The not-started routes group is passed three times, each time with a different
			// create button (btnCreateWorkRoute, btnBaseToWorkRoute, btnWizardCreateRoute) and the
			// same go button, so all three creation paths follow the one Route entry.
			SetUserPermissionRead(navRouteNotStarted, btnCreateWorkRoute, btnGoRouteWork, EntityType.Route);
			SetUserPermissionRead(navRouteNotStarted, btnBaseToWorkRoute, btnGoRouteWork, EntityType.Route);
			SetUserPermissionRead(navRouteNotStarted, btnWizardCreateRoute, btnGoRouteWork, EntityType.Route);
			// The monitoring and finished route groups have no create button, so only their group
			// and go button follow the Route entry.
			SetUserPermissionRead(navRouteInMonitoring, null, btnGoRouteMonitoring, EntityType.Route);

			SetUserPermissionRead(navRouteFinished, null, btnGoRouteFinished, EntityType.Route);
			// Here neither a group nor a go button is passed: only the route import button is tied
			// to the Route entry.
			SetUserPermissionRead(null, btnImportRoute, null, EntityType.Route);
			SetUserPermissionRead(navDriver, btnCreateDriver, btnGoDriver, EntityType.Driver);
			SetUserPermissionRead(navUser, btnCreateUser, btnGoUser, EntityType.User);
			SetUserPermissionRead(navAccount, btnCreateAccount, btnGoAccount, EntityType.Account);
			SetUserPermissionRead(navWorkstation, btnCreateWorkstation, btnGoWorkstation, EntityType.Workstation);
			SetUserPermissionRead(navDevice, btnCreateDevice, btnGoDevice, EntityType.Device);
			SetUserPermissionRead(navEnumeration, null, btnGoEnumeration, EntityType.Enumeration);
			SetUserPermissionRead(navTransportDevice, btnCreateTransportDevice, btnGoTransportDevice, EntityType.TransportDevice);
			SetUserPermissionRead(navSensor, btnCreateSensor, btnGoSensor, EntityType.Sensor);
			SetUserPermissionRead(navSensorTemplate, btnCreateSensorTemplate, btnGoSensorTemplate, EntityType.SensorTemplate);
			// The trash and report sections have no create button; only their group and go button
			// are passed.
			SetUserPermissionRead(navBin, null, btnGoTrash, EntityType.Bin);
			SetUserPermissionRead(navReport, null, btnGoReport, EntityType.Report);
			SetUserPermissionRead(navRequest, btnCreateRequest, btnGoRequest, EntityType.Request);
			// Finished requests are checked against their own RequestFinished entity type, not
			// against Request.
			SetUserPermissionRead(navRequestFinished, null, btnGoRequestFinished, EntityType.RequestFinished);
			SetUserPermissionRead(navDirection, btnCreateDirection, btnGoDirection, EntityType.Direction);
			SetUserPermissionRead(navPartner, btnCreatePartner, btnGoPartner, EntityType.Partner);
            SetUserPermissionRead(navClient, btnCreateClient, btnGoClient, EntityType.Client);

            // navObject is passed a second time, now with the ObjectsXLS entry and
            // btnCreateObjectsFromFile in both the create and go slots. Because this call comes
            // after the Object call, whatever it sets on navObject is what remains.
            SetUserPermissionRead(navObject, btnCreateObjectsFromFile, btnCreateObjectsFromFile, EntityType.ObjectsXLS);

            SetUserPermissionRead(navGpsLabel, btnCreateGpsLabel, btnGoGpsLabel, EntityType.GPSLabel);

            // The toggle is pressed only when the stored value is exactly 1; any other stored
            // value unpresses it. When the setting is missing, the designer state is left
            // unchanged.
            Setting v = Cache.Instance.GetSetting("ShowAllRoute");
                    if (v != null) btnShowAllRoute.Down = v.Value == 1;

		#endregion
		

            // The log button follows the Transport entry rather than an entity type of its own.
            // The same entry, up, is reused for the sync button below.
            var up = Renvolix.TELRILIX.Monitoring.Controls.Utils.GetUserPermission(Program.CurrentUser, EntityType.Transport);
            btnGoLog.Visibility = up != null && up.CanRead ? BarItemVisibility.Always : BarItemVisibility.Never;

            // The wait dialog covers the mobile-employee check; the finally block closes it
            // whether the check succeeds or throws.
            DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm("Идет определение доступа к Мобильным сотрудникам.", Texts.Text_Waiting);

            try
            {
                // The sync button is shown only when all three conditions hold: the cache reports
                // support through SuppotME, a Transport entry exists, and it allows CanEdit. The
                // catch covers this whole expression, so on any exception the button keeps its
                // designer visibility.
                btnSyncMS.Visibility = (!Cache.Instance.SuppotME || up == null || !up.CanEdit) ? BarItemVisibility.Never : BarItemVisibility.Always;
            }
            catch(Exception ex)
            {
                wait.Close();
                // The Russian message reads as an error connecting to MS; the exception object is
                // logged with it.
                logger.Error("Ошибка подлючения к МС", ex);
                
            }
            finally
            {wait.Close();}
            // Elapsed time for the whole constructor up to this point, measured from the same
            // start as the first timing line.
            Console.WriteLine("MainForm " + DateTime.Now.Subtract(dt));

            // Records the form and navigation-bar sizes after the saved layout has been restored.
            // The form line is at Info level and the bar line at Debug level, so the bar line
            // appears only when Debug logging is enabled.
            logger.Info(string.Format("MainForm. height: {0}, width: {1}", Height, Width));
            logger.Debug(string.Format("NavBar. Height: {0}, Width: {1}", navBarCategory.Height, navBarCategory.Width));

            // In debug development mode the route import handler is called directly with a null
            // sender and null arguments, so that handler must not depend on either of them.
            if (Program.IsDebugDevelopMode) btnGoImportRoute_ItemClick(null, null);

            // Icons and fonts follow the SelectDPI user setting, not the DpiForm value measured
            // above. 120, 144 and 192 are 125 %, 150 % and 200 % of 96; any other value, including
            // 96, falls to the default case. For example, SelectDPI = 144 selects every *_144DPI
            // image, while SelectDPI = 110 selects the base images with 8-point fonts.
            switch (Settings.Default.SelectDPI)
            {
                // In the 125 % case only images change; all fonts keep their designer values. Each
                // section gets the same image on its navigation group, on both of its go buttons
                // and, where one exists, on its create button.
                case 120:
                    {
                        navTransportMonitoring.SmallImage = ImageAllDPI.monitoring_TS_120DPI;
                        navTransport.SmallImage = ImageAllDPI.Board_SmallImage_120DPI;
                        navGpsLabel.SmallImage = ImageAllDPI.GPS_120DPI;
                        navReport.SmallImage = ImageAllDPI.Reports_120DPI;
                        navRequest.SmallImage = ImageAllDPI.Requests_120DPI;
                        navRequestFinished.SmallImage = ImageAllDPI.CompletedRequests_120DPI;
                        navDirection.SmallImage = ImageAllDPI.Directions_120DPI;
                        navPartner.SmallImage = ImageAllDPI.Partners_120DPI;
                        navClient.SmallImage = ImageAllDPI.Clients_120DPI;
                        navObject.SmallImage = ImageAllDPI.Object_SmallImage_120DPI;
                        navMonitoredObject.SmallImage = ImageAllDPI.atm_120DPI;
                        navGroup.SmallImage = ImageAllDPI.IconDivision_0_120DPI;
                        navCategory.SmallImage = ImageAllDPI.Indication_SmallImage_120DPI;
                        // Category and object category share the Indication image in every case,
                        // so the two groups look the same apart from their captions.
                        navObjectCategory.SmallImage = ImageAllDPI.Indication_SmallImage_120DPI;
                        navRouteBase.SmallImage = ImageAllDPI.RouteBase_SmallImage_120DPI;
                        navRouteNotStarted.SmallImage = ImageAllDPI.RouteWorkin_SmallImage_120DPI;
                        navRouteInMonitoring.SmallImage = ImageAllDPI.RouteStarted_SmallImage_120DPI;
                        navRouteFinished.SmallImage = ImageAllDPI.RouteEnded_SmallImage_120DPI;
                        navDriver.SmallImage = ImageAllDPI.icon_drivers_120DPI;
                        navUser.SmallImage = ImageAllDPI.Users_SmallImage_120DPI;
                        navAccount.SmallImage = ImageAllDPI.icon_companies_120DPI;
                        navWorkstation.SmallImage = ImageAllDPI.zoom_object_120DPI;
                        navDevice.SmallImage = ImageAllDPI.Car_Connect_SmallImage_120DPI;
                        navTransportDevice.SmallImage = ImageAllDPI.Sensors_SmallImage_120DPI;
                        navSensor.SmallImage = ImageAllDPI.Profile_SmallImage_120DPI;
                        navSensorTemplate.SmallImage = ImageAllDPI.Journal_SmallImage_120DPI;
                        navEnumeration.SmallImage = ImageAllDPI.Manual_120DPI;
                        navBin.SmallImage = ImageAllDPI.trashgreen_120DPI;

                        // Toolbar commands; barButtonItem10 reuses the companies image that the
                        // account group shows.
                        btnCreate.Glyph = ImageAllDPI.New_120DPI;
                        btnPrintList.Glyph = ImageAllDPI.Print_120DPI;
                        barButtonItem10.Glyph = ImageAllDPI.icon_companies_120DPI;
                        btnShowAllRoute.Glyph = ImageAllDPI.all_route_120DPI;
                        btnLogout.Glyph = ImageAllDPI.ImageDisconnect_120DPI;
                        barBtnManual.Glyph = ImageAllDPI.Manual_120DPI;
                        barBtnAbout.Glyph = ImageAllDPI.Help_120DPI;
                        btnExit.Glyph = ImageAllDPI.icon_exit_120DPI;

                        // Each section has two go buttons, the plain one and one with the suffix
                        // 1, and both get the same image so the two entry points match.
                        btnGoMonitoringTransport.Glyph = ImageAllDPI.monitoring_TS_120DPI;
                        btnGoMonitoringTransport1.Glyph = ImageAllDPI.monitoring_TS_120DPI;
                        
                        btnGoTransport.Glyph = ImageAllDPI.Board_SmallImage_120DPI;
                        btnGoTransport1.Glyph = ImageAllDPI.Board_SmallImage_120DPI;
                        
                        btnGoGpsLabel.Glyph = ImageAllDPI.GPS_120DPI;
                        btnGoGpsLabel1.Glyph = ImageAllDPI.GPS_120DPI;
                        
                        btnGoReport.Glyph = ImageAllDPI.Reports_120DPI;
                        btnGoReport1.Glyph = ImageAllDPI.Reports_120DPI;
                        
                        btnGoRequest.Glyph = ImageAllDPI.Requests_120DPI;
                        btnGoRequest1.Glyph = ImageAllDPI.Requests_120DPI;
                        
                        btnGoRequestFinished.Glyph = ImageAllDPI.CompletedRequests_120DPI;
                        btnGoRequestFinished1.Glyph = ImageAllDPI.CompletedRequests_120DPI;
                        
                        btnGoDirection.Glyph = ImageAllDPI.Directions_120DPI;
                        btnGoDirection1.Glyph = ImageAllDPI.Directions_120DPI;
                        
                        btnGoPartner.Glyph = ImageAllDPI.Partners_120DPI;
                        btnGoPartner1.Glyph = ImageAllDPI.Partners_120DPI;

                        btnGoClient.Glyph = ImageAllDPI.Clients_120DPI;
                        btnGoClient1.Glyph = ImageAllDPI.Clients_120DPI;

                        btnGoObject.Glyph = ImageAllDPI.Object_SmallImage_120DPI;
                        btnGoObject1.Glyph = ImageAllDPI.Object_SmallImage_120DPI;
                        
                        btnGoMonitoredObject.Glyph = ImageAllDPI.atm_120DPI;
                        btnGoMonitoredObject1.Glyph = ImageAllDPI.atm_120DPI;

                        btnGoGroup.Glyph = ImageAllDPI.IconDivision_0_120DPI;
                        btnGoGroup1.Glyph = ImageAllDPI.IconDivision_0_120DPI;
                        
                        btnGoCategory.Glyph = ImageAllDPI.Indication_SmallImage_120DPI;
                        btnGoCategory1.Glyph = ImageAllDPI.Indication_SmallImage_120DPI;
                        
                        btnGoObjectCategory.Glyph = ImageAllDPI.Indication_SmallImage_120DPI;
                        btnGoObjectCategory1.Glyph = ImageAllDPI.Indication_SmallImage_120DPI;
                        
                        btnGoRouteBase.Glyph = ImageAllDPI.RouteBase_SmallImage_120DPI;
                        btnGoRouteBase1.Glyph = ImageAllDPI.RouteBase_SmallImage_120DPI;
                        
                        btnGoRouteWork.Glyph = ImageAllDPI.RouteWorkin_SmallImage_120DPI;
                        btnGoRouteWork1.Glyph = ImageAllDPI.RouteWorkin_SmallImage_120DPI;
                        
                        btnGoRouteMonitoring.Glyph = ImageAllDPI.RouteStarted_SmallImage_120DPI;
                        btnGoRouteMonitoring1.Glyph = ImageAllDPI.RouteStarted_SmallImage_120DPI;
                        
                        btnGoRouteFinished.Glyph = ImageAllDPI.RouteEnded_SmallImage_120DPI;
                        btnGoRouteFinished1.Glyph = ImageAllDPI.RouteEnded_SmallImage_120DPI;

                        btnGoDriver.Glyph = ImageAllDPI.icon_drivers_120DPI;
                        btnGoDriver1.Glyph = ImageAllDPI.icon_drivers_120DPI;
                        
                        btnGoUser.Glyph = ImageAllDPI.Users_SmallImage_120DPI;
                        btnGoUser1.Glyph = ImageAllDPI.Users_SmallImage_120DPI;
                        
                        btnGoAccount.Glyph = ImageAllDPI.icon_companies_120DPI;
                        btnGoAccount1.Glyph = ImageAllDPI.icon_companies_120DPI;
                        
                        btnGoWorkstation.Glyph = ImageAllDPI.zoom_object_120DPI;
                        btnGoWorkstation1.Glyph = ImageAllDPI.zoom_object_120DPI;
                        
                        btnGoDevice.Glyph = ImageAllDPI.Car_Connect_SmallImage_120DPI;
                        btnGoDevice1.Glyph = ImageAllDPI.Car_Connect_SmallImage_120DPI;
                        
                        btnGoTransportDevice.Glyph = ImageAllDPI.Sensors_SmallImage_120DPI;
                        btnGoTransportDevice1.Glyph = ImageAllDPI.Sensors_SmallImage_120DPI;
                        
                        btnGoSensor.Glyph = ImageAllDPI.Profile_SmallImage_120DPI;
                        btnGoSensor1.Glyph = ImageAllDPI.Profile_SmallImage_120DPI;
                        
                        btnGoSensorTemplate.Glyph = ImageAllDPI.Journal_SmallImage_120DPI;
                        btnGoSensorTemplate1.Glyph = ImageAllDPI.Journal_SmallImage_120DPI;
                        
                        btnGoEnumeration.Glyph = ImageAllDPI.Manual_120DPI;
                        btnGoEnumeration1.Glyph = ImageAllDPI.Manual_120DPI;
                        
                        btnGoTrash.Glyph = ImageAllDPI.trashgreen_120DPI;
                        btnGoTrash1.Glyph = ImageAllDPI.trashgreen_120DPI;
                        
                        // barBtnImportRout and btnImportRoute below both show the routeImport
                        // image.
                        barBtnAllTransports.Glyph = ImageAllDPI.ts_all_120DPI;
                        barBtnMonitorActive.Glyph = ImageAllDPI.monitor_120DPI;
                        barBtnLog.Glyph = ImageAllDPI.EventLog_120DPI;
                        barBtnImportRout.Glyph = ImageAllDPI.routeImport_120DPI;
                        btnCreateBaseRoute.Glyph = ImageAllDPI.RouteBase_SmallImage_120DPI;
                        btnCreateWorkRoute.Glyph = ImageAllDPI.RouteWorkin_SmallImage_120DPI;
                        btnBaseToWorkRoute.Glyph = ImageAllDPI.RouteWorkin_SmallImage_120DPI;
                        btnWizardCreateRoute.Glyph = ImageAllDPI.RouteStarted_SmallImage_120DPI;
                        btnImportRoute.Glyph = ImageAllDPI.routeImport_120DPI;

                        // Create buttons reuse the image of their section's navigation group; for
                        // example, btnCreateRequest shows the Requests image like navRequest.
                        // btnCreateObjectsFromFile is an exception and borrows the working-route
                        // image.
                        btnCreateRequest.Glyph = ImageAllDPI.Requests_120DPI;
                        btnCreateDirection.Glyph = ImageAllDPI.Directions_120DPI;
                        btnCreatePartner.Glyph = ImageAllDPI.Partners_120DPI;
                        btnCreateGroup.Glyph = ImageAllDPI.IconDivision_0_120DPI;
                        btnCreateMonitoredObject.Glyph = ImageAllDPI.atm_120DPI;

                        btnCreateTransport.Glyph = ImageAllDPI.Board_SmallImage_120DPI;
                        btnCreateTransportByNumber.Glyph = ImageAllDPI.Board_SmallImage_120DPI;

                        btnCreateGpsLabel.Glyph = ImageAllDPI.GPS_120DPI;
                        btnCreateDriver.Glyph = ImageAllDPI.icon_drivers_120DPI;
                        btnCreateCategory.Glyph = ImageAllDPI.Indication_SmallImage_120DPI;
                        btnCreateObjectCategory.Glyph = ImageAllDPI.Indication_SmallImage_120DPI;
                        btnCreateAccount.Glyph = ImageAllDPI.icon_companies_120DPI;
                        btnCreateUser.Glyph = ImageAllDPI.Users_SmallImage_120DPI;
                        btnCreateDevice.Glyph = ImageAllDPI.Car_Connect_SmallImage_120DPI;
                        btnCreateWorkstation.Glyph = ImageAllDPI.zoom_object_120DPI;
                        btnCreateSensor.Glyph = ImageAllDPI.Profile_SmallImage_120DPI;
                        btnCreateSensorTemplate.Glyph = ImageAllDPI.Journal_SmallImage_120DPI;
                        btnCreateTransportDevice.Glyph = ImageAllDPI.Sensors_SmallImage_120DPI;
                        btnCreateObjectsFromFile.Glyph = ImageAllDPI.RouteWorkin_SmallImage_120DPI;

                    }
                    break;
                // The 150 % case sets the same controls as the 125 % case, using *_144DPI images,
                // and also leaves every font unchanged.
                case 144:
                    {
                        navTransportMonitoring.SmallImage = ImageAllDPI.monitoring_TS_144DPI;
                        navTransport.SmallImage = ImageAllDPI.Board_SmallImage_144DPI;
                        navGpsLabel.SmallImage = ImageAllDPI.GPS_144DPI;
                        navReport.SmallImage = ImageAllDPI.Reports_144DPI;
                        navRequest.SmallImage = ImageAllDPI.Requests_144DPI;
                        navRequestFinished.SmallImage = ImageAllDPI.CompletedRequests_144DPI;
                        navDirection.SmallImage = ImageAllDPI.Directions_144DPI;
                        navPartner.SmallImage = ImageAllDPI.Partners_144DPI;
                        navClient.SmallImage = ImageAllDPI.Clients_144DPI;
                        navObject.SmallImage = ImageAllDPI.Object_SmallImage_144DPI;
                        navMonitoredObject.SmallImage = ImageAllDPI.atm_144DPI;
                        navGroup.SmallImage = ImageAllDPI.IconDivision_0_144DPI;
                        navCategory.SmallImage = ImageAllDPI.Indication_SmallImage_144DPI;
                        navObjectCategory.SmallImage = ImageAllDPI.Indication_SmallImage_144DPI;
                        navRouteBase.SmallImage = ImageAllDPI.RouteBase_SmallImage_144DPI;
                        navRouteNotStarted.SmallImage = ImageAllDPI.RouteWorkin_SmallImage_144DPI;
                        navRouteInMonitoring.SmallImage = ImageAllDPI.RouteStarted_SmallImage_144DPI;
                        navRouteFinished.SmallImage = ImageAllDPI.RouteEnded_SmallImage_144DPI;
                        navDriver.SmallImage = ImageAllDPI.icon_drivers_144DPI;
                        navUser.SmallImage = ImageAllDPI.Users_SmallImage_144DPI;
                        navAccount.SmallImage = ImageAllDPI.icon_companies_144DPI;
                        navWorkstation.SmallImage = ImageAllDPI.zoom_object_144DPI;
                        navDevice.SmallImage = ImageAllDPI.Car_Connect_SmallImage_144DPI;
                        navTransportDevice.SmallImage = ImageAllDPI.Sensors_SmallImage_144DPI;
                        navSensor.SmallImage = ImageAllDPI.Profile_SmallImage_144DPI;
                        navSensorTemplate.SmallImage = ImageAllDPI.Journal_SmallImage_144DPI;
                        navEnumeration.SmallImage = ImageAllDPI.Manual_144DPI;
                        navBin.SmallImage = ImageAllDPI.trashgreen_144DPI;

                        // The toolbar command images switch to the 144 set, and their fonts stay
                        // as designed.
                        btnCreate.Glyph = ImageAllDPI.New_144DPI;
                        btnPrintList.Glyph = ImageAllDPI.Print_144DPI;
                        barButtonItem10.Glyph = ImageAllDPI.icon_companies_144DPI;
                        btnShowAllRoute.Glyph = ImageAllDPI.all_route_144DPI;
                        btnLogout.Glyph = ImageAllDPI.ImageDisconnect_144DPI;
                        barBtnManual.Glyph = ImageAllDPI.Manual_144DPI;
                        barBtnAbout.Glyph = ImageAllDPI.Help_144DPI;
                        btnExit.Glyph = ImageAllDPI.icon_exit_144DPI;

                        btnGoMonitoringTransport.Glyph = ImageAllDPI.monitoring_TS_144DPI;
                        btnGoMonitoringTransport1.Glyph = ImageAllDPI.monitoring_TS_144DPI;

                        btnGoTransport.Glyph = ImageAllDPI.Board_SmallImage_144DPI;
                        btnGoTransport1.Glyph = ImageAllDPI.Board_SmallImage_144DPI;

                        btnGoGpsLabel.Glyph = ImageAllDPI.GPS_144DPI;
                        btnGoGpsLabel1.Glyph = ImageAllDPI.GPS_144DPI;

                        btnGoReport.Glyph = ImageAllDPI.Reports_144DPI;
                        btnGoReport1.Glyph = ImageAllDPI.Reports_144DPI;

                        btnGoRequest.Glyph = ImageAllDPI.Requests_144DPI;
                        btnGoRequest1.Glyph = ImageAllDPI.Requests_144DPI;

                        btnGoRequestFinished.Glyph = ImageAllDPI.CompletedRequests_144DPI;
                        btnGoRequestFinished1.Glyph = ImageAllDPI.CompletedRequests_144DPI;

                        btnGoDirection.Glyph = ImageAllDPI.Directions_144DPI;
                        btnGoDirection1.Glyph = ImageAllDPI.Directions_144DPI;

                        btnGoPartner.Glyph = ImageAllDPI.Partners_144DPI;
                        btnGoPartner1.Glyph = ImageAllDPI.Partners_144DPI;

                        btnGoClient.Glyph = ImageAllDPI.Clients_144DPI;
                        btnGoClient1.Glyph = ImageAllDPI.Clients_144DPI;

                        btnGoObject.Glyph = ImageAllDPI.Object_SmallImage_144DPI;
                        btnGoObject1.Glyph = ImageAllDPI.Object_SmallImage_144DPI;

                        btnGoMonitoredObject.Glyph = ImageAllDPI.atm_144DPI;
                        btnGoMonitoredObject1.Glyph = ImageAllDPI.atm_144DPI;

                        btnGoGroup.Glyph = ImageAllDPI.IconDivision_0_144DPI;
                        btnGoGroup1.Glyph = ImageAllDPI.IconDivision_0_144DPI;

                        btnGoCategory.Glyph = ImageAllDPI.Indication_SmallImage_144DPI;
                        btnGoCategory1.Glyph = ImageAllDPI.Indication_SmallImage_144DPI;

                        btnGoObjectCategory.Glyph = ImageAllDPI.Indication_SmallImage_144DPI;
                        btnGoObjectCategory1.Glyph = ImageAllDPI.Indication_SmallImage_144DPI;

                        btnGoRouteBase.Glyph = ImageAllDPI.RouteBase_SmallImage_144DPI;
                        btnGoRouteBase1.Glyph = ImageAllDPI.RouteBase_SmallImage_144DPI;

                        btnGoRouteWork.Glyph = ImageAllDPI.RouteWorkin_SmallImage_144DPI;
                        btnGoRouteWork1.Glyph = ImageAllDPI.RouteWorkin_SmallImage_144DPI;

                        btnGoRouteMonitoring.Glyph = ImageAllDPI.RouteStarted_SmallImage_144DPI;
                        btnGoRouteMonitoring1.Glyph = ImageAllDPI.RouteStarted_SmallImage_144DPI;

                        btnGoRouteFinished.Glyph = ImageAllDPI.RouteEnded_SmallImage_144DPI;
                        btnGoRouteFinished1.Glyph = ImageAllDPI.RouteEnded_SmallImage_144DPI;

                        btnGoDriver.Glyph = ImageAllDPI.icon_drivers_144DPI;
                        btnGoDriver1.Glyph = ImageAllDPI.icon_drivers_144DPI;

                        btnGoUser.Glyph = ImageAllDPI.Users_SmallImage_144DPI;
                        btnGoUser1.Glyph = ImageAllDPI.Users_SmallImage_144DPI;

                        btnGoAccount.Glyph = ImageAllDPI.icon_companies_144DPI;
                        btnGoAccount1.Glyph = ImageAllDPI.icon_companies_144DPI;

                        btnGoWorkstation.Glyph = ImageAllDPI.zoom_object_144DPI;
                        btnGoWorkstation1.Glyph = ImageAllDPI.zoom_object_144DPI;

                        btnGoDevice.Glyph = ImageAllDPI.Car_Connect_SmallImage_144DPI;
                        btnGoDevice1.Glyph = ImageAllDPI.Car_Connect_SmallImage_144DPI;

                        btnGoTransportDevice.Glyph = ImageAllDPI.Sensors_SmallImage_144DPI;
                        btnGoTransportDevice1.Glyph = ImageAllDPI.Sensors_SmallImage_144DPI;

                        btnGoSensor.Glyph = ImageAllDPI.Profile_SmallImage_144DPI;
                        btnGoSensor1.Glyph = ImageAllDPI.Profile_SmallImage_144DPI;

                        btnGoSensorTemplate.Glyph = ImageAllDPI.Journal_SmallImage_144DPI;
                        btnGoSensorTemplate1.Glyph = ImageAllDPI.Journal_SmallImage_144DPI;

                        btnGoEnumeration.Glyph = ImageAllDPI.Manual_144DPI;
                        btnGoEnumeration1.Glyph = ImageAllDPI.Manual_144DPI;

                        btnGoTrash.Glyph = ImageAllDPI.trashgreen_144DPI;
                        btnGoTrash1.Glyph = ImageAllDPI.trashgreen_144DPI;

                        barBtnAllTransports.Glyph = ImageAllDPI.ts_all_144DPI;
                        barBtnMonitorActive.Glyph = ImageAllDPI.monitor_144DPI;
                        barBtnLog.Glyph = ImageAllDPI.EventLog_144DPI;
                        barBtnImportRout.Glyph = ImageAllDPI.routeImport_144DPI;
                        btnCreateBaseRoute.Glyph = ImageAllDPI.RouteBase_SmallImage_144DPI;
                        btnCreateWorkRoute.Glyph = ImageAllDPI.RouteWorkin_SmallImage_144DPI;
                        btnBaseToWorkRoute.Glyph = ImageAllDPI.RouteWorkin_SmallImage_144DPI;
                        btnWizardCreateRoute.Glyph = ImageAllDPI.RouteStarted_SmallImage_144DPI;
                        btnImportRoute.Glyph = ImageAllDPI.routeImport_144DPI;

                        btnCreateRequest.Glyph = ImageAllDPI.Requests_144DPI;
                        btnCreateDirection.Glyph = ImageAllDPI.Directions_144DPI;
                        btnCreatePartner.Glyph = ImageAllDPI.Partners_144DPI;
                        btnCreateGroup.Glyph = ImageAllDPI.IconDivision_0_144DPI;
                        btnCreateMonitoredObject.Glyph = ImageAllDPI.atm_144DPI;

                        btnCreateTransport.Glyph = ImageAllDPI.Board_SmallImage_144DPI;
                        btnCreateTransportByNumber.Glyph = ImageAllDPI.Board_SmallImage_144DPI;

                        btnCreateGpsLabel.Glyph = ImageAllDPI.GPS_144DPI;
                        btnCreateDriver.Glyph = ImageAllDPI.icon_drivers_144DPI;
                        btnCreateCategory.Glyph = ImageAllDPI.Indication_SmallImage_144DPI;
                        btnCreateObjectCategory.Glyph = ImageAllDPI.Indication_SmallImage_144DPI;
                        btnCreateAccount.Glyph = ImageAllDPI.icon_companies_144DPI;
                        btnCreateUser.Glyph = ImageAllDPI.Users_SmallImage_144DPI;
                        btnCreateDevice.Glyph = ImageAllDPI.Car_Connect_SmallImage_144DPI;
                        btnCreateWorkstation.Glyph = ImageAllDPI.zoom_object_144DPI;
                        btnCreateSensor.Glyph = ImageAllDPI.Profile_SmallImage_144DPI;
                        btnCreateSensorTemplate.Glyph = ImageAllDPI.Journal_SmallImage_144DPI;
                        btnCreateTransportDevice.Glyph = ImageAllDPI.Sensors_SmallImage_144DPI;
                        btnCreateObjectsFromFile.Glyph = ImageAllDPI.RouteWorkin_SmallImage_144DPI;

                    }
                    break;
                // The 200 % case is the only one that enlarges the navigation group fonts. Besides
                // the *_192DPI images, it also sets 12-point Tahoma on toolbar buttons and
                // submenus and a bold 12-point clock label.
                case 192:
                    {
                        navTransportMonitoring.SmallImage = ImageAllDPI.monitoring_TS_192DPI;
                        navTransport.SmallImage = ImageAllDPI.Board_SmallImage_192DPI;
                        navGpsLabel.SmallImage = ImageAllDPI.GPS_192DPI;
                        navReport.SmallImage = ImageAllDPI.Reports_192DPI;
                        navRequest.SmallImage = ImageAllDPI.Requests_192DPI;
                        navRequestFinished.SmallImage = ImageAllDPI.CompletedRequests_192DPI;
                        navDirection.SmallImage = ImageAllDPI.Directions_192DPI;
                        navPartner.SmallImage = ImageAllDPI.Partners_192DPI;
                        navClient.SmallImage = ImageAllDPI.Clients_192DPI;
                        navObject.SmallImage = ImageAllDPI.Object_SmallImage_192DPI;
                        navMonitoredObject.SmallImage = ImageAllDPI.atm_192DPI;
                        navGroup.SmallImage = ImageAllDPI.IconDivision_0_192DPI;
                        navCategory.SmallImage = ImageAllDPI.Indication_SmallImage_192DPI;
                        navObjectCategory.SmallImage = ImageAllDPI.Indication_SmallImage_192DPI;
                        navRouteBase.SmallImage = ImageAllDPI.RouteBase_SmallImage_192DPI;
                        navRouteNotStarted.SmallImage = ImageAllDPI.RouteWorkin_SmallImage_192DPI;
                        navRouteInMonitoring.SmallImage = ImageAllDPI.RouteStarted_SmallImage_192DPI;
                        navRouteFinished.SmallImage = ImageAllDPI.RouteEnded_SmallImage_192DPI;
                        navDriver.SmallImage = ImageAllDPI.icon_drivers_192DPI;
                        navUser.SmallImage = ImageAllDPI.Users_SmallImage_192DPI;
                        navAccount.SmallImage = ImageAllDPI.icon_companies_192DPI;
                        navWorkstation.SmallImage = ImageAllDPI.zoom_object_192DPI;
                        navDevice.SmallImage = ImageAllDPI.Car_Connect_SmallImage_192DPI;
                        navTransportDevice.SmallImage = ImageAllDPI.Sensors_SmallImage_192DPI;
                        navSensor.SmallImage = ImageAllDPI.Profile_SmallImage_192DPI;
                        navSensorTemplate.SmallImage = ImageAllDPI.Journal_SmallImage_192DPI;
                        navEnumeration.SmallImage = ImageAllDPI.Manual_192DPI;
                        navBin.SmallImage = ImageAllDPI.trashgreen_192DPI;

                        // Group fonts are set only in this case; every other case leaves the
                        // designer font on the navigation groups. Each group gets its own Font
                        // instance.
                        navTransportMonitoring.Appearance.Font = new Font("Tahoma", 12F);
                        navTransport.Appearance.Font = new Font("Tahoma", 12F);
                        navGpsLabel.Appearance.Font = new Font("Tahoma", 12F);
                        navReport.Appearance.Font = new Font("Tahoma", 12F);
                        navRequest.Appearance.Font = new Font("Tahoma", 12F);
                        navRequestFinished.Appearance.Font = new Font("Tahoma", 12F);
                        navDirection.Appearance.Font = new Font("Tahoma", 12F);
                        navPartner.Appearance.Font = new Font("Tahoma", 12F);
                        navClient.Appearance.Font = new Font("Tahoma", 12F);
                        navObject.Appearance.Font = new Font("Tahoma", 12F);
                        navMonitoredObject.Appearance.Font = new Font("Tahoma", 12F);
                        navGroup.Appearance.Font = new Font("Tahoma", 12F);
                        navCategory.Appearance.Font = new Font("Tahoma", 12F);
                        navObjectCategory.Appearance.Font = new Font("Tahoma", 12F);
                        navRouteBase.Appearance.Font = new Font("Tahoma", 12F);
                        navRouteNotStarted.Appearance.Font = new Font("Tahoma", 12F);
                        navRouteInMonitoring.Appearance.Font = new Font("Tahoma", 12F);
                        navRouteFinished.Appearance.Font = new Font("Tahoma", 12F);
                        navDriver.Appearance.Font = new Font("Tahoma", 12F);
                        navUser.Appearance.Font = new Font("Tahoma", 12F);
                        navAccount.Appearance.Font = new Font("Tahoma", 12F);
                        navWorkstation.Appearance.Font = new Font("Tahoma", 12F);
                        navDevice.Appearance.Font = new Font("Tahoma", 12F);
                        navTransportDevice.Appearance.Font = new Font("Tahoma", 12F);
                        navSensor.Appearance.Font = new Font("Tahoma", 12F);
                        navSensorTemplate.Appearance.Font = new Font("Tahoma", 12F);
                        navEnumeration.Appearance.Font = new Font("Tahoma", 12F);
                        navBin.Appearance.Font = new Font("Tahoma", 12F);


                        btnCreate.Glyph = ImageAllDPI.New_192DPI;
                        btnPrintList.Glyph = ImageAllDPI.Print_192DPI;
                        barButtonItem10.Glyph = ImageAllDPI.icon_companies_192DPI;
                        btnShowAllRoute.Glyph = ImageAllDPI.all_route_192DPI;
                        btnLogout.Glyph = ImageAllDPI.ImageDisconnect_192DPI;
                        barBtnManual.Glyph = ImageAllDPI.Manual_192DPI;
                        barBtnAbout.Glyph = ImageAllDPI.Help_192DPI;
                        btnExit.Glyph = ImageAllDPI.icon_exit_192DPI;

                        // Toolbar button captions move to 12 point here. The default case sets the
                        // same buttons to 8 point, and the 120 and 144 cases leave them alone.
                        btnCreate.Appearance.Font = new Font("Tahoma", 12F);
                        btnPrintList.Appearance.Font = new Font("Tahoma", 12F);
                        barButtonItem10.Appearance.Font = new Font("Tahoma", 12F);
                        btnShowAllRoute.Appearance.Font = new Font("Tahoma", 12F);
                        btnLogout.Appearance.Font = new Font("Tahoma", 12F);
                        barBtnManual.Appearance.Font = new Font("Tahoma", 12F);
                        barBtnAbout.Appearance.Font = new Font("Tahoma", 12F);
                        btnExit.Appearance.Font = new Font("Tahoma", 12F);

                        // Submenus and the service, message and feedback items take their font
                        // through ItemAppearance.SetFont instead of the Appearance.Font property
                        // used for the plain buttons above.
                        barSubItem10.ItemAppearance.SetFont(new Font("Tahoma", 12F));
                        barSubItem9.ItemAppearance.SetFont(new Font("Tahoma", 12F));
                        barBtnService.ItemAppearance.SetFont(new Font("Tahoma", 12F));
                        brn_user_message.ItemAppearance.SetFont(new Font("Tahoma", 12F));
                        btnFeedback.ItemAppearance.SetFont(new Font("Tahoma", 12F));

                        // The go-button pairs get the 192 images in the same pattern as in the
                        // smaller cases.
                        btnGoMonitoringTransport.Glyph = ImageAllDPI.monitoring_TS_192DPI;
                        btnGoMonitoringTransport1.Glyph = ImageAllDPI.monitoring_TS_192DPI;

                        btnGoTransport.Glyph = ImageAllDPI.Board_SmallImage_192DPI;
                        btnGoTransport1.Glyph = ImageAllDPI.Board_SmallImage_192DPI;

                        btnGoGpsLabel.Glyph = ImageAllDPI.GPS_192DPI;
                        btnGoGpsLabel1.Glyph = ImageAllDPI.GPS_192DPI;

                        btnGoReport.Glyph = ImageAllDPI.Reports_192DPI;
                        btnGoReport1.Glyph = ImageAllDPI.Reports_192DPI;

                        btnGoRequest.Glyph = ImageAllDPI.Requests_192DPI;
                        btnGoRequest1.Glyph = ImageAllDPI.Requests_192DPI;

                        btnGoRequestFinished.Glyph = ImageAllDPI.CompletedRequests_192DPI;
                        btnGoRequestFinished1.Glyph = ImageAllDPI.CompletedRequests_192DPI;

                        btnGoDirection.Glyph = ImageAllDPI.Directions_192DPI;
                        btnGoDirection1.Glyph = ImageAllDPI.Directions_192DPI;

                        btnGoPartner.Glyph = ImageAllDPI.Partners_192DPI;
                        btnGoPartner1.Glyph = ImageAllDPI.Partners_192DPI;

                        btnGoClient.Glyph = ImageAllDPI.Clients_192DPI;
                        btnGoClient1.Glyph = ImageAllDPI.Clients_192DPI;

                        btnGoObject.Glyph = ImageAllDPI.Object_SmallImage_192DPI;
                        btnGoObject1.Glyph = ImageAllDPI.Object_SmallImage_192DPI;

                        btnGoMonitoredObject.Glyph = ImageAllDPI.atm_192DPI;
                        btnGoMonitoredObject1.Glyph = ImageAllDPI.atm_192DPI;

                        btnGoGroup.Glyph = ImageAllDPI.IconDivision_0_192DPI;
                        btnGoGroup1.Glyph = ImageAllDPI.IconDivision_0_192DPI;

                        btnGoCategory.Glyph = ImageAllDPI.Indication_SmallImage_192DPI;
                        btnGoCategory1.Glyph = ImageAllDPI.Indication_SmallImage_192DPI;

                        btnGoObjectCategory.Glyph = ImageAllDPI.Indication_SmallImage_192DPI;
                        btnGoObjectCategory1.Glyph = ImageAllDPI.Indication_SmallImage_192DPI;

                        btnGoRouteBase.Glyph = ImageAllDPI.RouteBase_SmallImage_192DPI;
                        btnGoRouteBase1.Glyph = ImageAllDPI.RouteBase_SmallImage_192DPI;

                        btnGoRouteWork.Glyph = ImageAllDPI.RouteWorkin_SmallImage_192DPI;
                        btnGoRouteWork1.Glyph = ImageAllDPI.RouteWorkin_SmallImage_192DPI;

                        btnGoRouteMonitoring.Glyph = ImageAllDPI.RouteStarted_SmallImage_192DPI;
                        btnGoRouteMonitoring1.Glyph = ImageAllDPI.RouteStarted_SmallImage_192DPI;

                        btnGoRouteFinished.Glyph = ImageAllDPI.RouteEnded_SmallImage_192DPI;
                        btnGoRouteFinished1.Glyph = ImageAllDPI.RouteEnded_SmallImage_192DPI;

                        btnGoDriver.Glyph = ImageAllDPI.icon_drivers_192DPI;
                        btnGoDriver1.Glyph = ImageAllDPI.icon_drivers_192DPI;

                        btnGoUser.Glyph = ImageAllDPI.Users_SmallImage_192DPI;
                        btnGoUser1.Glyph = ImageAllDPI.Users_SmallImage_192DPI;

                        btnGoAccount.Glyph = ImageAllDPI.icon_companies_192DPI;
                        btnGoAccount1.Glyph = ImageAllDPI.icon_companies_192DPI;

                        btnGoWorkstation.Glyph = ImageAllDPI.zoom_object_192DPI;
                        btnGoWorkstation1.Glyph = ImageAllDPI.zoom_object_192DPI;

                        btnGoDevice.Glyph = ImageAllDPI.Car_Connect_SmallImage_192DPI;
                        btnGoDevice1.Glyph = ImageAllDPI.Car_Connect_SmallImage_192DPI;

                        btnGoTransportDevice.Glyph = ImageAllDPI.Sensors_SmallImage_192DPI;
                        btnGoTransportDevice1.Glyph = ImageAllDPI.Sensors_SmallImage_192DPI;

                        btnGoSensor.Glyph = ImageAllDPI.Profile_SmallImage_192DPI;
                        btnGoSensor1.Glyph = ImageAllDPI.Profile_SmallImage_192DPI;

                        btnGoSensorTemplate.Glyph = ImageAllDPI.Journal_SmallImage_192DPI;
                        btnGoSensorTemplate1.Glyph = ImageAllDPI.Journal_SmallImage_192DPI;

                        btnGoEnumeration.Glyph = ImageAllDPI.Manual_192DPI;
                        btnGoEnumeration1.Glyph = ImageAllDPI.Manual_192DPI;

                        btnGoTrash.Glyph = ImageAllDPI.trashgreen_192DPI;
                        btnGoTrash1.Glyph = ImageAllDPI.trashgreen_192DPI;

                        barBtnAllTransports.Glyph = ImageAllDPI.ts_all_192DPI;
                        barBtnMonitorActive.Glyph = ImageAllDPI.monitor_192DPI;
                        barBtnLog.Glyph = ImageAllDPI.EventLog_192DPI;
                        barBtnImportRout.Glyph = ImageAllDPI.routeImport_192DPI;
                        btnCreateBaseRoute.Glyph = ImageAllDPI.RouteBase_SmallImage_192DPI;
                        btnCreateWorkRoute.Glyph = ImageAllDPI.RouteWorkin_SmallImage_192DPI;
                        btnBaseToWorkRoute.Glyph = ImageAllDPI.RouteWorkin_SmallImage_192DPI;
                        btnWizardCreateRoute.Glyph = ImageAllDPI.RouteStarted_SmallImage_192DPI;
                        btnImportRoute.Glyph = ImageAllDPI.routeImport_192DPI;

                        btnCreateRequest.Glyph = ImageAllDPI.Requests_192DPI;
                        btnCreateDirection.Glyph = ImageAllDPI.Directions_192DPI;
                        btnCreatePartner.Glyph = ImageAllDPI.Partners_192DPI;
                        btnCreateGroup.Glyph = ImageAllDPI.IconDivision_0_192DPI;
                        btnCreateMonitoredObject.Glyph = ImageAllDPI.atm_192DPI;

                        btnCreateTransport.Glyph = ImageAllDPI.Board_SmallImage_192DPI;
                        btnCreateTransportByNumber.Glyph = ImageAllDPI.Board_SmallImage_192DPI;

                        btnCreateGpsLabel.Glyph = ImageAllDPI.GPS_192DPI;
                        btnCreateDriver.Glyph = ImageAllDPI.icon_drivers_192DPI;
                        btnCreateCategory.Glyph = ImageAllDPI.Indication_SmallImage_192DPI;
                        btnCreateObjectCategory.Glyph = ImageAllDPI.Indication_SmallImage_192DPI;
                        btnCreateAccount.Glyph = ImageAllDPI.icon_companies_192DPI;
                        btnCreateUser.Glyph = ImageAllDPI.Users_SmallImage_192DPI;
                        btnCreateDevice.Glyph = ImageAllDPI.Car_Connect_SmallImage_192DPI;
                        btnCreateWorkstation.Glyph = ImageAllDPI.zoom_object_192DPI;
                        btnCreateSensor.Glyph = ImageAllDPI.Profile_SmallImage_192DPI;
                        btnCreateSensorTemplate.Glyph = ImageAllDPI.Journal_SmallImage_192DPI;
                        btnCreateTransportDevice.Glyph = ImageAllDPI.Sensors_SmallImage_192DPI;
                        btnCreateObjectsFromFile.Glyph = ImageAllDPI.RouteWorkin_SmallImage_192DPI;

                        // The clock label is bold 12 point here; the default case uses bold 8
                        // point, and the 120 and 144 cases leave it unchanged.
                        lblTime.ItemAppearance.SetFont(new Font("Tahoma", 12F, FontStyle.Bold));
                    }
                    break;
                // The fallback for every other SelectDPI value, including 96. It uses the
                // unsuffixed base images and sets 8-point Tahoma on the toolbar buttons, submenus
                // and clock label, but leaves the navigation group fonts as designed.
                default:
                    {
                        navTransportMonitoring.SmallImage = ImageAllDPI.monitoring_TS;
                        navTransport.SmallImage = ImageAllDPI.Board_SmallImage;
                        navGpsLabel.SmallImage = ImageAllDPI.GPS;
                        navReport.SmallImage = ImageAllDPI.Reports;
                        navRequest.SmallImage = ImageAllDPI.Requests;
                        navRequestFinished.SmallImage = ImageAllDPI.CompletedRequests;
                        navDirection.SmallImage = ImageAllDPI.Directions;
                        navPartner.SmallImage = ImageAllDPI.Partners;
                        navClient.SmallImage = ImageAllDPI.Clients;
                        navObject.SmallImage = ImageAllDPI.Object_SmallImage;
                        navMonitoredObject.SmallImage = ImageAllDPI.atm;
                        navGroup.SmallImage = ImageAllDPI.IconDivision_0;
                        navCategory.SmallImage = ImageAllDPI.Indication_SmallImage;
                        navObjectCategory.SmallImage = ImageAllDPI.Indication_SmallImage;
                        navRouteBase.SmallImage = ImageAllDPI.RouteBase_SmallImage;
                        navRouteNotStarted.SmallImage = ImageAllDPI.RouteWorkin_SmallImage;
                        navRouteInMonitoring.SmallImage = ImageAllDPI.RouteStarted_SmallImage;
                        navRouteFinished.SmallImage = ImageAllDPI.RouteEnded_SmallImage;
                        navDriver.SmallImage = ImageAllDPI.icon_drivers;
                        navUser.SmallImage = ImageAllDPI.Users_SmallImage;
                        navAccount.SmallImage = ImageAllDPI.icon_companies;
                        navWorkstation.SmallImage = ImageAllDPI.zoom_object;
                        navDevice.SmallImage = ImageAllDPI.Car_Connect_SmallImage;
                        navTransportDevice.SmallImage = ImageAllDPI.Sensors_SmallImage;
                        navSensor.SmallImage = ImageAllDPI.Profile_SmallImage;
                        navSensorTemplate.SmallImage = ImageAllDPI.Journal_SmallImage;
                        navEnumeration.SmallImage = ImageAllDPI.Manual;
                        navBin.SmallImage = ImageAllDPI.trashgreen;

                        btnCreate.Glyph = ImageAllDPI.New;
                        btnPrintList.Glyph = ImageAllDPI.Print;
                        barButtonItem10.Glyph = ImageAllDPI.icon_companies;
                        btnShowAllRoute.Glyph = ImageAllDPI.all_route;
                        btnLogout.Glyph = ImageAllDPI.ImageDisconnect;
                        barBtnManual.Glyph = ImageAllDPI.Manual;
                        barBtnAbout.Glyph = ImageAllDPI.Help;
                        btnExit.Glyph = ImageAllDPI.icon_exit;

                        // The 8-point settings on these eight buttons mirror the 12-point settings
                        // of the 200 % case for the same buttons.
                        btnCreate.Appearance.Font = new Font("Tahoma", 8F);
                        btnPrintList.Appearance.Font = new Font("Tahoma", 8F);
                        barButtonItem10.Appearance.Font = new Font("Tahoma", 8F);
                        btnShowAllRoute.Appearance.Font = new Font("Tahoma", 8F);
                        btnLogout.Appearance.Font = new Font("Tahoma", 8F);
                        barBtnManual.Appearance.Font = new Font("Tahoma", 8F);
                        barBtnAbout.Appearance.Font = new Font("Tahoma", 8F);
                        btnExit.Appearance.Font = new Font("Tahoma", 8F);

                        // Same SetFont route as in the 200 % case, here with 8-point Tahoma.
                        barSubItem10.ItemAppearance.SetFont(new Font("Tahoma", 8F));
                        barSubItem9.ItemAppearance.SetFont(new Font("Tahoma", 8F));
                        barBtnService.ItemAppearance.SetFont(new Font("Tahoma", 8F));
                        brn_user_message.ItemAppearance.SetFont(new Font("Tahoma", 8F));
                        btnFeedback.ItemAppearance.SetFont(new Font("Tahoma", 8F));

                        btnGoMonitoringTransport.Glyph = ImageAllDPI.monitoring_TS;
                        btnGoMonitoringTransport1.Glyph = ImageAllDPI.monitoring_TS;

                        btnGoTransport.Glyph = ImageAllDPI.Board_SmallImage;
                        btnGoTransport1.Glyph = ImageAllDPI.Board_SmallImage;

                        btnGoGpsLabel.Glyph = ImageAllDPI.GPS;

                        btnGoReport.Glyph = ImageAllDPI.Reports;
                        btnGoReport1.Glyph = ImageAllDPI.Reports;

                        btnGoRequest.Glyph = ImageAllDPI.Requests;
                        btnGoRequest1.Glyph = ImageAllDPI.Requests;

                        btnGoRequestFinished.Glyph = ImageAllDPI.CompletedRequests;
                        btnGoRequestFinished1.Glyph = ImageAllDPI.CompletedRequests;

                        btnGoDirection.Glyph = ImageAllDPI.Directions;
                        btnGoDirection1.Glyph = ImageAllDPI.Directions;

                        btnGoPartner.Glyph = ImageAllDPI.Partners;
                        btnGoPartner1.Glyph = ImageAllDPI.Partners;

                        btnGoClient.Glyph = ImageAllDPI.Clients;
                        btnGoClient1.Glyph = ImageAllDPI.Clients;

                        btnGoObject.Glyph = ImageAllDPI.Object_SmallImage;
                        btnGoObject1.Glyph = ImageAllDPI.Object_SmallImage;

                        btnGoMonitoredObject.Glyph = ImageAllDPI.atm;
                        btnGoMonitoredObject1.Glyph = ImageAllDPI.atm;

                        btnGoGroup.Glyph = ImageAllDPI.IconDivision_0;
                        btnGoGroup1.Glyph = ImageAllDPI.IconDivision_0;

                        btnGoCategory.Glyph = ImageAllDPI.Indication_SmallImage;
                        btnGoCategory1.Glyph = ImageAllDPI.Indication_SmallImage;

                        btnGoObjectCategory.Glyph = ImageAllDPI.Indication_SmallImage;
                        btnGoObjectCategory1.Glyph = ImageAllDPI.Indication_SmallImage;

                        btnGoRouteBase.Glyph = ImageAllDPI.RouteBase_SmallImage;
                        btnGoRouteBase1.Glyph = ImageAllDPI.RouteBase_SmallImage;

                        btnGoRouteWork.Glyph = ImageAllDPI.RouteWorkin_SmallImage;
                        btnGoRouteWork1.Glyph = ImageAllDPI.RouteWorkin_SmallImage;

                        btnGoRouteMonitoring.Glyph = ImageAllDPI.RouteStarted_SmallImage;
                        btnGoRouteMonitoring1.Glyph = ImageAllDPI.RouteStarted_SmallImage;

                        btnGoRouteFinished.Glyph = ImageAllDPI.RouteEnded_SmallImage;
                        btnGoRouteFinished1.Glyph = ImageAllDPI.RouteEnded_SmallImage;

                        btnGoDriver.Glyph = ImageAllDPI.icon_drivers;
                        btnGoDriver1.Glyph = ImageAllDPI.icon_drivers;

                        btnGoUser.Glyph = ImageAllDPI.Users_SmallImage;
                        btnGoUser1.Glyph = ImageAllDPI.Users_SmallImage;

                        btnGoAccount.Glyph = ImageAllDPI.icon_companies;
                        btnGoAccount1.Glyph = ImageAllDPI.icon_companies;

                        btnGoWorkstation.Glyph = ImageAllDPI.zoom_object;
                        btnGoWorkstation1.Glyph = ImageAllDPI.zoom_object;

                        btnGoDevice.Glyph = ImageAllDPI.Car_Connect_SmallImage;
                        btnGoDevice1.Glyph = ImageAllDPI.Car_Connect_SmallImage;

                        btnGoTransportDevice.Glyph = ImageAllDPI.Sensors_SmallImage;
                        btnGoTransportDevice1.Glyph = ImageAllDPI.Sensors_SmallImage;

                        btnGoSensor.Glyph = ImageAllDPI.Profile_SmallImage;
                        btnGoSensor1.Glyph = ImageAllDPI.Profile_SmallImage;

                        btnGoSensorTemplate.Glyph = ImageAllDPI.Journal_SmallImage;
                        btnGoSensorTemplate1.Glyph = ImageAllDPI.Journal_SmallImage;

                        btnGoEnumeration.Glyph = ImageAllDPI.Manual;
                        btnGoEnumeration1.Glyph = ImageAllDPI.Manual;

                        btnGoTrash.Glyph = ImageAllDPI.trashgreen;
                        btnGoTrash1.Glyph = ImageAllDPI.trashgreen;

                        // The all-transports, active-monitor, log and import bar buttons take the
                        // base images in this case.
                        barBtnAllTransports.Glyph = ImageAllDPI.ts_all;
                        barBtnMonitorActive.Glyph = ImageAllDPI.monitor;
                        barBtnLog.Glyph = ImageAllDPI.EventLog;
                        barBtnImportRout.Glyph = ImageAllDPI.routeImport;
                        btnCreateBaseRoute.Glyph = ImageAllDPI.RouteBase_SmallImage;
                        btnCreateWorkRoute.Glyph = ImageAllDPI.RouteWorkin_SmallImage;
                        btnBaseToWorkRoute.Glyph = ImageAllDPI.RouteWorkin_SmallImage;
                        btnWizardCreateRoute.Glyph = ImageAllDPI.RouteStarted_SmallImage;
                        btnImportRoute.Glyph = ImageAllDPI.routeImport;

                        btnCreateRequest.Glyph = ImageAllDPI.Requests;
                        btnCreateDirection.Glyph = ImageAllDPI.Directions;
                        btnCreatePartner.Glyph = ImageAllDPI.Partners;
                        btnCreateGroup.Glyph = ImageAllDPI.IconDivision_0;
                        btnCreateMonitoredObject.Glyph = ImageAllDPI.atm;

                        btnCreateTransport.Glyph = ImageAllDPI.Board_SmallImage;
                        btnCreateTransportByNumber.Glyph = ImageAllDPI.Board_SmallImage;

                        btnCreateGpsLabel.Glyph = ImageAllDPI.GPS;
                        btnCreateDriver.Glyph = ImageAllDPI.icon_drivers;
                        btnCreateCategory.Glyph = ImageAllDPI.Indication_SmallImage;
                        btnCreateObjectCategory.Glyph = ImageAllDPI.Indication_SmallImage;
                        btnCreateAccount.Glyph = ImageAllDPI.icon_companies;
                        btnCreateUser.Glyph = ImageAllDPI.Users_SmallImage;
                        btnCreateDevice.Glyph = ImageAllDPI.Car_Connect_SmallImage;
                        btnCreateWorkstation.Glyph = ImageAllDPI.zoom_object;
                        btnCreateSensor.Glyph = ImageAllDPI.Profile_SmallImage;
                        btnCreateSensorTemplate.Glyph = ImageAllDPI.Journal_SmallImage;
                        btnCreateTransportDevice.Glyph = ImageAllDPI.Sensors_SmallImage;
                        btnCreateObjectsFromFile.Glyph = ImageAllDPI.RouteWorkin_SmallImage;

                        // The bold clock label is given the same 8-point size as the other toolbar
                        // text in this case.
                        lblTime.ItemAppearance.SetFont(new Font("Tahoma", 8F, FontStyle.Bold));
                    }
                    break;
            }

            // The update check runs on a task, so the constructor returns without waiting for it.
            // The task is created here and started only as the constructor's last statement, after
            // all controls and permissions are set.
            System.Threading.Tasks.Task t = new System.Threading.Tasks.Task(() =>
            {
	            // The constructor keeps no reference to the task once it returns, so the outcome
	            // of this call and any exception it throws are not read here.
	            CheckApplicationUpdate();
            });

            t.Start();
		}

	}
}
