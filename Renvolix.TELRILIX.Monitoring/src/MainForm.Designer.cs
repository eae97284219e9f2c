using Renvolix.TELRILIX.Monitoring.Controls.General;
using Renvolix.TELRILIX.Monitoring.Properties;
using DevExpress.XtraNavBar;
namespace Renvolix.TELRILIX.Monitoring
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm, Renvolix.Monitoring.Core.IConnectionStatus
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnCreate = new DevExpress.XtraBars.BarButtonItem();
            this.popupCreate = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnCreateBaseRoute = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateWorkRoute = new DevExpress.XtraBars.BarButtonItem();
            this.btnBaseToWorkRoute = new DevExpress.XtraBars.BarButtonItem();
            this.btnWizardCreateRoute = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportRoute = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateRequest = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateDirection = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreatePartner = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateClient = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateGroup = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateMonitoredObject = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateTransport = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateTransportByNumber = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateGpsLabel = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateDriver = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateCategory = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateObjectCategory = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateAccount = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateUser = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateDevice = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateWorkstation = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateSensor = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateSensorTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateTransportDevice = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateObjectsFromFile = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintList = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem10 = new DevExpress.XtraBars.BarSubItem();
            this.barCheckPanel1_1 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckPanel2_1 = new DevExpress.XtraBars.BarCheckItem();
            this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
            this.barBtnAllTransports = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnMonitorActive = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnLog = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnImportRout = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoMonitoringTransport1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoTransport1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoGpsLabel1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoReport1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoRequest1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoRequestFinished1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoDirection1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoPartner1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoClient1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoObject1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoMonitoredObject1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoGroup1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoCategory1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoObjectCategory1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoRouteBase1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoRouteWork1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoRouteMonitoring1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoRouteFinished1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoDriver1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoUser1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoAccount1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoWorkstation1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoDevice1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoEnumeration1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoTransportDevice1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoSensor1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoSensorTemplate1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoTrash1 = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnService = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowAllRoute = new DevExpress.XtraBars.BarButtonItem();
            this.lblTopInfo = new DevExpress.XtraBars.BarStaticItem();
            this.brn_user_message = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.btnFeedback = new DevExpress.XtraBars.BarButtonItem();
            this.btnLogout = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnManual = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnAbout = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.lblTime = new DevExpress.XtraBars.BarStaticItem();
            this.barMenu = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnMenuCopy = new DevExpress.XtraBars.BarButtonItem();
            this.btnMenuEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnMenuDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.barCheckPanel1 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckPanel2 = new DevExpress.XtraBars.BarCheckItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.btnAllTSAndRoutes = new DevExpress.XtraBars.BarButtonItem();
            this.btnMonitorSystem = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoLog = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoImportRoute = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoMonitoringTransport = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoTransport = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoGpsLabel = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoRequest = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoRequestFinished = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoDirection = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoPartner = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoClient = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoObject = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoMonitoredObject = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoGroup = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoCategory = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoObjectCategory = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoRouteBase = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoRouteWork = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoRouteMonitoring = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoRouteFinished = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoDriver = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoUser = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoAccount = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoWorkstation = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoDevice = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoEnumeration = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoTransportDevice = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoSensor = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoSensorTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoTrash = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.btnViewConnection = new DevExpress.XtraBars.BarButtonItem();
            this.btnChangeWorkstation = new DevExpress.XtraBars.BarButtonItem();
            this.btnSyncMS = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnMenuAbout = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.lblStatus = new DevExpress.XtraBars.BarStaticItem();
            this.lblUser = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageMenu = new DevExpress.Utils.ImageCollection(this.components);
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.images2Menu = new DevExpress.Utils.ImageCollection(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.defaultToolTipController1 = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.panelAlarm = new EventStateControl();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.navBarCategory = new DevExpress.XtraNavBar.NavBarControl();
            this.navRouteFinished = new DevExpress.XtraNavBar.NavBarGroup();
            this.navTransportMonitoring = new DevExpress.XtraNavBar.NavBarGroup();
            this.navTransport = new DevExpress.XtraNavBar.NavBarGroup();
            this.navGpsLabel = new DevExpress.XtraNavBar.NavBarGroup();
            this.navReport = new DevExpress.XtraNavBar.NavBarGroup();
            this.navRequest = new DevExpress.XtraNavBar.NavBarGroup();
            this.navRequestFinished = new DevExpress.XtraNavBar.NavBarGroup();
            this.navDirection = new DevExpress.XtraNavBar.NavBarGroup();
            this.navPartner = new DevExpress.XtraNavBar.NavBarGroup();
            this.navClient = new DevExpress.XtraNavBar.NavBarGroup();
            this.navObject = new DevExpress.XtraNavBar.NavBarGroup();
            this.navMonitoredObject = new DevExpress.XtraNavBar.NavBarGroup();
            this.navGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.navCategory = new DevExpress.XtraNavBar.NavBarGroup();
            this.navObjectCategory = new DevExpress.XtraNavBar.NavBarGroup();
            this.navRouteBase = new DevExpress.XtraNavBar.NavBarGroup();
            this.navRouteNotStarted = new DevExpress.XtraNavBar.NavBarGroup();
            this.navRouteInMonitoring = new DevExpress.XtraNavBar.NavBarGroup();
            this.navDriver = new DevExpress.XtraNavBar.NavBarGroup();
            this.navUser = new DevExpress.XtraNavBar.NavBarGroup();
            this.navAccount = new DevExpress.XtraNavBar.NavBarGroup();
            this.navWorkstation = new DevExpress.XtraNavBar.NavBarGroup();
            this.navDevice = new DevExpress.XtraNavBar.NavBarGroup();
            this.navTransportDevice = new DevExpress.XtraNavBar.NavBarGroup();
            this.navSensor = new DevExpress.XtraNavBar.NavBarGroup();
            this.navSensorTemplate = new DevExpress.XtraNavBar.NavBarGroup();
            this.navEnumeration = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBin = new DevExpress.XtraNavBar.NavBarGroup();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.workerProcess = new System.ComponentModel.BackgroundWorker();
            this.timerTime = new System.Windows.Forms.Timer(this.components);
            this.timerChangeServer = new System.Windows.Forms.Timer(this.components);
            this.btnCreateObject = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupCreate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.images2Menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.panelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowMoveBarOnToolbar = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.barMenu,
            this.barStatus});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.imageMenu;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnCreate,
            this.btnCreateBaseRoute,
            this.btnCreateWorkRoute,
            this.btnBaseToWorkRoute,
            this.btnCreateTransport,
            this.btnCreateUser,
            this.btnCreateGroup,
            this.btnCreateWorkstation,
            this.barSubItem1,
            this.barSubItem2,
            this.barSubItem3,
            this.lblStatus,
            this.lblUser,
            this.btnExit,
            this.btnLogout,
            this.lblTime,
            this.btnCreateCategory,
            this.btnCreateDriver,
            this.btnCreateAccount,
            this.btnCreateDevice,
            this.btnCreateTransportDevice,
            this.btnCreateSensor,
            this.btnCreateSensorTemplate,
            this.barSubItem4,
            this.barSubItem5,
            this.barCheckPanel1,
            this.barCheckPanel2,
            this.barSubItem6,
            this.btnMenuCopy,
            this.btnMenuEdit,
            this.btnMenuDelete,
            this.btnGoTransport,
            this.btnGoObject,
            this.btnGoGroup,
            this.btnGoCategory,
            this.btnGoRouteBase,
            this.btnGoRouteFinished,
            this.btnGoRouteWork,
            this.btnGoRouteMonitoring,
            this.btnGoDriver,
            this.btnGoUser,
            this.btnGoAccount,
            this.btnGoWorkstation,
            this.btnGoDevice,
            this.btnGoEnumeration,
            this.btnGoTransportDevice,
            this.btnGoSensor,
            this.btnGoSensorTemplate,
            this.btnGoReport,
            this.barButtonItem1,
            this.btnMenuAbout,
            this.btnGoLog,
            this.btnGoTrash,
            this.btnWizardCreateRoute,
            this.btnShowAllRoute,
            this.btnGoMonitoringTransport,
            this.btnMonitorSystem,
            this.btnPrintList,
            this.barSubItem7,
            this.btnSyncMS,
            this.btnGoRequest,
            this.btnGoRequestFinished,
            this.btnGoDirection,
            this.btnGoPartner,
            this.btnCreateRequest,
            this.btnCreateDirection,
            this.btnCreatePartner,
            this.barSubItem8,
            this.btnChangeWorkstation,
            this.btnGoClient,
            this.btnCreateClient,
            this.btnViewConnection,
            this.btnGoObjectCategory,
            this.btnCreateObjectCategory,
            this.btnCreateMonitoredObject,
            this.btnGoMonitoredObject,
            this.btnImportRoute,
            this.btnUpdate,
            this.lblTopInfo,
            this.btnCreateTransportByNumber,
            this.btnFeedback,
            this.brn_user_message,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.btnCreateObjectsFromFile,
            this.barStaticItem1,
            this.barButtonItem5,
            this.btnCreateGpsLabel,
            this.btnGoGpsLabel,
            this.btnAllTSAndRoutes,
            this.btnGoImportRoute,
            this.barSubItem9,
            this.barBtnAllTransports,
            this.barBtnMonitorActive,
            this.barBtnLog,
            this.barBtnService,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barBtnAbout,
            this.barBtnManual,
            this.barButtonItem9,
            this.barSubItem10,
            this.barCheckPanel1_1,
            this.barCheckPanel2_1,
            this.barBtnImportRout,
            this.barButtonItem10,
            this.btnGoMonitoringTransport1,
            this.btnGoTransport1,
            this.btnGoGpsLabel1,
            this.btnGoReport1,
            this.btnGoRequest1,
            this.btnGoRequestFinished1,
            this.btnGoDirection1,
            this.btnGoPartner1,
            this.btnGoClient1,
            this.btnGoObject1,
            this.btnGoMonitoredObject1,
            this.btnGoGroup1,
            this.btnGoCategory1,
            this.btnGoObjectCategory1,
            this.btnGoRouteBase1,
            this.btnGoRouteWork1,
            this.btnGoRouteMonitoring1,
            this.btnGoRouteFinished1,
            this.btnGoDriver1,
            this.btnGoUser1,
            this.btnGoAccount1,
            this.btnGoWorkstation1,
            this.btnGoDevice1,
            this.btnGoEnumeration1,
            this.btnGoTransportDevice1,
            this.btnGoSensor1,
            this.btnGoSensorTemplate1,
            this.btnGoTrash1});
            this.barManager.MainMenu = this.barMenu;
            this.barManager.MaxItemId = 146;
            this.barManager.StatusBar = this.barStatus;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintList, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem10, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem9), 
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnService),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowAllRoute),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblTopInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.brn_user_message),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFeedback),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLogout),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnManual),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnAbout, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnExit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblTime)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // btnCreate
            // 
            this.btnCreate.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnCreate.Caption = "Создать";
            this.btnCreate.DropDownControl = this.popupCreate;
            this.btnCreate.Id = 0;
            this.btnCreate.ImageOptions.Image = ImageAllDPI.New;
            this.btnCreate.ImageOptions.ImageIndex = 96;
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreate_ItemClick);
            // 
            // popupCreate
            // 
            this.popupCreate.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateBaseRoute),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateWorkRoute),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBaseToWorkRoute),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnWizardCreateRoute),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportRoute),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateRequest, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateDirection, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreatePartner),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateClient),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateMonitoredObject),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateTransport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateTransportByNumber),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateGpsLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateDriver),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateCategory),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateObjectCategory),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateAccount),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateUser),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateDevice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateWorkstation),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateSensor),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateSensorTemplate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateTransportDevice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateObjectsFromFile)});
            this.popupCreate.Manager = this.barManager;
            this.popupCreate.Name = "popupCreate";
            // 
            // btnCreateBaseRoute
            // 
            this.btnCreateBaseRoute.Caption = "Маршрут базовый";
            this.btnCreateBaseRoute.Id = 2;
            this.btnCreateBaseRoute.ImageOptions.ImageIndex = 124;
            this.btnCreateBaseRoute.Name = "btnCreateBaseRoute";
            this.btnCreateBaseRoute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateBaseRoute_ItemClick);
            // 
            // btnCreateWorkRoute
            // 
            this.btnCreateWorkRoute.Caption = "Рабочий маршрут";
            this.btnCreateWorkRoute.Id = 3;
            this.btnCreateWorkRoute.ImageOptions.Image = ImageNew.RouteNotStart_small;
            this.btnCreateWorkRoute.Name = "btnCreateWorkRoute";
            this.btnCreateWorkRoute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateWorkRoute_ItemClick);
            // 
            // btnBaseToWorkRoute
            // 
            this.btnBaseToWorkRoute.Caption = "Рабочий маршрут из базового";
            this.btnBaseToWorkRoute.Id = 4;
            this.btnBaseToWorkRoute.ImageOptions.Image = ImageNew.RouteNotStart_small;
            this.btnBaseToWorkRoute.Name = "btnBaseToWorkRoute";
            this.btnBaseToWorkRoute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBaseToWorkRoute_ItemClick);
            // 
            // btnWizardCreateRoute
            // 
            this.btnWizardCreateRoute.Caption = "Групповое создание маршрутов";
            this.btnWizardCreateRoute.Id = 54;
            this.btnWizardCreateRoute.ImageOptions.ImageIndex = 68;
            this.btnWizardCreateRoute.Name = "btnWizardCreateRoute";
            this.btnWizardCreateRoute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWizardCreateRoute_ItemClick);
            // 
            // btnImportRoute
            // 
            this.btnImportRoute.Caption = "Импорт маршрута";
            this.btnImportRoute.Id = 78;
            this.btnImportRoute.ImageOptions.Image = ImageNew.RouteImport_small;
            this.btnImportRoute.Name = "btnImportRoute";
            this.btnImportRoute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportRoute_ItemClick);
            // 
            // btnCreateRequest
            // 
            this.btnCreateRequest.Caption = "Заявка";
            this.btnCreateRequest.Id = 65;
            this.btnCreateRequest.ImageOptions.ImageIndex = 120;
            this.btnCreateRequest.Name = "btnCreateRequest";
            this.btnCreateRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateRequest_ItemClick);
            // 
            // btnCreateDirection
            // 
            this.btnCreateDirection.Caption = "Направление";
            this.btnCreateDirection.Id = 66;
            this.btnCreateDirection.ImageOptions.ImageIndex = 40;
            this.btnCreateDirection.Name = "btnCreateDirection";
            this.btnCreateDirection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateDirection_ItemClick);
            // 
            // btnCreatePartner
            // 
            this.btnCreatePartner.Caption = "Партнера";
            this.btnCreatePartner.Id = 67;
            this.btnCreatePartner.ImageOptions.ImageIndex = 104;
            this.btnCreatePartner.Name = "btnCreatePartner";
            this.btnCreatePartner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreatePartner_ItemClick);
            // 
            // btnCreateClient
            // 
            this.btnCreateClient.Caption = "Клиент";
            this.btnCreateClient.Id = 72;
            this.btnCreateClient.ImageOptions.ImageIndex = 24;
            this.btnCreateClient.Name = "btnCreateClient";
            this.btnCreateClient.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateClient_ItemClick);
            // 
            // btnCreateGroup
            // 
            this.btnCreateGroup.Caption = "Группа";
            this.btnCreateGroup.Id = 7;
            this.btnCreateGroup.ImageOptions.ImageIndex = 68;
            this.btnCreateGroup.Name = "btnCreateGroup";
            this.btnCreateGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateGroup_ItemClick);
            // 
            // btnCreateMonitoredObject
            // 
            this.btnCreateMonitoredObject.Caption = "Банкомат";
            this.btnCreateMonitoredObject.Id = 76;
            this.btnCreateMonitoredObject.ImageOptions.ImageIndex = 8;
            this.btnCreateMonitoredObject.Name = "btnCreateMonitoredObject";
            this.btnCreateMonitoredObject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateMonitoredObject_ItemClick);
            // 
            // btnCreateTransport
            // 
            this.btnCreateTransport.Caption = "Транспортное средство";
            this.btnCreateTransport.Id = 5;
            this.btnCreateTransport.ImageOptions.ImageIndex = 12;
            this.btnCreateTransport.Name = "btnCreateTransport";
            this.btnCreateTransport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateTransport_ItemClick);
            // 
            // btnCreateTransportByNumber
            // 
            this.btnCreateTransportByNumber.Caption = "Транспортное средство по номеру";
            this.btnCreateTransportByNumber.Id = 81;
            this.btnCreateTransportByNumber.ImageOptions.ImageIndex = 12;
            this.btnCreateTransportByNumber.Name = "btnCreateTransportByNumber";
            this.btnCreateTransportByNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateTransportByNumber_ItemClick);
            // 
            // btnCreateGpsLabel
            // 
            this.btnCreateGpsLabel.Caption = "GPS Метка";
            this.btnCreateGpsLabel.Id = 93;
            this.btnCreateGpsLabel.ImageOptions.ImageIndex = 48;
            this.btnCreateGpsLabel.Name = "btnCreateGpsLabel";
            this.btnCreateGpsLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateGpsLabel_ItemClick);
            // 
            // btnCreateDriver
            // 
            this.btnCreateDriver.Caption = "Водитель";
            this.btnCreateDriver.Id = 18;
            this.btnCreateDriver.ImageOptions.ImageIndex = 60;
            this.btnCreateDriver.Name = "btnCreateDriver";
            this.btnCreateDriver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateDriver_ItemClick);
            // 
            // btnCreateCategory
            // 
            this.btnCreateCategory.Caption = "Категория для ТС";
            this.btnCreateCategory.Id = 17;
            this.btnCreateCategory.ImageOptions.ImageIndex = 80;
            this.btnCreateCategory.Name = "btnCreateCategory";
            this.btnCreateCategory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateCategory_ItemClick);
            // 
            // btnCreateObjectCategory
            // 
            this.btnCreateObjectCategory.Caption = "Категория для банкомата";
            this.btnCreateObjectCategory.Id = 75;
            this.btnCreateObjectCategory.ImageOptions.ImageIndex = 80;
            this.btnCreateObjectCategory.Name = "btnCreateObjectCategory";
            this.btnCreateObjectCategory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateObjectCategory_ItemClick);
            // 
            // btnCreateAccount
            // 
            this.btnCreateAccount.Caption = "Компания";
            this.btnCreateAccount.Id = 19;
            this.btnCreateAccount.ImageOptions.ImageIndex = 56;
            this.btnCreateAccount.Name = "btnCreateAccount";
            this.btnCreateAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateAccount_ItemClick);
            // 
            // btnCreateUser
            // 
            this.btnCreateUser.Caption = "Пользователь";
            this.btnCreateUser.Id = 6;
            this.btnCreateUser.ImageOptions.ImageIndex = 156;
            this.btnCreateUser.Name = "btnCreateUser";
            this.btnCreateUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateUser_ItemClick);
            // 
            // btnCreateDevice
            // 
            this.btnCreateDevice.Caption = "Устройство";
            this.btnCreateDevice.Id = 20;
            this.btnCreateDevice.ImageOptions.ImageIndex = 20;
            this.btnCreateDevice.Name = "btnCreateDevice";
            this.btnCreateDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateDevice_ItemClick);
            // 
            // btnCreateWorkstation
            // 
            this.btnCreateWorkstation.Caption = "Рабочее место";
            this.btnCreateWorkstation.Id = 8;
            this.btnCreateWorkstation.ImageOptions.ImageIndex = 160;
            this.btnCreateWorkstation.Name = "btnCreateWorkstation";
            this.btnCreateWorkstation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateWorkstation_ItemClick);
            // 
            // btnCreateSensor
            // 
            this.btnCreateSensor.Caption = "Датчик";
            this.btnCreateSensor.Id = 22;
            this.btnCreateSensor.ImageOptions.ImageIndex = 112;
            this.btnCreateSensor.Name = "btnCreateSensor";
            this.btnCreateSensor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateSensor_ItemClick);
            // 
            // btnCreateSensorTemplate
            // 
            this.btnCreateSensorTemplate.Caption = "Шаблон датчиков";
            this.btnCreateSensorTemplate.Id = 23;
            this.btnCreateSensorTemplate.ImageOptions.ImageIndex = 84;
            this.btnCreateSensorTemplate.Name = "btnCreateSensorTemplate";
            this.btnCreateSensorTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateSensorTemplate_ItemClick);
            // 
            // btnCreateTransportDevice
            // 
            this.btnCreateTransportDevice.Caption = "Бортовой комплект";
            this.btnCreateTransportDevice.Id = 21;
            this.btnCreateTransportDevice.ImageOptions.ImageIndex = 144;
            this.btnCreateTransportDevice.Name = "btnCreateTransportDevice";
            this.btnCreateTransportDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateTransportDevice_ItemClick);
            // 
            // btnCreateObjectsFromFile
            // 
            this.btnCreateObjectsFromFile.Caption = "Импорт объектов из файла";
            this.btnCreateObjectsFromFile.Id = 90;
            this.btnCreateObjectsFromFile.ImageOptions.Image = ImageNew.ImportObject_small;
            this.btnCreateObjectsFromFile.Name = "btnCreateObjectsFromFile";
            this.btnCreateObjectsFromFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateObjectsFromFile_ItemClick);
            // 
            // btnCreateObject
            // 
            this.btnCreateObject.Caption = "Объект";
            this.btnCreateObject.Id = 1;
            this.btnCreateObject.ImageOptions.Image = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.Object_SmallImage;
            this.btnCreateObject.Name = "btnCreateObject";
            this.btnCreateObject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateObject_ItemClick);
            // 
            // btnPrintList
            // 
            this.btnPrintList.Caption = "Печать списка";
            this.btnPrintList.Hint = "Печать списка";
            this.btnPrintList.Id = 58;
            this.btnPrintList.ImageOptions.Image = ImageAllDPI.Print;
            this.btnPrintList.ImageOptions.ImageIndex = 108;
            this.btnPrintList.Name = "btnPrintList";
            this.btnPrintList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintList_ItemClick);
            // 
            // barSubItem10
            // 
            this.barSubItem10.Caption = "Вид";
            this.barSubItem10.Id = 113;
            this.barSubItem10.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckPanel1_1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckPanel2_1)});
            this.barSubItem10.Name = "barSubItem10";
            // 
            // barCheckPanel1_1
            // 
            this.barCheckPanel1_1.BindableChecked = true;
            this.barCheckPanel1_1.Caption = "Навигационная панель";
            this.barCheckPanel1_1.Checked = true;
            this.barCheckPanel1_1.Id = 114;
            this.barCheckPanel1_1.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey));
            this.barCheckPanel1_1.Name = "barCheckPanel1_1";
            this.barCheckPanel1_1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckPanel1_1_CheckedChanged);
            // 
            // barCheckPanel2_1
            // 
            this.barCheckPanel2_1.BindableChecked = true;
            this.barCheckPanel2_1.Caption = "Предметная область";
            this.barCheckPanel2_1.Checked = true;
            this.barCheckPanel2_1.Id = 115;
            this.barCheckPanel2_1.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey));
            this.barCheckPanel2_1.Name = "barCheckPanel2_1";
            this.barCheckPanel2_1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckPanel2_1_CheckedChanged);
            // 
            // barSubItem9
            // 
            this.barSubItem9.Caption = "Перейти";
            this.barSubItem9.Id = 102;
            this.barSubItem9.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAllTransports),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnMonitorActive),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnLog),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnImportRout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoMonitoringTransport1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoTransport1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoGpsLabel1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoReport1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoRequest1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoRequestFinished1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoDirection1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoPartner1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoClient1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoObject1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoMonitoredObject1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoGroup1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoCategory1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoObjectCategory1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoRouteBase1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoRouteWork1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoRouteMonitoring1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoRouteFinished1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoDriver1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoUser1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoAccount1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoWorkstation1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoDevice1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoEnumeration1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoTransportDevice1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoSensor1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoSensorTemplate1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoTrash1)});
            this.barSubItem9.Name = "barSubItem9";
            // 
            // barBtnAllTransports
            // 
            this.barBtnAllTransports.Caption = "Все ТС и Маршруты";
            this.barBtnAllTransports.Id = 103;
            this.barBtnAllTransports.ImageOptions.Image = ImageNew.TransportAll_small;
            this.barBtnAllTransports.Name = "barBtnAllTransports";
            this.barBtnAllTransports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllTSAndRoutes_ItemClick);
            // 
            // barBtnMonitorActive
            // 
            this.barBtnMonitorActive.Caption = "Монитор активности";
            this.barBtnMonitorActive.Id = 104;
            this.barBtnMonitorActive.ImageOptions.Image = ImageNew.ActiveMonitor_small;
            this.barBtnMonitorActive.Name = "barBtnMonitorActive";
            this.barBtnMonitorActive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMonitorSystem_ItemClick);
            // 
            // barBtnLog
            // 
            this.barBtnLog.Caption = "Журнал собыий";
            this.barBtnLog.Id = 105;
            this.barBtnLog.ImageOptions.Image = ImageNew.Logs_small;
            this.barBtnLog.Name = "barBtnLog";
            this.barBtnLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoLog_ItemClick);
            // 
            // barBtnImportRout
            // 
            this.barBtnImportRout.Caption = "Импорт маршрутов";
            this.barBtnImportRout.Id = 116;
            this.barBtnImportRout.ImageOptions.Image = ImageNew.RouteImport_small;
            this.barBtnImportRout.Name = "barBtnImportRout";
            this.barBtnImportRout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoImportRoute_ItemClick);
            // 
            // btnGoMonitoringTransport1
            // 
            this.btnGoMonitoringTransport1.Caption = "Мониторинг";
            this.btnGoMonitoringTransport1.Id = 118;
            this.btnGoMonitoringTransport1.ImageOptions.ImageIndex = 92;
            this.btnGoMonitoringTransport1.Name = "btnGoMonitoringTransport1";
            this.btnGoMonitoringTransport1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoTransport1
            // 
            this.btnGoTransport1.Caption = "Транспортные средства";
            this.btnGoTransport1.Id = 119;
            this.btnGoTransport1.ImageOptions.ImageIndex = 12;
            this.btnGoTransport1.Name = "btnGoTransport1";
            this.btnGoTransport1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoGpsLabel1
            // 
            this.btnGoGpsLabel1.Caption = "GPS метка";
            this.btnGoGpsLabel1.Id = 120;
            this.btnGoGpsLabel1.ImageOptions.ImageIndex = 48;
            this.btnGoGpsLabel1.Name = "btnGoGpsLabel1";
            this.btnGoGpsLabel1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoReport1
            // 
            this.btnGoReport1.Caption = "Отчёты";
            this.btnGoReport1.Id = 121;
            this.btnGoReport1.ImageOptions.ImageIndex = 116;
            this.btnGoReport1.Name = "btnGoReport1";
            this.btnGoReport1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoRequest1
            // 
            this.btnGoRequest1.Caption = "Заявки";
            this.btnGoRequest1.Id = 122;
            this.btnGoRequest1.ImageOptions.ImageIndex = 120;
            this.btnGoRequest1.Name = "btnGoRequest1";
            this.btnGoRequest1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoRequestFinished1
            // 
            this.btnGoRequestFinished1.Caption = "Завершенные заявки";
            this.btnGoRequestFinished1.Id = 123;
            this.btnGoRequestFinished1.ImageOptions.ImageIndex = 28;
            this.btnGoRequestFinished1.Name = "btnGoRequestFinished1";
            this.btnGoRequestFinished1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoDirection1
            // 
            this.btnGoDirection1.Caption = "Направления";
            this.btnGoDirection1.Id = 124;
            this.btnGoDirection1.ImageOptions.ImageIndex = 40;
            this.btnGoDirection1.Name = "btnGoDirection1";
            this.btnGoDirection1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoPartner1
            // 
            this.btnGoPartner1.Caption = "Партнёры";
            this.btnGoPartner1.Id = 125;
            this.btnGoPartner1.ImageOptions.ImageIndex = 104;
            this.btnGoPartner1.Name = "btnGoPartner1";
            this.btnGoPartner1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoClient1
            // 
            this.btnGoClient1.Caption = "Клиенты";
            this.btnGoClient1.Id = 126;
            this.btnGoClient1.ImageOptions.ImageIndex = 24;
            this.btnGoClient1.Name = "btnGoClient1";
            this.btnGoClient1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoObject1
            // 
            this.btnGoObject1.Caption = "Объекты";
            this.btnGoObject1.Id = 127;
            this.btnGoObject1.ImageOptions.ImageIndex = 100;
            this.btnGoObject1.Name = "btnGoObject1";
            this.btnGoObject1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoMonitoredObject1
            // 
            this.btnGoMonitoredObject1.Caption = "Банкоматы";
            this.btnGoMonitoredObject1.Id = 128;
            this.btnGoMonitoredObject1.ImageOptions.ImageIndex = 8;
            this.btnGoMonitoredObject1.Name = "btnGoMonitoredObject1";
            this.btnGoMonitoredObject1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoGroup1
            // 
            this.btnGoGroup1.Caption = "Группы";
            this.btnGoGroup1.Id = 129;
            this.btnGoGroup1.ImageOptions.ImageIndex = 68;
            this.btnGoGroup1.Name = "btnGoGroup1";
            this.btnGoGroup1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoCategory1
            // 
            this.btnGoCategory1.Caption = "Категории ТС";
            this.btnGoCategory1.Id = 130;
            this.btnGoCategory1.ImageOptions.ImageIndex = 80;
            this.btnGoCategory1.Name = "btnGoCategory1";
            this.btnGoCategory1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoObjectCategory1
            // 
            this.btnGoObjectCategory1.Caption = "Категории банкоматов";
            this.btnGoObjectCategory1.Id = 131;
            this.btnGoObjectCategory1.ImageOptions.ImageIndex = 80;
            this.btnGoObjectCategory1.Name = "btnGoObjectCategory1";
            this.btnGoObjectCategory1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoRouteBase1
            // 
            this.btnGoRouteBase1.Caption = "Базовые маршруты";
            this.btnGoRouteBase1.Id = 132;
            this.btnGoRouteBase1.ImageOptions.ImageIndex = 124;
            this.btnGoRouteBase1.Name = "btnGoRouteBase1";
            this.btnGoRouteBase1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoRouteWork1
            // 
            this.btnGoRouteWork1.Caption = "Неначатые маршруты";
            this.btnGoRouteWork1.Id = 133;
            this.btnGoRouteWork1.ImageOptions.ImageIndex = 136;
            this.btnGoRouteWork1.Name = "btnGoRouteWork1";
            this.btnGoRouteWork1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoRouteMonitoring1
            // 
            this.btnGoRouteMonitoring1.Caption = "Маршруты в мониторинге";
            this.btnGoRouteMonitoring1.Id = 134;
            this.btnGoRouteMonitoring1.ImageOptions.ImageIndex = 132;
            this.btnGoRouteMonitoring1.Name = "btnGoRouteMonitoring1";
            this.btnGoRouteMonitoring1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoRouteFinished1
            // 
            this.btnGoRouteFinished1.Caption = "Завершенные маршруты";
            this.btnGoRouteFinished1.Id = 135;
            this.btnGoRouteFinished1.ImageOptions.ImageIndex = 128;
            this.btnGoRouteFinished1.Name = "btnGoRouteFinished1";
            this.btnGoRouteFinished1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoDriver1
            // 
            this.btnGoDriver1.Caption = "Водители";
            this.btnGoDriver1.Id = 136;
            this.btnGoDriver1.ImageOptions.ImageIndex = 60;
            this.btnGoDriver1.Name = "btnGoDriver1";
            this.btnGoDriver1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoUser1
            // 
            this.btnGoUser1.Caption = "Пользователи";
            this.btnGoUser1.Id = 137;
            this.btnGoUser1.ImageOptions.ImageIndex = 156;
            this.btnGoUser1.Name = "btnGoUser1";
            this.btnGoUser1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoAccount1
            // 
            this.btnGoAccount1.Caption = "Компании";
            this.btnGoAccount1.Id = 138;
            this.btnGoAccount1.ImageOptions.ImageIndex = 56;
            this.btnGoAccount1.Name = "btnGoAccount1";
            this.btnGoAccount1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoWorkstation1
            // 
            this.btnGoWorkstation1.Caption = "Рабочие места";
            this.btnGoWorkstation1.Id = 139;
            this.btnGoWorkstation1.ImageOptions.ImageIndex = 160;
            this.btnGoWorkstation1.Name = "btnGoWorkstation1";
            this.btnGoWorkstation1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoDevice1
            // 
            this.btnGoDevice1.Caption = "Устройства";
            this.btnGoDevice1.Id = 140;
            this.btnGoDevice1.ImageOptions.ImageIndex = 20;
            this.btnGoDevice1.Name = "btnGoDevice1";
            this.btnGoDevice1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoEnumeration1
            // 
            this.btnGoEnumeration1.Caption = "Справочники";
            this.btnGoEnumeration1.Id = 141;
            this.btnGoEnumeration1.ImageOptions.ImageIndex = 88;
            this.btnGoEnumeration1.Name = "btnGoEnumeration1";
            this.btnGoEnumeration1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoTransportDevice1
            // 
            this.btnGoTransportDevice1.Caption = "Бортовые комплекты";
            this.btnGoTransportDevice1.Id = 142;
            this.btnGoTransportDevice1.ImageOptions.ImageIndex = 144;
            this.btnGoTransportDevice1.Name = "btnGoTransportDevice1";
            this.btnGoTransportDevice1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoSensor1
            // 
            this.btnGoSensor1.Caption = "Датчики";
            this.btnGoSensor1.Id = 143;
            this.btnGoSensor1.ImageOptions.ImageIndex = 112;
            this.btnGoSensor1.Name = "btnGoSensor1";
            this.btnGoSensor1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoSensorTemplate1
            // 
            this.btnGoSensorTemplate1.Caption = "Шаблоны датчиков";
            this.btnGoSensorTemplate1.Id = 144;
            this.btnGoSensorTemplate1.ImageOptions.ImageIndex = 84;
            this.btnGoSensorTemplate1.Name = "btnGoSensorTemplate1";
            this.btnGoSensorTemplate1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // btnGoTrash1
            // 
            this.btnGoTrash1.Caption = "Корзина";
            this.btnGoTrash1.Id = 145;
            this.btnGoTrash1.ImageOptions.ImageIndex = 148;
            this.btnGoTrash1.Name = "btnGoTrash1";
            this.btnGoTrash1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport1_ItemClick);
            // 
            // barBtnService
            // 
            this.barBtnService.Caption = "Сервис";
            this.barBtnService.Id = 106;
            this.barBtnService.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8)});
            this.barBtnService.Name = "barBtnService";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Текущие настройки подключения";
            this.barButtonItem6.Id = 107;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewConnection_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Смена АРМ";
            this.barButtonItem7.Id = 108;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChangeWorkstation_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Синхронизация с Мобильными сотрудниками";
            this.barButtonItem8.Id = 109;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSyncMS_ItemClick);
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Смена компании";
            this.barButtonItem10.Id = 117;
            this.barButtonItem10.ImageOptions.Image = ImageAllDPI.icon_companies;
            this.barButtonItem10.ImageOptions.ImageIndex = 56;
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem10.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnShowAllRoute
            // 
            this.btnShowAllRoute.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnShowAllRoute.Caption = "Показать все маршруты";
            this.btnShowAllRoute.Hint = "Показать все маршруты";
            this.btnShowAllRoute.Id = 55;
            this.btnShowAllRoute.ImageOptions.Image = ImageAllDPI.all_route;
            this.btnShowAllRoute.ImageOptions.ImageIndex = 0;
            this.btnShowAllRoute.Name = "btnShowAllRoute";
            this.btnShowAllRoute.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnShowAllRoute.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnShowAllRoute.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowAllRoute_DownChanged);
            // 
            // lblTopInfo
            // 
            this.lblTopInfo.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lblTopInfo.Id = 80;
            this.lblTopInfo.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblTopInfo.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Red;
            this.lblTopInfo.ItemAppearance.Normal.Options.UseFont = true;
            this.lblTopInfo.ItemAppearance.Normal.Options.UseForeColor = true;
            this.lblTopInfo.Name = "lblTopInfo";
            // 
            // brn_user_message
            // 
            this.brn_user_message.Caption = "Сообщения";
            this.brn_user_message.Id = 85;
            this.brn_user_message.Name = "brn_user_message";
            this.brn_user_message.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.brn_user_message.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brn_user_message_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 91;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // btnFeedback
            // 
            this.btnFeedback.Caption = "Обратная связь";
            this.btnFeedback.Id = 84;
            this.btnFeedback.Name = "btnFeedback";
            this.btnFeedback.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnFeedback.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFeedback_ItemClick);
            // 
            // btnLogout
            // 
            this.btnLogout.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnLogout.Caption = "Сменить пользователя";
            this.btnLogout.Hint = "Завершение работы пользователя";
            this.btnLogout.Id = 15;
            this.btnLogout.ImageOptions.Image = ImageAllDPI.ImageDisconnect;
            this.btnLogout.ImageOptions.ImageIndex = 76;
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnLogout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLogout_ItemClick);
            // 
            // barBtnManual
            // 
            this.barBtnManual.Caption = "Руководство пользователя";
            this.barBtnManual.Id = 111;
            this.barBtnManual.ImageOptions.Image = ImageAllDPI.Manual;
            this.barBtnManual.ImageOptions.ImageIndex = 88;
            this.barBtnManual.Name = "barBtnManual";
            this.barBtnManual.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barBtnManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barBtnAbout
            // 
            this.barBtnAbout.Caption = "О программе";
            this.barBtnAbout.Id = 110;
            this.barBtnAbout.ImageOptions.Image = ImageAllDPI.Help;
            this.barBtnAbout.ImageOptions.ImageIndex = 52;
            this.barBtnAbout.Name = "barBtnAbout";
            this.barBtnAbout.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barBtnAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMenuAbout_ItemClick);
            // 
            // btnExit
            // 
            this.btnExit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnExit.Caption = "Выход";
            this.btnExit.Hint = "Выход из системы";
            this.btnExit.Id = 14;
            this.btnExit.ImageOptions.Image = ImageAllDPI.icon_exit;
            this.btnExit.ImageOptions.ImageIndex = 64;
            this.btnExit.Name = "btnExit";
            this.btnExit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // lblTime
            // 
            this.lblTime.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lblTime.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTime.Caption = "00:00:0000 00:00:00";
            this.lblTime.Id = 16;
            this.lblTime.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.lblTime.ItemAppearance.Normal.Options.UseFont = true;
            this.lblTime.Name = "lblTime";
            // 
            // barMenu
            // 
            this.barMenu.BarAppearance.Normal.BackColor = System.Drawing.Color.White;
            this.barMenu.BarAppearance.Normal.Options.UseBackColor = true;
            this.barMenu.BarName = "Main menu";
            this.barMenu.DockCol = 0;
            this.barMenu.DockRow = 0;
            this.barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem6)});
            this.barMenu.OptionsBar.AllowQuickCustomization = false;
            this.barMenu.OptionsBar.DisableClose = true;
            this.barMenu.OptionsBar.DisableCustomization = true;
            this.barMenu.OptionsBar.DrawDragBorder = false;
            this.barMenu.OptionsBar.UseWholeRow = true;
            this.barMenu.Text = "Main menu";
            this.barMenu.Visible = false;
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Правка";
            this.barSubItem1.Id = 9;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMenuCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMenuEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMenuDelete)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btnMenuCopy
            // 
            this.btnMenuCopy.Caption = "Копировать";
            this.btnMenuCopy.Id = 29;
            this.btnMenuCopy.ImageOptions.Image = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.MenuIcon_Copy;
            this.btnMenuCopy.Name = "btnMenuCopy";
            this.btnMenuCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMenuCopy_ItemClick);
            // 
            // btnMenuEdit
            // 
            this.btnMenuEdit.Caption = "Редактировать";
            this.btnMenuEdit.Id = 30;
            this.btnMenuEdit.ImageOptions.ImageIndex = 44;
            this.btnMenuEdit.Name = "btnMenuEdit";
            this.btnMenuEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMenuEdit_ItemClick);
            // 
            // btnMenuDelete
            // 
            this.btnMenuDelete.Caption = "Удалить";
            this.btnMenuDelete.Id = 31;
            this.btnMenuDelete.ImageOptions.ImageIndex = 36;
            this.btnMenuDelete.Name = "btnMenuDelete";
            this.btnMenuDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMenuDelete_ItemClick);
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "Вид";
            this.barSubItem4.Id = 24;
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5)});
            this.barSubItem4.Name = "barSubItem4";
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "Показывать";
            this.barSubItem5.Id = 25;
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckPanel1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckPanel2)});
            this.barSubItem5.Name = "barSubItem5";
            // 
            // barCheckPanel1
            // 
            this.barCheckPanel1.BindableChecked = true;
            this.barCheckPanel1.Caption = "Навигационная панель";
            this.barCheckPanel1.Checked = true;
            this.barCheckPanel1.Id = 26;
            this.barCheckPanel1.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey));
            this.barCheckPanel1.Name = "barCheckPanel1";
            this.barCheckPanel1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckPanel1_CheckedChanged);
            // 
            // barCheckPanel2
            // 
            this.barCheckPanel2.BindableChecked = true;
            this.barCheckPanel2.Caption = "Предметная область";
            this.barCheckPanel2.Checked = true;
            this.barCheckPanel2.Id = 27;
            this.barCheckPanel2.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey));
            this.barCheckPanel2.Name = "barCheckPanel2";
            this.barCheckPanel2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckPanel2_CheckedChanged);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Перейти";
            this.barSubItem2.Id = 10;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAllTSAndRoutes),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMonitorSystem),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoLog),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoImportRoute),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoMonitoringTransport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoTransport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoGpsLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoRequest),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoRequestFinished),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoDirection),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoPartner),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoClient),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoObject),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoMonitoredObject),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoCategory),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoObjectCategory),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoRouteBase),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoRouteWork),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoRouteMonitoring),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoRouteFinished),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoDriver),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoUser),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoAccount),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoWorkstation),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoDevice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoEnumeration),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoTransportDevice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoSensor),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoSensorTemplate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGoTrash)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // btnAllTSAndRoutes
            // 
            this.btnAllTSAndRoutes.Caption = "Все ТС и маршруты";
            this.btnAllTSAndRoutes.Id = 95;
            this.btnAllTSAndRoutes.ImageOptions.ImageIndex = 152;
            this.btnAllTSAndRoutes.Name = "btnAllTSAndRoutes";
            this.btnAllTSAndRoutes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllTSAndRoutes_ItemClick);
            // 
            // btnMonitorSystem
            // 
            this.btnMonitorSystem.Caption = "Монитор активности";
            this.btnMonitorSystem.Id = 57;
            this.btnMonitorSystem.ImageOptions.Image = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.monitor;
            this.btnMonitorSystem.Name = "btnMonitorSystem";
            this.btnMonitorSystem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMonitorSystem_ItemClick);
            // 
            // btnGoLog
            // 
            this.btnGoLog.Caption = "Журнал событий";
            this.btnGoLog.Id = 52;
            this.btnGoLog.ImageOptions.Image = ImageNew.Logs_small;
            this.btnGoLog.Name = "btnGoLog";
            this.btnGoLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoLog_ItemClick);
            // 
            // btnGoImportRoute
            // 
            this.btnGoImportRoute.Caption = "Импорт маршрутов";
            this.btnGoImportRoute.Id = 96;
            this.btnGoImportRoute.ImageOptions.Image = ImageNew.RouteImport_small;
            this.btnGoImportRoute.Name = "btnGoImportRoute";
            this.btnGoImportRoute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoImportRoute_ItemClick);
            // 
            // btnGoMonitoringTransport
            // 
            this.btnGoMonitoringTransport.Caption = "Мониторинг";
            this.btnGoMonitoringTransport.Id = 56;
            this.btnGoMonitoringTransport.ImageOptions.ImageIndex = 0;
            this.btnGoMonitoringTransport.Name = "btnGoMonitoringTransport";
            this.btnGoMonitoringTransport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoTransport
            // 
            this.btnGoTransport.Caption = "Транспортные средства";
            this.btnGoTransport.Id = 32;
            this.btnGoTransport.ImageOptions.ImageIndex = 12;
            this.btnGoTransport.Name = "btnGoTransport";
            this.btnGoTransport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoGpsLabel
            // 
            this.btnGoGpsLabel.Caption = "GPS Метка";
            this.btnGoGpsLabel.Id = 94;
            this.btnGoGpsLabel.ImageOptions.ImageIndex = 48;
            this.btnGoGpsLabel.Name = "btnGoGpsLabel";
            this.btnGoGpsLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoReport
            // 
            this.btnGoReport.Caption = "Отчеты";
            this.btnGoReport.Id = 49;
            this.btnGoReport.ImageOptions.ImageIndex = 116;
            this.btnGoReport.Name = "btnGoReport";
            this.btnGoReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoRequest
            // 
            this.btnGoRequest.Caption = "Заявки";
            this.btnGoRequest.Id = 61;
            this.btnGoRequest.ImageOptions.ImageIndex = 120;
            this.btnGoRequest.Name = "btnGoRequest";
            this.btnGoRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoRequestFinished
            // 
            this.btnGoRequestFinished.Caption = "Завершенные заявки";
            this.btnGoRequestFinished.Id = 62;
            this.btnGoRequestFinished.ImageOptions.ImageIndex = 28;
            this.btnGoRequestFinished.Name = "btnGoRequestFinished";
            this.btnGoRequestFinished.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoDirection
            // 
            this.btnGoDirection.Caption = "Направления";
            this.btnGoDirection.Id = 63;
            this.btnGoDirection.ImageOptions.ImageIndex = 40;
            this.btnGoDirection.Name = "btnGoDirection";
            this.btnGoDirection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoPartner
            // 
            this.btnGoPartner.Caption = "Партнеры";
            this.btnGoPartner.Id = 64;
            this.btnGoPartner.ImageOptions.ImageIndex = 104;
            this.btnGoPartner.Name = "btnGoPartner";
            this.btnGoPartner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoClient
            // 
            this.btnGoClient.Caption = "Клиенты";
            this.btnGoClient.Id = 71;
            this.btnGoClient.ImageOptions.ImageIndex = 24;
            this.btnGoClient.Name = "btnGoClient";
            this.btnGoClient.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoObject
            // 
            this.btnGoObject.Caption = "Объекты";
            this.btnGoObject.Id = 33;
            this.btnGoObject.ImageOptions.ImageIndex = 100;
            this.btnGoObject.Name = "btnGoObject";
            this.btnGoObject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoMonitoredObject
            // 
            this.btnGoMonitoredObject.Caption = "Банкоматы";
            this.btnGoMonitoredObject.Id = 77;
            this.btnGoMonitoredObject.ImageOptions.ImageIndex = 8;
            this.btnGoMonitoredObject.Name = "btnGoMonitoredObject";
            this.btnGoMonitoredObject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoGroup
            // 
            this.btnGoGroup.Caption = "Группы";
            this.btnGoGroup.Id = 34;
            this.btnGoGroup.ImageOptions.ImageIndex = 68;
            this.btnGoGroup.Name = "btnGoGroup";
            this.btnGoGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoCategory
            // 
            this.btnGoCategory.Caption = "Категории для ТС";
            this.btnGoCategory.Id = 35;
            this.btnGoCategory.ImageOptions.ImageIndex = 80;
            this.btnGoCategory.Name = "btnGoCategory";
            this.btnGoCategory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoObjectCategory
            // 
            this.btnGoObjectCategory.Caption = "Категории для банкоматов";
            this.btnGoObjectCategory.Id = 74;
            this.btnGoObjectCategory.ImageOptions.ImageIndex = 80;
            this.btnGoObjectCategory.Name = "btnGoObjectCategory";
            this.btnGoObjectCategory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoRouteBase
            // 
            this.btnGoRouteBase.Caption = "Базовые маршруты";
            this.btnGoRouteBase.Id = 36;
            this.btnGoRouteBase.ImageOptions.ImageIndex = 124;
            this.btnGoRouteBase.Name = "btnGoRouteBase";
            this.btnGoRouteBase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoRouteWork
            // 
            this.btnGoRouteWork.Caption = "Неначатые маршруты";
            this.btnGoRouteWork.Id = 38;
            this.btnGoRouteWork.ImageOptions.ImageIndex = 136;
            this.btnGoRouteWork.Name = "btnGoRouteWork";
            this.btnGoRouteWork.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoRouteMonitoring
            // 
            this.btnGoRouteMonitoring.Caption = "Маршруты в мониторинге";
            this.btnGoRouteMonitoring.Id = 39;
            this.btnGoRouteMonitoring.ImageOptions.ImageIndex = 132;
            this.btnGoRouteMonitoring.Name = "btnGoRouteMonitoring";
            this.btnGoRouteMonitoring.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoRouteFinished
            // 
            this.btnGoRouteFinished.Caption = "Завершенные маршруты";
            this.btnGoRouteFinished.Id = 37;
            this.btnGoRouteFinished.ImageOptions.ImageIndex = 128;
            this.btnGoRouteFinished.Name = "btnGoRouteFinished";
            this.btnGoRouteFinished.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoDriver
            // 
            this.btnGoDriver.Caption = "Водители";
            this.btnGoDriver.Id = 40;
            this.btnGoDriver.ImageOptions.ImageIndex = 60;
            this.btnGoDriver.Name = "btnGoDriver";
            this.btnGoDriver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoUser
            // 
            this.btnGoUser.Caption = "Пользователи";
            this.btnGoUser.Id = 41;
            this.btnGoUser.ImageOptions.ImageIndex = 156;
            this.btnGoUser.Name = "btnGoUser";
            this.btnGoUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoAccount
            // 
            this.btnGoAccount.Caption = "Компании";
            this.btnGoAccount.Id = 42;
            this.btnGoAccount.ImageOptions.ImageIndex = 56;
            this.btnGoAccount.Name = "btnGoAccount";
            this.btnGoAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoWorkstation
            // 
            this.btnGoWorkstation.Caption = "Рабочие места";
            this.btnGoWorkstation.Id = 43;
            this.btnGoWorkstation.ImageOptions.ImageIndex = 160;
            this.btnGoWorkstation.Name = "btnGoWorkstation";
            this.btnGoWorkstation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoDevice
            // 
            this.btnGoDevice.Caption = "Устройства";
            this.btnGoDevice.Id = 44;
            this.btnGoDevice.ImageOptions.ImageIndex = 20;
            this.btnGoDevice.Name = "btnGoDevice";
            this.btnGoDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoEnumeration
            // 
            this.btnGoEnumeration.Caption = "Справочники";
            this.btnGoEnumeration.Id = 45;
            this.btnGoEnumeration.ImageOptions.ImageIndex = 88;
            this.btnGoEnumeration.Name = "btnGoEnumeration";
            this.btnGoEnumeration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoTransportDevice
            // 
            this.btnGoTransportDevice.Caption = "Бортовые комплекты";
            this.btnGoTransportDevice.Id = 46;
            this.btnGoTransportDevice.ImageOptions.ImageIndex = 144;
            this.btnGoTransportDevice.Name = "btnGoTransportDevice";
            this.btnGoTransportDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoSensor
            // 
            this.btnGoSensor.Caption = "Датчики";
            this.btnGoSensor.Id = 47;
            this.btnGoSensor.ImageOptions.ImageIndex = 112;
            this.btnGoSensor.Name = "btnGoSensor";
            this.btnGoSensor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoSensorTemplate
            // 
            this.btnGoSensorTemplate.Caption = "Шаблоны датчиков";
            this.btnGoSensorTemplate.Id = 48;
            this.btnGoSensorTemplate.ImageOptions.ImageIndex = 84;
            this.btnGoSensorTemplate.Name = "btnGoSensorTemplate";
            this.btnGoSensorTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // btnGoTrash
            // 
            this.btnGoTrash.Caption = "Корзина";
            this.btnGoTrash.Id = 53;
            this.btnGoTrash.ImageOptions.ImageIndex = 148;
            this.btnGoTrash.Name = "btnGoTrash";
            this.btnGoTrash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoTransport_ItemClick);
            // 
            // barSubItem7
            // 
            this.barSubItem7.Caption = "Смена компании";
            this.barSubItem7.Id = 59;
            this.barSubItem7.ImageOptions.ImageIndex = 56;
            this.barSubItem7.Name = "barSubItem7";
            this.barSubItem7.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSubItem8
            // 
            this.barSubItem8.Caption = "Сервис";
            this.barSubItem8.Id = 69;
            this.barSubItem8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnViewConnection),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnChangeWorkstation),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSyncMS)});
            this.barSubItem8.Name = "barSubItem8";
            // 
            // btnViewConnection
            // 
            this.btnViewConnection.Caption = "Текущие настройки подключения";
            this.btnViewConnection.Id = 73;
            this.btnViewConnection.Name = "btnViewConnection";
            this.btnViewConnection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewConnection_ItemClick);
            // 
            // btnChangeWorkstation
            // 
            this.btnChangeWorkstation.Caption = "Смена АРМ";
            this.btnChangeWorkstation.Id = 70;
            this.btnChangeWorkstation.Name = "btnChangeWorkstation";
            this.btnChangeWorkstation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChangeWorkstation_ItemClick);
            // 
            // btnSyncMS
            // 
            this.btnSyncMS.Caption = "Синхронизация с Мобильными сотрудниками";
            this.btnSyncMS.Id = 60;
            this.btnSyncMS.Name = "btnSyncMS";
            this.btnSyncMS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSyncMS_ItemClick);
            // 
            // barSubItem6
            // 
            this.barSubItem6.Caption = "Справка";
            this.barSubItem6.Id = 28;
            this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMenuAbout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUpdate)});
            this.barSubItem6.Name = "barSubItem6";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Руководство пользователя";
            this.barButtonItem1.Id = 50;
            this.barButtonItem1.ImageOptions.ImageIndex = 88;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnMenuAbout
            // 
            this.btnMenuAbout.Caption = "О программе";
            this.btnMenuAbout.Id = 51;
            this.btnMenuAbout.ImageOptions.ImageIndex = 52;
            this.btnMenuAbout.Name = "btnMenuAbout";
            this.btnMenuAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMenuAbout_ItemClick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Caption = "Проверить обновление";
            this.btnUpdate.Id = 79;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdate_ItemClick);
            // 
            // barStatus
            // 
            this.barStatus.BarName = "Status bar";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.lblStatus),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblUser)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DisableClose = true;
            this.barStatus.OptionsBar.DisableCustomization = true;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = "Status bar";
            // 
            // lblStatus
            // 
            this.lblStatus.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblStatus.Caption = "Соединение установлено";
            this.lblStatus.Id = 12;
            this.lblStatus.ImageOptions.Image = ImageAllDPI.ImageConnect;
            this.lblStatus.ImageOptions.ImageIndex = 72;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // lblUser
            // 
            this.lblUser.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lblUser.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblUser.Caption = "Пользователь";
            this.lblUser.Id = 13;
            this.lblUser.ImageOptions.Image = ImageAllDPI.Users_SmallImage;
            this.lblUser.ImageOptions.ImageIndex = 156;
            this.lblUser.Name = "lblUser";
            this.lblUser.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.barDockControlTop.Appearance.Options.UseBackColor = true;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1370, 45);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 692);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1370, 26);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 45);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 647);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1370, 45);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 647);
            // 
            // imageMenu
            // 
            this.imageMenu.ImageSize = new System.Drawing.Size(16, 16);
            this.imageMenu.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageMenu.ImageStream")));
            this.imageMenu.IsDpiAware = DevExpress.Utils.DefaultBoolean.True;
            this.imageMenu.InsertImage(ImageAllDPI.all_route, "all_route", typeof(ImageAllDPI), 0);
            this.imageMenu.Images.SetKeyName(0, "all_route");
            this.imageMenu.InsertImage(ImageAllDPI.all_route_120DPI, "all_route_120DPI", typeof(ImageAllDPI), 1);
            this.imageMenu.Images.SetKeyName(1, "all_route_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.all_route_144DPI, "all_route_144DPI", typeof(ImageAllDPI), 2);
            this.imageMenu.Images.SetKeyName(2, "all_route_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.all_route_192DPI, "all_route_192DPI", typeof(ImageAllDPI), 3);
            this.imageMenu.Images.SetKeyName(3, "all_route_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Apply, "Apply", typeof(ImageAllDPI), 4);
            this.imageMenu.Images.SetKeyName(4, "Apply");
            this.imageMenu.InsertImage(ImageAllDPI.Apply_120DPI, "Apply_120DPI", typeof(ImageAllDPI), 5);
            this.imageMenu.Images.SetKeyName(5, "Apply_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Apply_144DPI, "Apply_144DPI", typeof(ImageAllDPI), 6);
            this.imageMenu.Images.SetKeyName(6, "Apply_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Apply_192DPI, "Apply_192DPI", typeof(ImageAllDPI), 7);
            this.imageMenu.Images.SetKeyName(7, "Apply_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.atm, "atm", typeof(ImageAllDPI), 8);
            this.imageMenu.Images.SetKeyName(8, "atm");
            this.imageMenu.InsertImage(ImageAllDPI.atm_120DPI, "atm_120DPI", typeof(ImageAllDPI), 9);
            this.imageMenu.Images.SetKeyName(9, "atm_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.atm_144DPI, "atm_144DPI", typeof(ImageAllDPI), 10);
            this.imageMenu.Images.SetKeyName(10, "atm_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.atm_192DPI, "atm_192DPI", typeof(ImageAllDPI), 11);
            this.imageMenu.Images.SetKeyName(11, "atm_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Board_SmallImage, "Board_SmallImage", typeof(ImageAllDPI), 12);
            this.imageMenu.Images.SetKeyName(12, "Board_SmallImage");
            this.imageMenu.InsertImage(ImageAllDPI.Board_SmallImage_120DPI, "Board_SmallImage_120DPI", typeof(ImageAllDPI), 13);
            this.imageMenu.Images.SetKeyName(13, "Board_SmallImage_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Board_SmallImage_144DPI, "Board_SmallImage_144DPI", typeof(ImageAllDPI), 14);
            this.imageMenu.Images.SetKeyName(14, "Board_SmallImage_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Board_SmallImage_192DPI, "Board_SmallImage_192DPI", typeof(ImageAllDPI), 15);
            this.imageMenu.Images.SetKeyName(15, "Board_SmallImage_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Cancel, "Cancel", typeof(ImageAllDPI), 16);
            this.imageMenu.Images.SetKeyName(16, "Cancel");
            this.imageMenu.InsertImage(ImageAllDPI.Cancel_120DPI, "Cancel_120DPI", typeof(ImageAllDPI), 17);
            this.imageMenu.Images.SetKeyName(17, "Cancel_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Cancel_144DPI, "Cancel_144DPI", typeof(ImageAllDPI), 18);
            this.imageMenu.Images.SetKeyName(18, "Cancel_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Cancel_192DPI, "Cancel_192DPI", typeof(ImageAllDPI), 19);
            this.imageMenu.Images.SetKeyName(19, "Cancel_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Car_Connect_SmallImage, "Car_Connect_SmallImage", typeof(ImageAllDPI), 20);
            this.imageMenu.Images.SetKeyName(20, "Car_Connect_SmallImage");
            this.imageMenu.InsertImage(ImageAllDPI.Car_Connect_SmallImage_120DPI, "Car_Connect_SmallImage_120DPI", typeof(ImageAllDPI), 21);
            this.imageMenu.Images.SetKeyName(21, "Car_Connect_SmallImage_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Car_Connect_SmallImage_144DPI, "Car_Connect_SmallImage_144DPI", typeof(ImageAllDPI), 22);
            this.imageMenu.Images.SetKeyName(22, "Car_Connect_SmallImage_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Car_Connect_SmallImage_192DPI, "Car_Connect_SmallImage_192DPI", typeof(ImageAllDPI), 23);
            this.imageMenu.Images.SetKeyName(23, "Car_Connect_SmallImage_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Clients, "Clients", typeof(ImageAllDPI), 24);
            this.imageMenu.Images.SetKeyName(24, "Clients");
            this.imageMenu.InsertImage(ImageAllDPI.Clients_120DPI, "Clients_120DPI", typeof(ImageAllDPI), 25);
            this.imageMenu.Images.SetKeyName(25, "Clients_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Clients_144DPI, "Clients_144DPI", typeof(ImageAllDPI), 26);
            this.imageMenu.Images.SetKeyName(26, "Clients_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Clients_192DPI, "Clients_192DPI", typeof(ImageAllDPI), 27);
            this.imageMenu.Images.SetKeyName(27, "Clients_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.CompletedRequests, "CompletedRequests", typeof(ImageAllDPI), 28);
            this.imageMenu.Images.SetKeyName(28, "CompletedRequests");
            this.imageMenu.InsertImage(ImageAllDPI.CompletedRequests_120DPI, "CompletedRequests_120DPI", typeof(ImageAllDPI), 29);
            this.imageMenu.Images.SetKeyName(29, "CompletedRequests_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.CompletedRequests_144DPI, "CompletedRequests_144DPI", typeof(ImageAllDPI), 30);
            this.imageMenu.Images.SetKeyName(30, "CompletedRequests_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.CompletedRequests_192DPI, "CompletedRequests_192DPI", typeof(ImageAllDPI), 31);
            this.imageMenu.Images.SetKeyName(31, "CompletedRequests_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.copy_link, "copy_link", typeof(ImageAllDPI), 32);
            this.imageMenu.Images.SetKeyName(32, "copy_link");
            this.imageMenu.InsertImage(ImageAllDPI.copy_link_120DPI, "copy_link_120DPI", typeof(ImageAllDPI), 33);
            this.imageMenu.Images.SetKeyName(33, "copy_link_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.copy_link_144DPI, "copy_link_144DPI", typeof(ImageAllDPI), 34);
            this.imageMenu.Images.SetKeyName(34, "copy_link_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.copy_link_192DPI, "copy_link_192DPI", typeof(ImageAllDPI), 35);
            this.imageMenu.Images.SetKeyName(35, "copy_link_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Delete, "Delete", typeof(ImageAllDPI), 36);
            this.imageMenu.Images.SetKeyName(36, "Delete");
            this.imageMenu.InsertImage(ImageAllDPI.Delete_120DPI, "Delete_120DPI", typeof(ImageAllDPI), 37);
            this.imageMenu.Images.SetKeyName(37, "Delete_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Delete_144DPI, "Delete_144DPI", typeof(ImageAllDPI), 38);
            this.imageMenu.Images.SetKeyName(38, "Delete_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Delete_192DPI, "Delete_192DPI", typeof(ImageAllDPI), 39);
            this.imageMenu.Images.SetKeyName(39, "Delete_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Directions, "Directions", typeof(ImageAllDPI), 40);
            this.imageMenu.Images.SetKeyName(40, "Directions");
            this.imageMenu.InsertImage(ImageAllDPI.Directions_120DPI, "Directions_120DPI", typeof(ImageAllDPI), 41);
            this.imageMenu.Images.SetKeyName(41, "Directions_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Directions_144DPI, "Directions_144DPI", typeof(ImageAllDPI), 42);
            this.imageMenu.Images.SetKeyName(42, "Directions_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Directions_192DPI, "Directions_192DPI", typeof(ImageAllDPI), 43);
            this.imageMenu.Images.SetKeyName(43, "Directions_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Edit, "Edit", typeof(ImageAllDPI), 44);
            this.imageMenu.Images.SetKeyName(44, "Edit");
            this.imageMenu.InsertImage(ImageAllDPI.Edit_120DPI, "Edit_120DPI", typeof(ImageAllDPI), 45);
            this.imageMenu.Images.SetKeyName(45, "Edit_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Edit_144DPI, "Edit_144DPI", typeof(ImageAllDPI), 46);
            this.imageMenu.Images.SetKeyName(46, "Edit_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Edit_192DPI, "Edit_192DPI", typeof(ImageAllDPI), 47);
            this.imageMenu.Images.SetKeyName(47, "Edit_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.GPS, "GPS", typeof(ImageAllDPI), 48);
            this.imageMenu.Images.SetKeyName(48, "GPS");
            this.imageMenu.InsertImage(ImageAllDPI.GPS_120DPI, "GPS_120DPI", typeof(ImageAllDPI), 49);
            this.imageMenu.Images.SetKeyName(49, "GPS_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.GPS_144DPI, "GPS_144DPI", typeof(ImageAllDPI), 50);
            this.imageMenu.Images.SetKeyName(50, "GPS_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.GPS_192DPI, "GPS_192DPI", typeof(ImageAllDPI), 51);
            this.imageMenu.Images.SetKeyName(51, "GPS_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Help, "Help", typeof(ImageAllDPI), 52);
            this.imageMenu.Images.SetKeyName(52, "Help");
            this.imageMenu.InsertImage(ImageAllDPI.Help_120DPI, "Help_120DPI", typeof(ImageAllDPI), 53);
            this.imageMenu.Images.SetKeyName(53, "Help_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Help_144DPI, "Help_144DPI", typeof(ImageAllDPI), 54);
            this.imageMenu.Images.SetKeyName(54, "Help_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Help_192DPI, "Help_192DPI", typeof(ImageAllDPI), 55);
            this.imageMenu.Images.SetKeyName(55, "Help_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.icon_companies, "icon_companies", typeof(ImageAllDPI), 56);
            this.imageMenu.Images.SetKeyName(56, "icon_companies");
            this.imageMenu.InsertImage(ImageAllDPI.icon_companies_120DPI, "icon_companies_120DPI", typeof(ImageAllDPI), 57);
            this.imageMenu.Images.SetKeyName(57, "icon_companies_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.icon_companies_144DPI, "icon_companies_144DPI", typeof(ImageAllDPI), 58);
            this.imageMenu.Images.SetKeyName(58, "icon_companies_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.icon_companies_192DPI, "icon_companies_192DPI", typeof(ImageAllDPI), 59);
            this.imageMenu.Images.SetKeyName(59, "icon_companies_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.icon_drivers, "icon_drivers", typeof(ImageAllDPI), 60);
            this.imageMenu.Images.SetKeyName(60, "icon_drivers");
            this.imageMenu.InsertImage(ImageAllDPI.icon_drivers_120DPI, "icon_drivers_120DPI", typeof(ImageAllDPI), 61);
            this.imageMenu.Images.SetKeyName(61, "icon_drivers_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.icon_drivers_144DPI, "icon_drivers_144DPI", typeof(ImageAllDPI), 62);
            this.imageMenu.Images.SetKeyName(62, "icon_drivers_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.icon_drivers_192DPI, "icon_drivers_192DPI", typeof(ImageAllDPI), 63);
            this.imageMenu.Images.SetKeyName(63, "icon_drivers_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.icon_exit, "icon_exit", typeof(ImageAllDPI), 64);
            this.imageMenu.Images.SetKeyName(64, "icon_exit");
            this.imageMenu.InsertImage(ImageAllDPI.icon_exit_120DPI, "icon_exit_120DPI", typeof(ImageAllDPI), 65);
            this.imageMenu.Images.SetKeyName(65, "icon_exit_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.icon_exit_144DPI, "icon_exit_144DPI", typeof(ImageAllDPI), 66);
            this.imageMenu.Images.SetKeyName(66, "icon_exit_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.icon_exit_192DPI, "icon_exit_192DPI", typeof(ImageAllDPI), 67);
            this.imageMenu.Images.SetKeyName(67, "icon_exit_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.IconDivision_0, "IconDivision_0", typeof(ImageAllDPI), 68);
            this.imageMenu.Images.SetKeyName(68, "IconDivision_0");
            this.imageMenu.InsertImage(ImageAllDPI.IconDivision_0_120DPI, "IconDivision_0_120DPI", typeof(ImageAllDPI), 69);
            this.imageMenu.Images.SetKeyName(69, "IconDivision_0_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.IconDivision_0_144DPI, "IconDivision_0_144DPI", typeof(ImageAllDPI), 70);
            this.imageMenu.Images.SetKeyName(70, "IconDivision_0_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.IconDivision_0_192DPI, "IconDivision_0_192DPI", typeof(ImageAllDPI), 71);
            this.imageMenu.Images.SetKeyName(71, "IconDivision_0_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.ImageConnect, "ImageConnect", typeof(ImageAllDPI), 72);
            this.imageMenu.Images.SetKeyName(72, "ImageConnect");
            this.imageMenu.InsertImage(ImageAllDPI.ImageConnect_120DPI, "ImageConnect_120DPI", typeof(ImageAllDPI), 73);
            this.imageMenu.Images.SetKeyName(73, "ImageConnect_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.ImageConnect_144DPI, "ImageConnect_144DPI", typeof(ImageAllDPI), 74);
            this.imageMenu.Images.SetKeyName(74, "ImageConnect_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.ImageConnect_192DPI, "ImageConnect_192DPI", typeof(ImageAllDPI), 75);
            this.imageMenu.Images.SetKeyName(75, "ImageConnect_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.ImageDisconnect, "ImageDisconnect", typeof(ImageAllDPI), 76);
            this.imageMenu.Images.SetKeyName(76, "ImageDisconnect");
            this.imageMenu.InsertImage(ImageAllDPI.ImageDisconnect_120DPI, "ImageDisconnect_120DPI", typeof(ImageAllDPI), 77);
            this.imageMenu.Images.SetKeyName(77, "ImageDisconnect_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.ImageDisconnect_144DPI, "ImageDisconnect_144DPI", typeof(ImageAllDPI), 78);
            this.imageMenu.Images.SetKeyName(78, "ImageDisconnect_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.ImageDisconnect_192DPI, "ImageDisconnect_192DPI", typeof(ImageAllDPI), 79);
            this.imageMenu.Images.SetKeyName(79, "ImageDisconnect_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Indication_SmallImage, "Indication_SmallImage", typeof(ImageAllDPI), 80);
            this.imageMenu.Images.SetKeyName(80, "Indication_SmallImage");
            this.imageMenu.InsertImage(ImageAllDPI.Indication_SmallImage_120DPI, "Indication_SmallImage_120DPI", typeof(ImageAllDPI), 81);
            this.imageMenu.Images.SetKeyName(81, "Indication_SmallImage_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Indication_SmallImage_144DPI, "Indication_SmallImage_144DPI", typeof(ImageAllDPI), 82);
            this.imageMenu.Images.SetKeyName(82, "Indication_SmallImage_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Indication_SmallImage_192DPI, "Indication_SmallImage_192DPI", typeof(ImageAllDPI), 83);
            this.imageMenu.Images.SetKeyName(83, "Indication_SmallImage_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Journal_SmallImage, "Journal_SmallImage", typeof(ImageAllDPI), 84);
            this.imageMenu.Images.SetKeyName(84, "Journal_SmallImage");
            this.imageMenu.InsertImage(ImageAllDPI.Journal_SmallImage_120DPI, "Journal_SmallImage_120DPI", typeof(ImageAllDPI), 85);
            this.imageMenu.Images.SetKeyName(85, "Journal_SmallImage_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Journal_SmallImage_144DPI, "Journal_SmallImage_144DPI", typeof(ImageAllDPI), 86);
            this.imageMenu.Images.SetKeyName(86, "Journal_SmallImage_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Journal_SmallImage_192DPI, "Journal_SmallImage_192DPI", typeof(ImageAllDPI), 87);
            this.imageMenu.Images.SetKeyName(87, "Journal_SmallImage_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Manual, "Manual", typeof(ImageAllDPI), 88);
            this.imageMenu.Images.SetKeyName(88, "Manual");
            this.imageMenu.InsertImage(ImageAllDPI.Manual_120DPI, "Manual_120DPI", typeof(ImageAllDPI), 89);
            this.imageMenu.Images.SetKeyName(89, "Manual_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Manual_144DPI, "Manual_144DPI", typeof(ImageAllDPI), 90);
            this.imageMenu.Images.SetKeyName(90, "Manual_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Manual_192DPI, "Manual_192DPI", typeof(ImageAllDPI), 91);
            this.imageMenu.Images.SetKeyName(91, "Manual_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.monitoring_TS, "monitoring_TS", typeof(ImageAllDPI), 92);
            this.imageMenu.Images.SetKeyName(92, "monitoring_TS");
            this.imageMenu.InsertImage(ImageAllDPI.monitoring_TS_120DPI, "monitoring_TS_120DPI", typeof(ImageAllDPI), 93);
            this.imageMenu.Images.SetKeyName(93, "monitoring_TS_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.monitoring_TS_144DPI, "monitoring_TS_144DPI", typeof(ImageAllDPI), 94);
            this.imageMenu.Images.SetKeyName(94, "monitoring_TS_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.monitoring_TS_192DPI, "monitoring_TS_192DPI", typeof(ImageAllDPI), 95);
            this.imageMenu.Images.SetKeyName(95, "monitoring_TS_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.New, "New", typeof(ImageAllDPI), 96);
            this.imageMenu.Images.SetKeyName(96, "New");
            this.imageMenu.InsertImage(ImageAllDPI.New_120DPI, "New_120DPI", typeof(ImageAllDPI), 97);
            this.imageMenu.Images.SetKeyName(97, "New_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.New_144DPI, "New_144DPI", typeof(ImageAllDPI), 98);
            this.imageMenu.Images.SetKeyName(98, "New_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.New_192DPI, "New_192DPI", typeof(ImageAllDPI), 99);
            this.imageMenu.Images.SetKeyName(99, "New_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Object_SmallImage, "Object_SmallImage", typeof(ImageAllDPI), 100);
            this.imageMenu.Images.SetKeyName(100, "Object_SmallImage");
            this.imageMenu.InsertImage(ImageAllDPI.Object_SmallImage_120DPI, "Object_SmallImage_120DPI", typeof(ImageAllDPI), 101);
            this.imageMenu.Images.SetKeyName(101, "Object_SmallImage_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Object_SmallImage_144DPI, "Object_SmallImage_144DPI", typeof(ImageAllDPI), 102);
            this.imageMenu.Images.SetKeyName(102, "Object_SmallImage_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Object_SmallImage_192DPI, "Object_SmallImage_192DPI", typeof(ImageAllDPI), 103);
            this.imageMenu.Images.SetKeyName(103, "Object_SmallImage_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Partners, "Partners", typeof(ImageAllDPI), 104);
            this.imageMenu.Images.SetKeyName(104, "Partners");
            this.imageMenu.InsertImage(ImageAllDPI.Partners_120DPI, "Partners_120DPI", typeof(ImageAllDPI), 105);
            this.imageMenu.Images.SetKeyName(105, "Partners_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Partners_144DPI, "Partners_144DPI", typeof(ImageAllDPI), 106);
            this.imageMenu.Images.SetKeyName(106, "Partners_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Partners_192DPI, "Partners_192DPI", typeof(ImageAllDPI), 107);
            this.imageMenu.Images.SetKeyName(107, "Partners_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Print, "Print", typeof(ImageAllDPI), 108);
            this.imageMenu.Images.SetKeyName(108, "Print");
            this.imageMenu.InsertImage(ImageAllDPI.Print_120DPI, "Print_120DPI", typeof(ImageAllDPI), 109);
            this.imageMenu.Images.SetKeyName(109, "Print_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Print_144DPI, "Print_144DPI", typeof(ImageAllDPI), 110);
            this.imageMenu.Images.SetKeyName(110, "Print_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Print_192DPI, "Print_192DPI", typeof(ImageAllDPI), 111);
            this.imageMenu.Images.SetKeyName(111, "Print_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Profile_SmallImage, "Profile_SmallImage", typeof(ImageAllDPI), 112);
            this.imageMenu.Images.SetKeyName(112, "Profile_SmallImage");
            this.imageMenu.InsertImage(ImageAllDPI.Profile_SmallImage_120DPI, "Profile_SmallImage_120DPI", typeof(ImageAllDPI), 113);
            this.imageMenu.Images.SetKeyName(113, "Profile_SmallImage_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Profile_SmallImage_144DPI, "Profile_SmallImage_144DPI", typeof(ImageAllDPI), 114);
            this.imageMenu.Images.SetKeyName(114, "Profile_SmallImage_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Profile_SmallImage_192DPI, "Profile_SmallImage_192DPI", typeof(ImageAllDPI), 115);
            this.imageMenu.Images.SetKeyName(115, "Profile_SmallImage_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Reports, "Reports", typeof(ImageAllDPI), 116);
            this.imageMenu.Images.SetKeyName(116, "Reports");
            this.imageMenu.InsertImage(ImageAllDPI.Reports_120DPI, "Reports_120DPI", typeof(ImageAllDPI), 117);
            this.imageMenu.Images.SetKeyName(117, "Reports_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Reports_144DPI, "Reports_144DPI", typeof(ImageAllDPI), 118);
            this.imageMenu.Images.SetKeyName(118, "Reports_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Reports_192DPI, "Reports_192DPI", typeof(ImageAllDPI), 119);
            this.imageMenu.Images.SetKeyName(119, "Reports_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Requests, "Requests", typeof(ImageAllDPI), 120);
            this.imageMenu.Images.SetKeyName(120, "Requests");
            this.imageMenu.InsertImage(ImageAllDPI.Requests_120DPI, "Requests_120DPI", typeof(ImageAllDPI), 121);
            this.imageMenu.Images.SetKeyName(121, "Requests_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Requests_144DPI, "Requests_144DPI", typeof(ImageAllDPI), 122);
            this.imageMenu.Images.SetKeyName(122, "Requests_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Requests_192DPI, "Requests_192DPI", typeof(ImageAllDPI), 123);
            this.imageMenu.Images.SetKeyName(123, "Requests_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.RouteBase_SmallImage, "RouteBase_SmallImage", typeof(ImageAllDPI), 124);
            this.imageMenu.Images.SetKeyName(124, "RouteBase_SmallImage");
            this.imageMenu.InsertImage(ImageAllDPI.RouteBase_SmallImage_120DPI, "RouteBase_SmallImage_120DPI", typeof(ImageAllDPI), 125);
            this.imageMenu.Images.SetKeyName(125, "RouteBase_SmallImage_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.RouteBase_SmallImage_144DPI, "RouteBase_SmallImage_144DPI", typeof(ImageAllDPI), 126);
            this.imageMenu.Images.SetKeyName(126, "RouteBase_SmallImage_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.RouteBase_SmallImage_192DPI, "RouteBase_SmallImage_192DPI", typeof(ImageAllDPI), 127);
            this.imageMenu.Images.SetKeyName(127, "RouteBase_SmallImage_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.RouteEnded_SmallImage, "RouteEnded_SmallImage", typeof(ImageAllDPI), 128);
            this.imageMenu.Images.SetKeyName(128, "RouteEnded_SmallImage");
            this.imageMenu.InsertImage(ImageAllDPI.RouteEnded_SmallImage_120DPI, "RouteEnded_SmallImage_120DPI", typeof(ImageAllDPI), 129);
            this.imageMenu.Images.SetKeyName(129, "RouteEnded_SmallImage_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.RouteEnded_SmallImage_144DPI, "RouteEnded_SmallImage_144DPI", typeof(ImageAllDPI), 130);
            this.imageMenu.Images.SetKeyName(130, "RouteEnded_SmallImage_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.RouteEnded_SmallImage_192DPI, "RouteEnded_SmallImage_192DPI", typeof(ImageAllDPI), 131);
            this.imageMenu.Images.SetKeyName(131, "RouteEnded_SmallImage_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.RouteStarted_SmallImage, "RouteStarted_SmallImage", typeof(ImageAllDPI), 132);
            this.imageMenu.Images.SetKeyName(132, "RouteStarted_SmallImage");
            this.imageMenu.InsertImage(ImageAllDPI.RouteStarted_SmallImage_120DPI, "RouteStarted_SmallImage_120DPI", typeof(ImageAllDPI), 133);
            this.imageMenu.Images.SetKeyName(133, "RouteStarted_SmallImage_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.RouteStarted_SmallImage_144DPI, "RouteStarted_SmallImage_144DPI", typeof(ImageAllDPI), 134);
            this.imageMenu.Images.SetKeyName(134, "RouteStarted_SmallImage_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.RouteStarted_SmallImage_192DPI, "RouteStarted_SmallImage_192DPI", typeof(ImageAllDPI), 135);
            this.imageMenu.Images.SetKeyName(135, "RouteStarted_SmallImage_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.RouteWorkin_SmallImage, "RouteWorkin_SmallImage", typeof(ImageAllDPI), 136);
            this.imageMenu.Images.SetKeyName(136, "RouteWorkin_SmallImage");
            this.imageMenu.InsertImage(ImageAllDPI.RouteWorkin_SmallImage_120DPI, "RouteWorkin_SmallImage_120DPI", typeof(ImageAllDPI), 137);
            this.imageMenu.Images.SetKeyName(137, "RouteWorkin_SmallImage_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.RouteWorkin_SmallImage_144DPI, "RouteWorkin_SmallImage_144DPI", typeof(ImageAllDPI), 138);
            this.imageMenu.Images.SetKeyName(138, "RouteWorkin_SmallImage_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.RouteWorkin_SmallImage_192DPI, "RouteWorkin_SmallImage_192DPI", typeof(ImageAllDPI), 139);
            this.imageMenu.Images.SetKeyName(139, "RouteWorkin_SmallImage_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Save, "Save", typeof(ImageAllDPI), 140);
            this.imageMenu.Images.SetKeyName(140, "Save");
            this.imageMenu.InsertImage(ImageAllDPI.Save_120DPI, "Save_120DPI", typeof(ImageAllDPI), 141);
            this.imageMenu.Images.SetKeyName(141, "Save_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Save_144DPI, "Save_144DPI", typeof(ImageAllDPI), 142);
            this.imageMenu.Images.SetKeyName(142, "Save_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Save_192DPI, "Save_192DPI", typeof(ImageAllDPI), 143);
            this.imageMenu.Images.SetKeyName(143, "Save_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Sensors_SmallImage, "Sensors_SmallImage", typeof(ImageAllDPI), 144);
            this.imageMenu.Images.SetKeyName(144, "Sensors_SmallImage");
            this.imageMenu.InsertImage(ImageAllDPI.Sensors_SmallImage_120DPI, "Sensors_SmallImage_120DPI", typeof(ImageAllDPI), 145);
            this.imageMenu.Images.SetKeyName(145, "Sensors_SmallImage_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Sensors_SmallImage_144DPI, "Sensors_SmallImage_144DPI", typeof(ImageAllDPI), 146);
            this.imageMenu.Images.SetKeyName(146, "Sensors_SmallImage_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Sensors_SmallImage_192DPI, "Sensors_SmallImage_192DPI", typeof(ImageAllDPI), 147);
            this.imageMenu.Images.SetKeyName(147, "Sensors_SmallImage_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.trashgreen, "trashgreen", typeof(ImageAllDPI), 148);
            this.imageMenu.Images.SetKeyName(148, "trashgreen");
            this.imageMenu.InsertImage(ImageAllDPI.trashgreen_120DPI, "trashgreen_120DPI", typeof(ImageAllDPI), 149);
            this.imageMenu.Images.SetKeyName(149, "trashgreen_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.trashgreen_144DPI, "trashgreen_144DPI", typeof(ImageAllDPI), 150);
            this.imageMenu.Images.SetKeyName(150, "trashgreen_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.trashgreen_192DPI, "trashgreen_192DPI", typeof(ImageAllDPI), 151);
            this.imageMenu.Images.SetKeyName(151, "trashgreen_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.ts_all, "ts_all", typeof(ImageAllDPI), 152);
            this.imageMenu.Images.SetKeyName(152, "ts_all");
            this.imageMenu.InsertImage(ImageAllDPI.ts_all_120DPI, "ts_all_120DPI", typeof(ImageAllDPI), 153);
            this.imageMenu.Images.SetKeyName(153, "ts_all_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.ts_all_144DPI, "ts_all_144DPI", typeof(ImageAllDPI), 154);
            this.imageMenu.Images.SetKeyName(154, "ts_all_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.ts_all_192DPI, "ts_all_192DPI", typeof(ImageAllDPI), 155);
            this.imageMenu.Images.SetKeyName(155, "ts_all_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Users_SmallImage, "Users_SmallImage", typeof(ImageAllDPI), 156);
            this.imageMenu.Images.SetKeyName(156, "Users_SmallImage");
            this.imageMenu.InsertImage(ImageAllDPI.Users_SmallImage_120DPI, "Users_SmallImage_120DPI", typeof(ImageAllDPI), 157);
            this.imageMenu.Images.SetKeyName(157, "Users_SmallImage_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Users_SmallImage_144DPI, "Users_SmallImage_144DPI", typeof(ImageAllDPI), 158);
            this.imageMenu.Images.SetKeyName(158, "Users_SmallImage_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.Users_SmallImage_192DPI, "Users_SmallImage_192DPI", typeof(ImageAllDPI), 159);
            this.imageMenu.Images.SetKeyName(159, "Users_SmallImage_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.zoom_object, "zoom_object", typeof(ImageAllDPI), 160);
            this.imageMenu.Images.SetKeyName(160, "zoom_object");
            this.imageMenu.InsertImage(ImageAllDPI.zoom_object_120DPI, "zoom_object_120DPI", typeof(ImageAllDPI), 161);
            this.imageMenu.Images.SetKeyName(161, "zoom_object_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.zoom_object_144DPI, "zoom_object_144DPI", typeof(ImageAllDPI), 162);
            this.imageMenu.Images.SetKeyName(162, "zoom_object_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.zoom_object_192DPI, "zoom_object_192DPI", typeof(ImageAllDPI), 163);
            this.imageMenu.Images.SetKeyName(163, "zoom_object_192DPI");
            this.imageMenu.InsertImage(ImageAllDPI.IconTest, "IconTest", typeof(ImageAllDPI), 164);
            this.imageMenu.Images.SetKeyName(164, "IconTest");
            this.imageMenu.InsertImage(ImageAllDPI.IconTest_120DPI, "IconTest_120DPI", typeof(ImageAllDPI), 165);
            this.imageMenu.Images.SetKeyName(165, "IconTest_120DPI");
            this.imageMenu.InsertImage(ImageAllDPI.IconTest_144DPI, "IconTest_144DPI", typeof(ImageAllDPI), 166);
            this.imageMenu.Images.SetKeyName(166, "IconTest_144DPI");
            this.imageMenu.InsertImage(ImageAllDPI.IconTest_192DPI, "IconTest_192DPI", typeof(ImageAllDPI), 167);
            this.imageMenu.Images.SetKeyName(167, "IconTest_192DPI");
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "Сервис";
            this.barSubItem3.Id = 11;
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 86;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "test";
            this.barButtonItem3.Id = 87;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Test";
            this.barButtonItem4.Id = 89;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Test";
            this.barButtonItem5.Id = 92;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Смена компании";
            this.barButtonItem9.Id = 112;
            this.barButtonItem9.ImageOptions.ImageIndex = 56;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // images2Menu
            // 
            this.images2Menu.ImageSize = new System.Drawing.Size(16, 16);
            this.images2Menu.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("images2Menu.ImageStream")));
            this.images2Menu.IsDpiAware = DevExpress.Utils.DefaultBoolean.True;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(262, 45);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // 
            // 
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // 
            // 
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1108, 647);
            this.splitContainerControl1.SplitterPosition = 300;
            this.splitContainerControl1.TabIndex = 6;
            this.splitContainerControl1.Text = "splitContainerControl1";
            this.splitContainerControl1.ToolTipController = this.defaultToolTipController1.DefaultController;
            // 
            // defaultToolTipController1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panelAlarm, DevExpress.Utils.DefaultBoolean.Default);
            // 
            // panelAlarm
            // 
            this.panelAlarm.AllowEdit = true;
            this.panelAlarm.CanDelete = false;
            this.panelAlarm.CurrentItem = null;
            this.panelAlarm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelAlarm.EditMode = false;
            this.panelAlarm.IsActive = false;
            this.panelAlarm.IsWindow = false;
            this.panelAlarm.Location = new System.Drawing.Point(0, 511);
            this.panelAlarm.Margin = new System.Windows.Forms.Padding(6);
            this.panelAlarm.Name = "panelAlarm";
            this.panelAlarm.ReadOnly = false;
            this.panelAlarm.Size = new System.Drawing.Size(260, 136);
            this.panelAlarm.TabIndex = 0;
            this.panelAlarm.Title = null;
            // 
            // panelLeft
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panelLeft, DevExpress.Utils.DefaultBoolean.Default);
            this.panelLeft.AutoSize = true;
            this.panelLeft.Controls.Add(this.navBarCategory);
            this.panelLeft.Controls.Add(this.panelAlarm);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 45);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(260, 647);
            this.panelLeft.TabIndex = 7;
            // 
            // navBarCategory
            // 
            this.navBarCategory.ActiveGroup = this.navRouteFinished;
            this.navBarCategory.Appearance.GroupHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.navBarCategory.Appearance.GroupHeader.Options.UseFont = true;
            this.navBarCategory.Appearance.ItemActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.navBarCategory.Appearance.ItemActive.Options.UseFont = true;
            this.navBarCategory.ContentButtonHint = null;
            this.navBarCategory.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarCategory.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navTransportMonitoring,
            this.navTransport,
            this.navGpsLabel,
            this.navReport,
            this.navRequest,
            this.navRequestFinished,
            this.navDirection,
            this.navPartner,
            this.navClient,
            this.navObject,
            this.navMonitoredObject,
            this.navGroup,
            this.navCategory,
            this.navObjectCategory,
            this.navRouteBase,
            this.navRouteNotStarted,
            this.navRouteInMonitoring,
            this.navRouteFinished,
            this.navDriver,
            this.navUser,
            this.navAccount,
            this.navWorkstation,
            this.navDevice,
            this.navTransportDevice,
            this.navSensor,
            this.navSensorTemplate,
            this.navEnumeration,
            this.navBin});
            this.navBarCategory.LargeImages = this.imageMenu;
            this.navBarCategory.Location = new System.Drawing.Point(0, 0);
            this.navBarCategory.Name = "navBarCategory";
            this.navBarCategory.NavigationPaneGroupClientHeight = 10;
            this.navBarCategory.OptionsNavPane.ExpandedWidth = 260;
            this.navBarCategory.OptionsNavPane.ShowSplitter = false;
            this.navBarCategory.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarCategory.Size = new System.Drawing.Size(260, 511);
            this.navBarCategory.StoreDefaultPaintStyleName = true;
            this.navBarCategory.TabIndex = 0;
            this.navBarCategory.Text = "navBarControl1";
            this.navBarCategory.NavPaneStateChanged += new System.EventHandler(this.navBarCategory_NavPaneStateChanged);
            this.navBarCategory.ActiveGroupChanged += new NavBarGroupEventHandler(this.navBarCategory_ActiveGroupChanged);
            this.navBarCategory.NavPaneMinimizedGroupFormShowing += new System.EventHandler<DevExpress.XtraNavBar.NavPaneMinimizedGroupFormShowingEventArgs>(this.navBarCategory_NavPaneMinimizedGroupFormShowing);
            this.navBarCategory.SizeChanged += new System.EventHandler(this.navBarCategory_SizeChanged);
            // 
            // navRouteFinished
            // 
            this.navRouteFinished.Caption = "Завершенные маршруты";
            this.navRouteFinished.Expanded = true;
            this.navRouteFinished.ImageOptions.SmallImage = ImageAllDPI.RouteEnded_SmallImage;
            this.navRouteFinished.ImageOptions.SmallImageIndex = 128;
            this.navRouteFinished.Name = "navRouteFinished";
            // 
            // navTransportMonitoring
            // 
            this.navTransportMonitoring.Caption = "Мониторинг";
            this.navTransportMonitoring.ImageOptions.SmallImage = ImageAllDPI.monitoring_TS;
            this.navTransportMonitoring.Name = "navTransportMonitoring";
            // 
            // navTransport
            // 
            this.navTransport.Caption = "Транспортные средства";
            this.navTransport.ImageOptions.SmallImage = ImageAllDPI.Board_SmallImage;
            this.navTransport.Name = "navTransport";
            // 
            // navGpsLabel
            // 
            this.navGpsLabel.Caption = "GPS метка";
            this.navGpsLabel.ImageOptions.SmallImage = ImageAllDPI.GPS;
            this.navGpsLabel.Name = "navGpsLabel";
            // 
            // navReport
            // 
            this.navReport.Caption = "Отчеты";
            this.navReport.ImageOptions.SmallImage = ImageAllDPI.Reports;
            this.navReport.Name = "navReport";
            // 
            // navRequest
            // 
            this.navRequest.Caption = "Заявки";
            this.navRequest.ImageOptions.SmallImage = ImageAllDPI.Requests;
            this.navRequest.ImageOptions.SmallImageIndex = 120;
            this.navRequest.Name = "navRequest";
            // 
            // navRequestFinished
            // 
            this.navRequestFinished.Caption = "Завершенные заявки";
            this.navRequestFinished.ImageOptions.SmallImage = ImageAllDPI.CompletedRequests;
            this.navRequestFinished.ImageOptions.SmallImageIndex = 28;
            this.navRequestFinished.Name = "navRequestFinished";
            // 
            // navDirection
            // 
            this.navDirection.Caption = "Направления";
            this.navDirection.ImageOptions.SmallImage = ImageAllDPI.Directions;
            this.navDirection.ImageOptions.SmallImageIndex = 40;
            this.navDirection.Name = "navDirection";
            // 
            // navPartner
            // 
            this.navPartner.Caption = "Партнеры";
            this.navPartner.ImageOptions.SmallImage = ImageAllDPI.Partners;
            this.navPartner.ImageOptions.SmallImageIndex = 104;
            this.navPartner.Name = "navPartner";
            // 
            // navClient
            // 
            this.navClient.Caption = "Клиенты";
            this.navClient.ImageOptions.SmallImage = ImageAllDPI.Clients;
            this.navClient.ImageOptions.SmallImageIndex = 24;
            this.navClient.Name = "navClient";
            // 
            // navObject
            // 
            this.navObject.Caption = "Объекты";
            this.navObject.ImageOptions.SmallImage = ImageAllDPI.ImageViewObject;
            this.navObject.ImageOptions.SmallImageIndex = 100;
            this.navObject.Name = "navObject";
            // 
            // navMonitoredObject
            // 
            this.navMonitoredObject.Caption = "Банкоматы";
            this.navMonitoredObject.ImageOptions.SmallImage = ImageAllDPI.atm;
            this.navMonitoredObject.ImageOptions.SmallImageIndex = 8;
            this.navMonitoredObject.Name = "navMonitoredObject";
            // 
            // navGroup
            // 
            this.navGroup.Caption = "Группы";
            this.navGroup.ImageOptions.SmallImage = ImageAllDPI.IconDivision_0;
            this.navGroup.ImageOptions.SmallImageIndex = 68;
            this.navGroup.Name = "navGroup";
            // 
            // navCategory
            // 
            this.navCategory.Caption = "Категории ТС";
            this.navCategory.ImageOptions.SmallImage = ImageAllDPI.Indication_SmallImage;
            this.navCategory.ImageOptions.SmallImageIndex = 80;
            this.navCategory.Name = "navCategory";
            // 
            // navObjectCategory
            // 
            this.navObjectCategory.Caption = "Категории банкоматов";
            this.navObjectCategory.ImageOptions.SmallImage = ImageAllDPI.Indication_SmallImage;
            this.navObjectCategory.ImageOptions.SmallImageIndex = 80;
            this.navObjectCategory.Name = "navObjectCategory";
            // 
            // navRouteBase
            // 
            this.navRouteBase.Caption = "Базовые маршруты";
            this.navRouteBase.ImageOptions.SmallImage = ImageAllDPI.RouteBase_SmallImage;
            this.navRouteBase.ImageOptions.SmallImageIndex = 124;
            this.navRouteBase.Name = "navRouteBase";
            // 
            // navRouteNotStarted
            // 
            this.navRouteNotStarted.Caption = "Неначатые маршруты";
            this.navRouteNotStarted.ImageOptions.SmallImage = ImageAllDPI.RouteWorkin_SmallImage;
            this.navRouteNotStarted.ImageOptions.SmallImageIndex = 136;
            this.navRouteNotStarted.Name = "navRouteNotStarted";
            // 
            // navRouteInMonitoring
            // 
            this.navRouteInMonitoring.Caption = "Маршруты в мониторинге";
            this.navRouteInMonitoring.ImageOptions.SmallImage = ImageAllDPI.RouteStarted_SmallImage;
            this.navRouteInMonitoring.ImageOptions.SmallImageIndex = 132;
            this.navRouteInMonitoring.Name = "navRouteInMonitoring";
            // 
            // navDriver
            // 
            this.navDriver.Caption = "Водители";
            this.navDriver.ImageOptions.LargeImage = ImageNew.Driver2;
            this.navDriver.ImageOptions.SmallImage = ImageAllDPI.icon_drivers;
            this.navDriver.ImageOptions.SmallImageIndex = 60;
            this.navDriver.Name = "navDriver";
            // 
            // navUser
            // 
            this.navUser.Caption = "Пользователи";
            this.navUser.ImageOptions.SmallImage = ImageAllDPI.Users_SmallImage;
            this.navUser.ImageOptions.SmallImageIndex = 156;
            this.navUser.Name = "navUser";
            // 
            // navAccount
            // 
            this.navAccount.Caption = "Компании";
            this.navAccount.ImageOptions.SmallImage = ImageAllDPI.icon_companies;
            this.navAccount.ImageOptions.SmallImageIndex = 56;
            this.navAccount.Name = "navAccount";
            // 
            // navWorkstation
            // 
            this.navWorkstation.Caption = "Рабочие места";
            this.navWorkstation.ImageOptions.SmallImage = ImageAllDPI.zoom_object;
            this.navWorkstation.ImageOptions.SmallImageIndex = 160;
            this.navWorkstation.Name = "navWorkstation";
            // 
            // navDevice
            // 
            this.navDevice.Caption = "Устройства";
            this.navDevice.ImageOptions.SmallImage = ImageAllDPI.Car_Connect_SmallImage;
            this.navDevice.ImageOptions.SmallImageIndex = 20;
            this.navDevice.Name = "navDevice";
            // 
            // navTransportDevice
            // 
            this.navTransportDevice.Caption = "Бортовые комплекты";
            this.navTransportDevice.ImageOptions.SmallImage = ImageAllDPI.Sensors_SmallImage;
            this.navTransportDevice.ImageOptions.SmallImageIndex = 144;
            this.navTransportDevice.Name = "navTransportDevice";
            // 
            // navSensor
            // 
            this.navSensor.Caption = "Датчики";
            this.navSensor.ImageOptions.SmallImage = ImageAllDPI.Profile_SmallImage;
            this.navSensor.ImageOptions.SmallImageIndex = 112;
            this.navSensor.Name = "navSensor";
            // 
            // navSensorTemplate
            // 
            this.navSensorTemplate.Caption = "Шаблоны датчиков";
            this.navSensorTemplate.ImageOptions.SmallImage = ImageAllDPI.Journal_SmallImage;
            this.navSensorTemplate.ImageOptions.SmallImageIndex = 84;
            this.navSensorTemplate.Name = "navSensorTemplate";
            // 
            // navEnumeration
            // 
            this.navEnumeration.Caption = "Справочники";
            this.navEnumeration.ImageOptions.SmallImage = ImageAllDPI.Manual;
            this.navEnumeration.ImageOptions.SmallImageIndex = 88;
            this.navEnumeration.Name = "navEnumeration";
            // 
            // navBin
            // 
            this.navBin.Caption = "Корзина";
            this.navBin.ImageOptions.SmallImage = ImageAllDPI.trashgreen;
            this.navBin.ImageOptions.SmallImageIndex = 148;
            this.navBin.Name = "navBin";
            // 
            // panelControl2
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panelControl2, DevExpress.Utils.DefaultBoolean.Default);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(260, 45);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(2, 647);
            this.panelControl2.TabIndex = 8;
            // 
            // workerProcess
            // 
            this.workerProcess.WorkerReportsProgress = true;
            this.workerProcess.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerProcess_DoWork);
            this.workerProcess.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.workerProcess_ProgressChanged);
            // 
            // timerTime
            // 
            this.timerTime.Enabled = true;
            this.timerTime.Interval = 1000;
            this.timerTime.Tick += new System.EventHandler(this.timerTime_Tick);
            // 
            // timerChangeServer
            // 
            this.timerChangeServer.Interval = 30000;
            this.timerChangeServer.Tick += new System.EventHandler(this.timerChangeServer_Tick);
            // 
            // MainForm
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 718);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainForm.IconOptions.Icon")));
            this.Name = "MainForm";
            this.Text = "Система мониторинга";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.LocationChanged += new System.EventHandler(this.MainForm_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupCreate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.images2Menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
