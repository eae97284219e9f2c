/*
 * Edits a finished transport request in a tabbed form and writes it back to the shared cache.
 * DataBind copies the entity into the editors and turns its UTC dates into local date and time.
 * Save reads the editors back, joins each date and time pair, turns the result into UTC and stores
 * it through Singleton<Cache>. Print builds its data from the bound entity and from editor text,
 * so DataBind must have run with a RequestFinished first. The constructor adds a route layer to
 * the map, and each bind clears that layer.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Renvolix.TELRILIX.Monitoring.Controls.History;
using Renvolix.TELRILIX.Monitoring.Controls.Map;
using Renvolix.TELRILIX.Monitoring.Controls.Transport;
using Renvolix.Telrilix.Print;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Renvolix.TELRILIX.Monitoring.Controls.Request
{
    /// <summary>
    /// Editor for a RequestFinished entity; the ViewControl base supplies the bar, title, status
    /// and delete prompt used below.
    /// </summary>
    public class RequestFinishedEdit : ViewControl
    {
        /// <summary>
        /// Created in the constructor and registered with the map under the name "Route", which
        /// DataBind later uses to zoom.
        /// </summary>
        private RouteLayer routeLayer = null;

        /// <summary>
        /// Set by DataBind and read by Print; it stays null if the bound entity is not a
        /// RequestFinished.
        /// </summary>
        private RequestFinished currentItem;

        /// <summary>
        /// Keeps StartDate exactly as bound, in UTC, without the local conversion the editors
        /// receive.
        /// </summary>
        private DateTime startDate;

        private System.ComponentModel.IContainer components = null;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabMain;
        private XtraTabPage tabHistory;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private HistoryView historyView1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private BindingSource bsEnumeration;
        private BindingSource bsTransport;
        private EmptySpaceItem emptySpaceItem1;
        private XtraTabPage tabCurrentWork;
        private TransportActivity routeActivity1;
        private LayoutControlGroup layoutControlGroup5;
        private XtraTabPage tabMap;
        private MapView mapView;
        private TimeEdit timeStart;
        private LayoutControlItem layoutControlItem7;
        private TimeEdit timeFinish;
        private LayoutControlItem layoutControlItem14;
        private DateEdit dateFinish;
        private DateEdit dateStart;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private Panel panel3;
        private Label lblRoute2;
        private ImageComboBoxEdit cmbPaymentType;
        private SpinEdit spinEdit1;
        private TextEdit cmbTransportType;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem8;
        private TextEdit txtClientName;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem10;
        private TextEdit txtClientPhone;
        private LayoutControlItem layoutControlItem15;
        private SpinEdit txtClientCount;
        private TextEdit txtClientNumber;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private MRUEdit txtStartAddress;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem19;
        private MRUEdit txtFinishAddress;
        private LayoutControlItem layoutControlItem20;
        private BindingSource bsGeoObject;
        private BindingSource partnerBindingSource;
        private MemoEdit txtComment;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem2;
        private PopupMenu popupMenu1;
        private EmptySpaceItem emptySpaceItem3;
        private ButtonEdit txtCode;
        private LayoutControlItem layoutControlItem25;
        private BindingSource driverBindingSource;
        private TextEdit lookUpDriver;
        private TextEdit gridLookUpEditTransport;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem26;
        private TextEdit cmbDirection;
        private TextEdit lookupPartner;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem9;
        private SpinEdit spinBabyChair;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem4;

        public RequestFinishedEdit()
        {
            // Tags this editor with the Request entity type through the inherited permission
            // field.
            this.entityTypeForPermission = EntityType.Request;
            this.InitializeComponent();
            // Payment items are loaded before any DataBind, so setting EditValue to a PaymentType
            // can match an existing item.
            this.cmbPaymentType.Properties.Items.AddRange((ImageComboBoxItem[])Utils.GetPaymentType());
            // This must follow InitializeComponent, because mapView only exists after it.
            this.routeLayer = new RouteLayer(this.mapView.MainMap, "Route");
            this.mapView.AddLayer((GMap.NET.MapLayer)this.routeLayer);
        }

        public override Control FocusControl
        {
            get
            {
                return (Control)this.txtCode;
            }
        }

        public override void DataBind(Entity item)
        {
            // The "as" cast means any other entity type leaves every editor unchanged.
            this.currentItem = item as RequestFinished;
            if (this.currentItem != null)
            {
                // An empty Id marks an unsaved record, which gets the "create new request" title;
                // otherwise the request name is appended.
                this.Title = this.currentItem.Id == Guid.Empty ? "Создать новую заявку" : "Заявка маршрут " + this.currentItem.Name;
                this.historyView1.DataBind((Entity)this.currentItem);
                this.spinEdit1.EditValue = (object)this.currentItem.Amount;
                this.txtCode.EditValue = (object)this.currentItem.Name;
                this.startDate = this.currentItem.StartDate;
                // The date and time editors of each pair get the same local value; in a UTC+3 zone
                // a stored 07:30 shows as 10:30.
                this.dateStart.EditValue = (object)this.currentItem.StartDate.ToLocalTime();
                this.dateFinish.EditValue = (object)this.currentItem.FinishDate.ToLocalTime();
                this.timeStart.EditValue = (object)this.currentItem.StartDate.ToLocalTime();
                this.timeFinish.EditValue = (object)this.currentItem.FinishDate.ToLocalTime();
                this.cmbPaymentType.EditValue = (object)this.currentItem.PaymentType;
                this.txtStartAddress.EditValue = (object)this.currentItem.StartAddress;
                this.txtFinishAddress.EditValue = (object)this.currentItem.FinishAddress;
                this.lookupPartner.EditValue = (object)this.currentItem.Partner;
                this.cmbDirection.EditValue = (object)this.currentItem.Direction;
                this.cmbTransportType.EditValue = (object)this.currentItem.TransportType;
                this.gridLookUpEditTransport.EditValue = (object)this.currentItem.Transport;
                this.lookUpDriver.EditValue = (object)this.currentItem.Driver;
                this.txtComment.EditValue = (object)this.currentItem.Comment;
                this.txtClientName.EditValue = (object)this.currentItem.ClientName;
                this.txtClientPhone.EditValue = (object)this.currentItem.ClientPhone;
                this.txtClientNumber.EditValue = (object)this.currentItem.ClientInfo;
                this.txtClientCount.EditValue = (object)this.currentItem.ClientNumber;
                this.spinBabyChair.EditValue = (object)this.currentItem.BabyChair;
                // Markers are cleared before the zoom check, and zooming only happens when the
                // layer holds markers.
                this.FillRoute();
                if (this.routeLayer.Markers.Count > 0)
                    this.mapView.MainMap.ZoomAndCenterLayer("Route");
            }
        }

        private void FillRoute()
        {
            // Removes markers left from a previously bound request; Invalidate then redraws the
            // map.
            this.routeLayer.Markers.Clear();
            this.mapView.MainMap.Invalidate(false);
        }

        public override bool Save(Entity item)
        {
            // Writes straight into the passed entity, which need not be the one bound earlier.
            RequestFinished requestFinished = item as RequestFinished;
            requestFinished.Name = this.txtCode.Text;
            // Date comes from one editor and time from the other, then the result is converted to
            // UTC; this reverses the local conversion done in DataBind.
            requestFinished.StartDate = Utils.GetDateTimeControlValue(this.dateStart, this.timeStart).ToUniversalTime();
            requestFinished.FinishDate = Utils.GetDateTimeControlValue(this.dateFinish, this.timeFinish).ToUniversalTime();
            // The cast expects EditValue to hold a PaymentType taken from the items loaded in the
            // constructor.
            requestFinished.PaymentType = (PaymentType)this.cmbPaymentType.EditValue;
            requestFinished.Direction = this.cmbDirection.Text;
            requestFinished.TransportType = this.cmbTransportType.Text;
            requestFinished.Amount = Convert.ToDecimal(this.spinEdit1.EditValue);
            requestFinished.StartAddress = this.txtStartAddress.Text;
            requestFinished.FinishAddress = this.txtFinishAddress.Text;
            requestFinished.Partner = this.lookupPartner.Text;
            requestFinished.Transport = this.gridLookUpEditTransport.Text;
            requestFinished.Comment = this.txtComment.Text;
            requestFinished.Driver = this.lookUpDriver.Text;
            requestFinished.ClientName = this.txtClientName.Text;
            requestFinished.ClientPhone = this.txtClientPhone.Text;
            requestFinished.ClientInfo = this.txtClientNumber.Text;
            // The client count and child seat spins use IsFloatValue false and mask N00, so whole
            // numbers reach these int conversions.
            requestFinished.ClientNumber = Convert.ToInt32(this.txtClientCount.EditValue);
            requestFinished.BabyChair = Convert.ToInt32(this.spinBabyChair.Value);
            // Persists through the shared cache, and Save then returns true.
            Singleton<Cache>.Instance.SaveRequestFinished(requestFinished);
            return true;
        }

        public override bool ValidateData()
        {
            // Performs no checks, so Save receives whatever the editors hold.
            bool flag = true;
            return flag;
        }

        public override bool EditMode
        {
            get
            {
                return base.EditMode;
            }
            set
            {
                base.EditMode = value;
                // Buttons[1] is the price's "Рассчитать" glyph button and timeFinish's "Shift"
                // button; both are usable only while editing.
                this.spinEdit1.Properties.Buttons[1].Enabled = value;
                this.timeFinish.Properties.Buttons[1].Enabled = value;
                // Runs on every change of EditMode, whatever the value, so the delete bar item
                // stays hidden.
                this.btnDelete.Visibility = BarItemVisibility.Never;
            }
        }

        public override void Delete()
        {
            // Deletes only after the user confirms; the prompt shows the typed request number, and
            // the id comes from the base CurrentItem.
            if (DeleteQuestion(Texts.DeleteQuestionRequest, this.txtCode.Text))
                Singleton<Cache>.Instance.DeleteRequest(this.CurrentItem.Id);
        }

        public override void Print()
        {
            // Times, addresses, client details, amount and comment come from the stored entity.
            // Driver, partner, direction, payment, transport and status come from editor text, so
            // unsaved edits to those fields do print.
            Renvolix.Telrilix.Print.Data.Request requestData = new Renvolix.Telrilix.Print.Data.Request();
            requestData.Code = this.currentItem.Name;
            requestData.Driver = this.lookUpDriver.Text;
            requestData.StartTime = this.currentItem.StartDate.ToLocalTime();
            requestData.FinishTime = this.currentItem.FinishDate.ToLocalTime();
            requestData.StartAddress = this.currentItem.StartAddress;
            requestData.FinishAddress = this.currentItem.FinishAddress;
            requestData.Status = this.cmbStatus.Text;
            requestData.ClientName = this.currentItem.ClientName;
            requestData.ClientPhone = this.currentItem.ClientPhone;
            requestData.ClientInfo = this.currentItem.ClientInfo;
            requestData.ClientNumber = this.currentItem.ClientNumber.ToString();
            // A count of zero or below prints "нет" ("no"); 2 prints "2".
            requestData.BabyChair = this.currentItem.BabyChair <= 0 ? "нет" : this.currentItem.BabyChair.ToString();
            requestData.Amount = this.currentItem.Amount;
            requestData.Partner = this.lookupPartner.Text;
            requestData.Direction = this.cmbDirection.Text;
            requestData.PaymentType = this.cmbPaymentType.Text;
            requestData.Comment = this.currentItem.Comment;
            requestData.Transport = this.gridLookUpEditTransport.Text;
            requestData.TransportType = this.cmbTransportType.Text;
            new PrintControl(requestData, true, false, false);
        }

        /// <summary>
        /// Attached to the EditValueChanged events of both dateStart and timeStart; it has no body.
        /// </summary>
        private void timeStart_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves the finish time by the minute offset in the clicked item's Tag.
        /// </summary>
        private void button_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Start 10:30 with Tag 45 gives a finish of 11:15; the Tag must convert to a number.
            this.timeFinish.Time = this.timeStart.Time.AddMinutes(Convert.ToDouble(e.Item.Tag));
        }

        protected override void Dispose(bool disposing)
        {
            // Only the container built in InitializeComponent is disposed here; the base class
            // handles the rest.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four tabs: main fields, map, a hidden current-work page and the journal. The main
        /// tab groups editors for general info, address, client, time and cost. Editors sit between
        /// BeginInit and EndInit calls so their properties apply together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RequestFinishedEdit));
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            this.layoutControl1 = new LayoutControl();
            this.cmbDirection = new TextEdit();
            this.lookupPartner = new TextEdit();
            this.lookUpDriver = new TextEdit();
            this.gridLookUpEditTransport = new TextEdit();
            this.txtCode = new ButtonEdit();
            this.txtComment = new MemoEdit();
            this.txtFinishAddress = new MRUEdit();
            this.txtStartAddress = new MRUEdit();
            this.txtClientCount = new SpinEdit();
            this.txtClientNumber = new TextEdit();
            this.txtClientPhone = new TextEdit();
            this.txtClientName = new TextEdit();
            this.cmbPaymentType = new ImageComboBoxEdit();
            this.spinEdit1 = new SpinEdit();
            this.cmbTransportType = new TextEdit();
            this.dateFinish = new DateEdit();
            this.dateStart = new DateEdit();
            this.timeFinish = new TimeEdit();
            this.timeStart = new TimeEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlGroup5 = new LayoutControlGroup();
            this.layoutControlItem25 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem26 = new LayoutControlItem();
            this.layoutControlGroup4 = new LayoutControlGroup();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.layoutControlGroup7 = new LayoutControlGroup();
            this.layoutControlItem19 = new LayoutControlItem();
            this.layoutControlItem20 = new LayoutControlItem();
            this.layoutControlGroup6 = new LayoutControlGroup();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.layoutControlItem17 = new LayoutControlItem();
            this.layoutControlItem16 = new LayoutControlItem();
            this.bsEnumeration = new BindingSource(this.components);
            this.partnerBindingSource = new BindingSource(this.components);
            this.bsGeoObject = new BindingSource(this.components);
            this.driverBindingSource = new BindingSource(this.components);
            this.bsTransport = new BindingSource(this.components);
            this.xtraTabControl1 = new XtraTabControl();
            this.tabMain = new XtraTabPage();
            this.tabMap = new XtraTabPage();
            this.mapView = new MapView();
            this.tabCurrentWork = new XtraTabPage();
            this.routeActivity1 = new TransportActivity();
            this.panel3 = new Panel();
            this.lblRoute2 = new Label();
            this.tabHistory = new XtraTabPage();
            this.historyView1 = new HistoryView();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.popupMenu1 = new PopupMenu(this.components);
            this.spinBabyChair = new SpinEdit();
            this.layoutControlItem5 = new LayoutControlItem();
            this.emptySpaceItem4 = new EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContent)).BeginInit();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupPartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditTransport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinishAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaymentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFinish.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFinish.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeFinish.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEnumeration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGeoObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabMap.SuspendLayout();
            this.tabCurrentWork.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBabyChair.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.MaxItemId = 8;
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.xtraTabControl1);
            this.panelContent.Size = new System.Drawing.Size(781, 578);
            // 
            // bar1
            // 
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageStatus.ImageStream");
            this.imageStatus.Images.SetKeyName(5, "черновик.png");
            this.imageStatus.Images.SetKeyName(6, "ожидает подачи.png");
            this.imageStatus.Images.SetKeyName(7, "выполняется.png");
            this.imageStatus.Images.SetKeyName(8, "выполнена.png");
            this.imageStatus.Images.SetKeyName(9, "отложена.png");
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.spinBabyChair);
            this.layoutControl1.Controls.Add(this.cmbDirection);
            this.layoutControl1.Controls.Add(this.lookupPartner);
            this.layoutControl1.Controls.Add(this.lookUpDriver);
            this.layoutControl1.Controls.Add(this.gridLookUpEditTransport);
            this.layoutControl1.Controls.Add(this.txtCode);
            this.layoutControl1.Controls.Add(this.txtComment);
            this.layoutControl1.Controls.Add(this.txtFinishAddress);
            this.layoutControl1.Controls.Add(this.txtStartAddress);
            this.layoutControl1.Controls.Add(this.txtClientCount);
            this.layoutControl1.Controls.Add(this.txtClientNumber);
            this.layoutControl1.Controls.Add(this.txtClientPhone);
            this.layoutControl1.Controls.Add(this.txtClientName);
            this.layoutControl1.Controls.Add(this.cmbPaymentType);
            this.layoutControl1.Controls.Add(this.spinEdit1);
            this.layoutControl1.Controls.Add(this.cmbTransportType);
            this.layoutControl1.Controls.Add(this.dateFinish);
            this.layoutControl1.Controls.Add(this.dateStart);
            this.layoutControl1.Controls.Add(this.timeFinish);
            this.layoutControl1.Controls.Add(this.timeStart);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(774, 546);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cmbDirection
            // 
            this.cmbDirection.Location = new System.Drawing.Point(90, 369);
            this.cmbDirection.MenuManager = this.barManager;
            this.cmbDirection.Name = "cmbDirection";
            this.cmbDirection.Properties.MaxLength = 250;
            this.cmbDirection.Size = new System.Drawing.Size(679, 20);
            this.cmbDirection.StyleController = this.layoutControl1;
            this.cmbDirection.TabIndex = 54;
            // 
            // lookupPartner
            // 
            this.lookupPartner.Location = new System.Drawing.Point(90, 345);
            this.lookupPartner.MenuManager = this.barManager;
            this.lookupPartner.Name = "lookupPartner";
            this.lookupPartner.Properties.MaxLength = 120;
            this.lookupPartner.Size = new System.Drawing.Size(679, 20);
            this.lookupPartner.StyleController = this.layoutControl1;
            this.lookupPartner.TabIndex = 53;
            // 
            // lookUpDriver
            // 
            this.lookUpDriver.Location = new System.Drawing.Point(428, 49);
            this.lookUpDriver.MenuManager = this.barManager;
            this.lookUpDriver.Name = "lookUpDriver";
            this.lookUpDriver.Properties.MaxLength = 120;
            this.lookUpDriver.Size = new System.Drawing.Size(341, 20);
            this.lookUpDriver.StyleController = this.layoutControl1;
            this.lookUpDriver.TabIndex = 52;
            // 
            // gridLookUpEditTransport
            // 
            this.gridLookUpEditTransport.Location = new System.Drawing.Point(428, 25);
            this.gridLookUpEditTransport.MenuManager = this.barManager;
            this.gridLookUpEditTransport.Name = "gridLookUpEditTransport";
            this.gridLookUpEditTransport.Properties.MaxLength = 20;
            this.gridLookUpEditTransport.Size = new System.Drawing.Size(341, 20);
            this.gridLookUpEditTransport.StyleController = this.layoutControl1;
            this.gridLookUpEditTransport.TabIndex = 51;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(90, 25);
            this.txtCode.MenuManager = this.barManager;
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.MaxLength = 40;
            this.txtCode.Size = new System.Drawing.Size(249, 20);
            this.txtCode.StyleController = this.layoutControl1;
            this.txtCode.TabIndex = 49;
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(87, 422);
            this.txtComment.MenuManager = this.barManager;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(685, 44);
            this.txtComment.StyleController = this.layoutControl1;
            this.txtComment.TabIndex = 47;
            // 
            // txtFinishAddress
            // 
            this.txtFinishAddress.Location = new System.Drawing.Point(90, 123);
            this.txtFinishAddress.MenuManager = this.barManager;
            this.txtFinishAddress.Name = "txtFinishAddress";
            this.txtFinishAddress.Properties.MaxLength = 430;
            this.txtFinishAddress.Size = new System.Drawing.Size(679, 20);
            this.txtFinishAddress.StyleController = this.layoutControl1;
            this.txtFinishAddress.TabIndex = 41;
            // 
            // txtStartAddress
            // 
            this.txtStartAddress.Location = new System.Drawing.Point(90, 99);
            this.txtStartAddress.MenuManager = this.barManager;
            this.txtStartAddress.Name = "txtStartAddress";
            this.txtStartAddress.Properties.MaxLength = 430;
            this.txtStartAddress.Size = new System.Drawing.Size(679, 20);
            this.txtStartAddress.StyleController = this.layoutControl1;
            this.txtStartAddress.TabIndex = 40;
            // 
            // txtClientCount
            // 
            this.txtClientCount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtClientCount.Location = new System.Drawing.Point(90, 221);
            this.txtClientCount.MenuManager = this.barManager;
            this.txtClientCount.Name = "txtClientCount";
            this.txtClientCount.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.txtClientCount.Properties.IsFloatValue = false;
            this.txtClientCount.Properties.Mask.EditMask = "N00";
            this.txtClientCount.Size = new System.Drawing.Size(74, 20);
            this.txtClientCount.StyleController = this.layoutControl1;
            this.txtClientCount.TabIndex = 38;
            // 
            // txtClientNumber
            // 
            this.txtClientNumber.Location = new System.Drawing.Point(623, 197);
            this.txtClientNumber.MenuManager = this.barManager;
            this.txtClientNumber.Name = "txtClientNumber";
            this.txtClientNumber.Properties.MaxLength = 300;
            this.txtClientNumber.Size = new System.Drawing.Size(146, 20);
            this.txtClientNumber.StyleController = this.layoutControl1;
            this.txtClientNumber.TabIndex = 37;
            // 
            // txtClientPhone
            // 
            this.txtClientPhone.Location = new System.Drawing.Point(90, 197);
            this.txtClientPhone.MenuManager = this.barManager;
            this.txtClientPhone.Name = "txtClientPhone";
            this.txtClientPhone.Properties.MaxLength = 60;
            this.txtClientPhone.Size = new System.Drawing.Size(444, 20);
            this.txtClientPhone.StyleController = this.layoutControl1;
            this.txtClientPhone.TabIndex = 36;
            // 
            // txtClientName
            // 
            this.txtClientName.Location = new System.Drawing.Point(90, 173);
            this.txtClientName.MenuManager = this.barManager;
            this.txtClientName.Name = "txtClientName";
            this.txtClientName.Properties.MaxLength = 120;
            this.txtClientName.Size = new System.Drawing.Size(679, 20);
            this.txtClientName.StyleController = this.layoutControl1;
            this.txtClientName.TabIndex = 35;
            // 
            // cmbPaymentType
            // 
            this.cmbPaymentType.Location = new System.Drawing.Point(475, 393);
            this.cmbPaymentType.MenuManager = this.barManager;
            this.cmbPaymentType.Name = "cmbPaymentType";
            this.cmbPaymentType.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cmbPaymentType.Properties.NullText = "< не выбрано >";
            this.cmbPaymentType.Size = new System.Drawing.Size(294, 20);
            this.cmbPaymentType.StyleController = this.layoutControl1;
            this.cmbPaymentType.TabIndex = 34;
            // 
            // spinEdit1
            // 
            this.spinEdit1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEdit1.Location = new System.Drawing.Point(90, 393);
            this.spinEdit1.MenuManager = this.barManager;
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(),
                new EditorButton(ButtonPredefines.Glyph, "Рассчитать", -1, true, true, false, (ImageLocation)2, (System.Drawing.Image)resources.GetObject("spinEdit1.Properties.Buttons"), new KeyShortcut(Keys.None), serializableAppearanceObject1, "Рассчитать", "Recalc", null, true)});
            this.spinEdit1.Size = new System.Drawing.Size(296, 22);
            this.spinEdit1.StyleController = this.layoutControl1;
            this.spinEdit1.TabIndex = 33;
            // 
            // cmbTransportType
            // 
            this.cmbTransportType.Location = new System.Drawing.Point(90, 49);
            this.cmbTransportType.MenuManager = this.barManager;
            this.cmbTransportType.Name = "cmbTransportType";
            this.cmbTransportType.Size = new System.Drawing.Size(249, 20);
            this.cmbTransportType.StyleController = this.layoutControl1;
            this.cmbTransportType.TabIndex = 32;
            // 
            // dateFinish
            // 
            this.dateFinish.EditValue = null;
            this.dateFinish.Location = new System.Drawing.Point(90, 295);
            this.dateFinish.MinimumSize = new System.Drawing.Size(90, 0);
            this.dateFinish.Name = "dateFinish";
            this.dateFinish.Properties.AllowNullInput = DefaultBoolean.False;
            this.dateFinish.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dateFinish.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.dateFinish.Size = new System.Drawing.Size(134, 20);
            this.dateFinish.StyleController = this.layoutControl1;
            this.dateFinish.TabIndex = 29;
            // 
            // dateStart
            // 
            this.dateStart.EditValue = null;
            this.dateStart.Location = new System.Drawing.Point(90, 271);
            this.dateStart.MinimumSize = new System.Drawing.Size(90, 0);
            this.dateStart.Name = "dateStart";
            this.dateStart.Properties.AllowNullInput = DefaultBoolean.False;
            this.dateStart.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dateStart.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.dateStart.Size = new System.Drawing.Size(134, 20);
            this.dateStart.StyleController = this.layoutControl1;
            this.dateStart.TabIndex = 28;
            this.dateStart.EditValueChanged += new EventHandler(this.timeStart_EditValueChanged);
            // 
            // timeFinish
            // 
            this.timeFinish.EditValue = new DateTime(2009, 11, 17, 0, 0, 0, 0);
            this.timeFinish.Location = new System.Drawing.Point(228, 295);
            this.timeFinish.MaximumSize = new System.Drawing.Size(78, 20);
            this.timeFinish.MinimumSize = new System.Drawing.Size(78, 20);
            this.timeFinish.Name = "timeFinish";
            this.timeFinish.Properties.AllowNullInput = DefaultBoolean.False;
            this.timeFinish.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(),
                new EditorButton((ButtonPredefines)(-1), "", -1, true, true, false, (ImageLocation)2, null, new KeyShortcut(Keys.None), serializableAppearanceObject2, "", "Shift", null, true)});
            this.timeFinish.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeFinish.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.timeFinish.Properties.EditFormat.FormatString = "HH:mm";
            this.timeFinish.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.timeFinish.Properties.Mask.EditMask = "HH:mm";
            this.timeFinish.Size = new System.Drawing.Size(78, 20);
            this.timeFinish.StyleController = this.layoutControl1;
            this.timeFinish.TabIndex = 27;
            // 
            // timeStart
            // 
            this.timeStart.EditValue = new DateTime(2009, 11, 17, 0, 0, 0, 0);
            this.timeStart.Location = new System.Drawing.Point(228, 271);
            this.timeStart.MaximumSize = new System.Drawing.Size(60, 20);
            this.timeStart.MinimumSize = new System.Drawing.Size(60, 20);
            this.timeStart.Name = "timeStart";
            this.timeStart.Properties.AllowNullInput = DefaultBoolean.False;
            this.timeStart.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.timeStart.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeStart.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.timeStart.Properties.EditFormat.FormatString = "HH:mm";
            this.timeStart.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.timeStart.Properties.Mask.EditMask = "HH:mm";
            this.timeStart.Size = new System.Drawing.Size(60, 20);
            this.timeStart.StyleController = this.layoutControl1;
            this.timeStart.TabIndex = 10;
            this.timeStart.EditValueChanged += new EventHandler(this.timeStart_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlGroup2,
                this.layoutControlGroup5,
                this.layoutControlGroup4,
                this.layoutControlItem6,
                this.emptySpaceItem3,
                this.layoutControlGroup7,
                this.layoutControlGroup6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(774, 546);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup2.CustomizationFormText = "Дата и время выполнения";
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
                this.emptySpaceItem1,
                this.layoutControlItem7,
                this.layoutControlItem14,
                this.layoutControlItem2,
                this.layoutControlItem3,
                this.emptySpaceItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 246);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(774, 74);
            this.layoutControlGroup2.Text = "Время выполнения";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(305, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(463, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.timeStart;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(223, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(82, 24);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.timeFinish;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(223, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(82, 24);
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dateStart;
            this.layoutControlItem2.CustomizationFormText = "Старт:*";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(223, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(223, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(223, 24);
            this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Подача:*";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.dateFinish;
            this.layoutControlItem3.CustomizationFormText = "Финиш:*";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(223, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(223, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(223, 24);
            this.layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Окончание:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(81, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(305, 24);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(463, 24);
            this.emptySpaceItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup5.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup5.CustomizationFormText = "Общая информация";
            this.layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem25,
                this.layoutControlItem8,
                this.layoutControlItem4,
                this.layoutControlItem26});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(774, 74);
            this.layoutControlGroup5.Text = "Общая информация";
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.txtCode;
            this.layoutControlItem25.CustomizationFormText = "Номер*";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(338, 24);
            this.layoutControlItem25.Text = "Номер*";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.cmbTransportType;
            this.layoutControlItem8.CustomizationFormText = "Тип ТС";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(338, 24);
            this.layoutControlItem8.Text = "Тип ТС";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridLookUpEditTransport;
            this.layoutControlItem4.CustomizationFormText = "ТС";
            this.layoutControlItem4.Location = new System.Drawing.Point(338, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItem4.Text = "ТС";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.lookUpDriver;
            this.layoutControlItem26.CustomizationFormText = "Водитель";
            this.layoutControlItem26.Location = new System.Drawing.Point(338, 24);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItem26.Text = "Водитель";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.layoutControlGroup4.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup4.CustomizationFormText = "Стоимость";
            this.layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem12,
                this.layoutControlItem11,
                this.layoutControlItem1,
                this.layoutControlItem9});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 320);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(774, 100);
            this.layoutControlGroup4.Text = "Стоимость";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cmbPaymentType;
            this.layoutControlItem12.CustomizationFormText = "Выд оплаты*";
            this.layoutControlItem12.Location = new System.Drawing.Point(385, 48);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(383, 26);
            this.layoutControlItem12.Text = "Вид оплаты";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.spinEdit1;
            this.layoutControlItem11.CustomizationFormText = "Цена*";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(385, 26);
            this.layoutControlItem11.Text = "Цена";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lookupPartner;
            this.layoutControlItem1.CustomizationFormText = "Партнер";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(768, 24);
            this.layoutControlItem1.Text = "Партнер";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.cmbDirection;
            this.layoutControlItem9.CustomizationFormText = "Направление";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(768, 24);
            this.layoutControlItem9.Text = "Направление";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Top;
            this.layoutControlItem6.Control = this.txtComment;
            this.layoutControlItem6.CustomizationFormText = "Коментарий";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 420);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 48);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(91, 48);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(774, 48);
            this.layoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Комментарий";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(81, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 468);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(774, 78);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.layoutControlGroup7.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup7.CustomizationFormText = "Адрес";
            this.layoutControlGroup7.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem19,
                this.layoutControlItem20});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 74);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(774, 74);
            this.layoutControlGroup7.Text = "Адрес";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtStartAddress;
            this.layoutControlItem19.CustomizationFormText = "Подача*";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(768, 24);
            this.layoutControlItem19.Text = "Подача*";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtFinishAddress;
            this.layoutControlItem20.CustomizationFormText = "Назначение*";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(768, 24);
            this.layoutControlItem20.Text = "Назначение";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.layoutControlGroup6.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup6.CustomizationFormText = "Клиент";
            this.layoutControlGroup6.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem10,
                this.layoutControlItem15,
                this.layoutControlItem17,
                this.layoutControlItem16,
                this.layoutControlItem5,
                this.emptySpaceItem4});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 148);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup6.Size = new System.Drawing.Size(774, 98);
            this.layoutControlGroup6.Text = "Клиент*";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtClientName;
            this.layoutControlItem10.CustomizationFormText = "Наименование";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(768, 24);
            this.layoutControlItem10.Text = "Наименование";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtClientPhone;
            this.layoutControlItem15.CustomizationFormText = "Телефон";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(533, 24);
            this.layoutControlItem15.Text = "Телефон";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtClientCount;
            this.layoutControlItem17.CustomizationFormText = "Кол. человек";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(163, 24);
            this.layoutControlItem17.Text = "Кол. человек";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtClientNumber;
            this.layoutControlItem16.CustomizationFormText = "Номер рейса";
            this.layoutControlItem16.Location = new System.Drawing.Point(533, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(235, 24);
            this.layoutControlItem16.Text = "Номер рейса";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(81, 13);
            // 
            // bsEnumeration
            // 
            this.bsEnumeration.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Enumeration);
            // 
            // partnerBindingSource
            // 
            this.partnerBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Partner);
            // 
            // bsGeoObject
            // 
            this.bsGeoObject.DataSource = typeof(Renvolix.Monitoring.Core.b2b.GeoObject);
            // 
            // driverBindingSource
            // 
            this.driverBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Driver);
            // 
            // bsTransport
            // 
            this.bsTransport.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Transport);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabMain;
            this.xtraTabControl1.Size = new System.Drawing.Size(781, 575);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] {
                this.tabMain,
                this.tabMap,
                this.tabCurrentWork,
                this.tabHistory});
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.layoutControl1);
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(774, 546);
            this.tabMain.Text = "Главное";
            // 
            // tabMap
            // 
            this.tabMap.Controls.Add(this.mapView);
            this.tabMap.Name = "tabMap";
            this.tabMap.Size = new System.Drawing.Size(645, 284);
            this.tabMap.Text = "Карта";
            // 
            // mapView
            // 
            this.mapView.AutoSearch = false;
            this.mapView.CanDelete = false;
            this.mapView.CurrentItem = null;
            this.mapView.Dock = DockStyle.Fill;
            this.mapView.EditMode = false;
            this.mapView.IsActive = false;
            this.mapView.IsWindow = false;
            this.mapView.Location = new System.Drawing.Point(0, 0);
            this.mapView.Name = "mapView";
            this.mapView.ReadOnly = false;
            this.mapView.ShowObjects = true;
            this.mapView.ShowRouteTrace = true;
            this.mapView.ShowTransports = true;
            this.mapView.ShowTransportTrace = false;
            this.mapView.ShowTransportTraceInfo = false;
            this.mapView.ShowZones = false;
            this.mapView.Size = new System.Drawing.Size(645, 284);
            this.mapView.TabIndex = 0;
            this.mapView.Title = null;
            // 
            // tabCurrentWork
            // 
            this.tabCurrentWork.Controls.Add(this.routeActivity1);
            this.tabCurrentWork.Controls.Add(this.panel3);
            this.tabCurrentWork.Name = "tabCurrentWork";
            this.tabCurrentWork.PageVisible = false;
            this.tabCurrentWork.Size = new System.Drawing.Size(645, 284);
            this.tabCurrentWork.Text = "Текущая работа";
            // 
            // routeActivity1
            // 
            this.routeActivity1.CanDelete = false;
            this.routeActivity1.CurrentItem = null;
            this.routeActivity1.Dock = DockStyle.Fill;
            this.routeActivity1.EditMode = false;
            this.routeActivity1.IsActive = false;
            this.routeActivity1.IsWindow = false;
            this.routeActivity1.Location = new System.Drawing.Point(0, 25);
            this.routeActivity1.Name = "routeActivity1";
            this.routeActivity1.ReadOnly = false;
            this.routeActivity1.Size = new System.Drawing.Size(645, 259);
            this.routeActivity1.TabIndex = 1;
            this.routeActivity1.Title = null;
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.Controls.Add(this.lblRoute2);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(2, 2, 2, 5);
            this.panel3.Size = new System.Drawing.Size(645, 25);
            this.panel3.TabIndex = 10;
            // 
            // lblRoute2
            // 
            this.lblRoute2.AutoSize = true;
            this.lblRoute2.Location = new System.Drawing.Point(5, 7);
            this.lblRoute2.Name = "lblRoute2";
            this.lblRoute2.Size = new System.Drawing.Size(57, 13);
            this.lblRoute2.TabIndex = 3;
            this.lblRoute2.Text = "Маршрут:";
            // 
            // tabHistory
            // 
            this.tabHistory.Controls.Add(this.historyView1);
            this.tabHistory.Name = "tabHistory";
            this.tabHistory.Size = new System.Drawing.Size(645, 284);
            this.tabHistory.Text = "Журнал";
            // 
            // historyView1
            // 
            this.historyView1.CanDelete = false;
            this.historyView1.CurrentItem = null;
            this.historyView1.Dock = DockStyle.Fill;
            this.historyView1.EditMode = false;
            this.historyView1.IsActive = false;
            this.historyView1.IsWindow = false;
            this.historyView1.Location = new System.Drawing.Point(0, 0);
            this.historyView1.Name = "historyView1";
            this.historyView1.ReadOnly = false;
            this.historyView1.Size = new System.Drawing.Size(645, 284);
            this.historyView1.TabIndex = 0;
            this.historyView1.Title = null;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup3.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup3.CustomizationFormText = "Связь";
            this.layoutControlGroup3.ExpandButtonLocation = GroupElementLocation.AfterText;
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.ExpandOnDoubleClick = true;
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 181);
            this.layoutControlGroup3.Name = "layoutControlGroup2";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup3.Size = new System.Drawing.Size(579, 121);
            this.layoutControlGroup3.Text = "Связь";
            // 
            // popupMenu1
            // 
            this.popupMenu1.Manager = this.barManager;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // spinBabyChair
            // 
            this.spinBabyChair.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinBabyChair.Location = new System.Drawing.Point(253, 221);
            this.spinBabyChair.MenuManager = this.barManager;
            this.spinBabyChair.Name = "spinBabyChair";
            this.spinBabyChair.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.spinBabyChair.Properties.IsFloatValue = false;
            this.spinBabyChair.Properties.Mask.EditMask = "N00";
            this.spinBabyChair.Size = new System.Drawing.Size(64, 20);
            this.spinBabyChair.StyleController = this.layoutControl1;
            this.spinBabyChair.TabIndex = 55;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.spinBabyChair;
            this.layoutControlItem5.CustomizationFormText = "Детских кресел";
            this.layoutControlItem5.Location = new System.Drawing.Point(163, 48);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(153, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(153, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(153, 24);
            this.layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Детских кресел";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(81, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(316, 48);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(452, 24);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // RequestFinishedEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CanDelete = true;
            this.Name = "RequestFinishedEdit";
            this.PrintEnabled = true;
            this.Size = new System.Drawing.Size(781, 604);
            this.StatusEnabled = false;
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContent)).EndInit();
            this.panelContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupPartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditTransport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinishAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaymentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFinish.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFinish.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeFinish.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEnumeration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGeoObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabMap.ResumeLayout(false);
            this.tabCurrentWork.ResumeLayout(false);
            this.tabCurrentWork.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBabyChair.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
