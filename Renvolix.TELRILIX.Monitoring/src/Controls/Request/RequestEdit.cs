/*
 * Provides the editor for one transport request. The constructor fills the lookups from the shared
 * Cache singleton and subscribes to the cached enumeration and direction lists; Dispose removes
 * those subscriptions. DataBind copies a Request into the editors and puts its start and finish
 * objects on a "Route" map layer. ValidateData checks the editors in a fixed order, and Save
 * writes them back and stores the request through Cache. The price comes from the selected
 * direction's price list for the chosen transport type, and the recalc button shows a red icon
 * whenever the entered price differs from that computed price.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.TELRILIX.Monitoring.Controls.Map;

using GoogleMapPoint = GMap.NET.PointLatLng;

using EnumerationType = Renvolix.Monitoring.Core.b2b.EnumerationType;
using Renvolix.Locator.TrackMan;
using Renvolix.Monitoring.Core;

namespace Renvolix.TELRILIX.Monitoring.Controls.Request
{
    using Request = Renvolix.Monitoring.Core.b2b.Request;
    using Transport = Renvolix.Monitoring.Core.b2b.Transport;

    /// <summary>Представление пользовательского контрола для редактирования объекта типа Request</summary>
    public class RequestEdit : ViewControl
    {
        #region Поля

        /// <summary>Объект типа Request</summary>
        private Request currentItem;            
        /// <summary>
        /// Set from the bound request's StartDate in DataBind (UTC, as stored).
        /// </summary>
        private DateTime startDate;
        /// <summary>
        /// Cached enumeration list; while subscribed, each change re-queries the transport types
        /// into bsEnumeration. The handler is removed in Dispose.
        /// </summary>
        private IBindingList enumerations;
        /// <summary>
        /// Cached direction list; each change rebuilds cmbDirection's items for the current
        /// partner. The handler is removed in Dispose.
        /// </summary>
        private IBindingList directions;

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabMain;
        private DevExpress.XtraTab.XtraTabPage tabHistory;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private Renvolix.TELRILIX.Monitoring.Controls.History.HistoryView historyView1;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private System.Windows.Forms.BindingSource bsEnumeration;
        private System.Windows.Forms.BindingSource bsTransport;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraTab.XtraTabPage tabCurrentWork;
        private Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportActivity routeActivity1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraTab.XtraTabPage tabMap;
        private Renvolix.TELRILIX.Monitoring.Controls.Map.MapView mapView;
        private DevExpress.XtraEditors.TimeEdit timeStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TimeEdit timeFinish;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.DateEdit dateFinish;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblRoute2;
        private DevExpress.XtraEditors.LookUpEdit lookupPartner;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbPaymentType;
        /// <summary>
        /// Price editor. Buttons[1] is the "Recalc" glyph button: its image turns red when the
        /// value differs from GetPrice, and it is enabled only in edit mode.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        /// <summary>
        /// Transport type lookup bound to bsEnumeration. Its Id selects the price entry inside the
        /// chosen direction.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbTransportType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit txtClientName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        /// <summary>
        /// Holds Request.ClientNumber, the person count. ValidateData keeps it between 1 and 100.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtClientCount;
        /// <summary>
        /// Holds Request.ClientInfo, not ClientNumber.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtClientNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.MRUEdit txtStartAddress;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.MRUEdit txtFinishAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        /// <summary>
        /// A plain LookUpEdit over bsTransport. Changing it also refills lookUpDriver from the
        /// chosen transport.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit gridLookUpEditTransport;
        private DevExpress.XtraEditors.LookUpEdit lookupStartObject;
        private System.Windows.Forms.BindingSource bsGeoObject;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraEditors.LookUpEdit lookupFinishObject;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbDirection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private System.Windows.Forms.BindingSource partnerBindingSource;
        private DevExpress.XtraEditors.MemoEdit txtComment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbNotify;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Rebuilt on every press of the finish-time "Shift" button with six offsets from the start
        /// time.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Enabled only outside edit mode, for a saved request whose status is Performs (see the
        /// EditMode setter).
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnRequestFinish;
        /// <summary>
        /// Extra glyph button appended to txtClientPhone. Its Tag holds the cached Client whose
        /// phone matches the typed text, and a null Tag at Save time makes Save create a new
        /// client.
        /// </summary>
        private DevExpress.XtraEditors.Controls.EditorButton viewClient = 
            new EditorButton(
                ButtonPredefines.Glyph, 
                "", -1, true, true, false, 
                DevExpress.XtraEditors.ImageLocation.MiddleCenter, 
                Renvolix.TELRILIX.Monitoring.Properties.Resources.глаз1, 
                new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), 
                "Посмотреть", null);

        /// <summary>
        /// Map layer named "Route", created in the constructor on mapView.MainMap. FillRoute clears
        /// and refills it, and DataBind zooms to it by that name.
        /// </summary>
        private RouteLayer routeLayer = null;
        /// <summary>
        /// Request number editor. Its button shows a hint, and a duplicate-number save error is
        /// pointed at it.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        /// <summary>
        /// Filled automatically when the transport changes; DataBind then overrides it with the
        /// stored driver.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpDriver;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private BindingSource driverBindingSource;
        /// <summary>
        /// Its drop-down list is seeded in the constructor with each phone of each cached client.
        /// </summary>
        private DevExpress.XtraEditors.MRUEdit txtClientPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SpinEdit spinBabyChair;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

        #endregion

        #region Конструктор

        /// <summary>Создает и инициализирует объект типа RequestEdit</summary>
        public RequestEdit()
        {
            // Tells the ViewControl base which entity type this editor handles.
            this.entityTypeForPermission = EntityType.Request;

            InitializeComponent();

            // Starts disabled; only the EditMode setter can enable it, once a request is bound.
            btnRequestFinish.Enabled = false;
            
            // Status and payment items come from Utils, so EditValue holds the RequestStatus and
            // PaymentType values that Save casts back.
            cmbStatus.Properties.Items.AddRange(Utils.GetRequestStatus());
            cmbPaymentType.Properties.Items.AddRange(Utils.GetPaymentType());
            // Only enumerations of the Transport entity type are offered as transport types.
            bsEnumeration.DataSource = Singleton<Cache>.Instance.GetEnumeration(EntityType.Transport);
            enumerations = Singleton<Cache>.Instance.GetEnumerations();
            // Re-querying on each list change keeps the transport-type lookup in step with the
            // cache.
            enumerations.ListChanged += EnumerationListChanged;

            partnerBindingSource.DataSource = Singleton<Cache>.Instance.GetPartners();
            driverBindingSource.DataSource = Singleton<Cache>.Instance.GetDrivers(); 
            bsTransport.DataSource = Singleton<Cache>.Instance.GetTransports(true);
            bsGeoObject.DataSource = Singleton<Cache>.Instance.GetObjects();
            directions = Singleton<Cache>.Instance.GetDirections();
            // Subscribed, then called once with null arguments to fill the direction combo now.
            // The handler never reads its arguments.
            directions.ListChanged += DirectionEdit_ListChanged;
            DirectionEdit_ListChanged(null, null);

            // The layer must exist before DataBind, because FillRoute and the zoom both use it.
            routeLayer = new RouteLayer(mapView.MainMap, "Route");
            mapView.AddLayer(routeLayer);

            // Seeds the phone suggestions. Each client's Phone is split on '|' with empty pieces
            // dropped, so "111|222" adds two items and "|111|" adds one; clients with a null Phone
            // are skipped.
            foreach (Renvolix.Monitoring.Core.b2b.Client c in Singleton<Cache>.Instance.GetClients())
            {
                if (c.Phone != null)
                {
                    var phones = c.Phone.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var s in phones)
                        txtClientPhone.Properties.Items.Add(string.Format("{0}", s));
                }
            }
            // Appended after the designer's Combo button. It stays disabled until
            // txtClientPhone_EditValueChanged finds a client with the typed phone.
            txtClientPhone.Properties.Buttons.Add(viewClient);
            viewClient.Enabled = false;
            txtClientPhone.ButtonClick += txtClientPhone_ButtonClick;

            SetNullableControl(lookupStartObject, false);
            // The browse action looks up the selected object's Id in the cached objects and, if it
            // is found, opens it non-modally in an ObjectEdit dialog owned by Cache.AppInstance.
            SetBrowsableControl(lookupStartObject, buttonEdit =>
            {
                GeoObject go = Singleton<Cache>.Instance.GetObjects().GetByKey((Guid)lookupStartObject.EditValue);
                if (go != null)
                    new DialogForm(new Object.ObjectEdit(), go).Show(Cache.AppInstance);
            });
            
            SetNullableControl(lookupFinishObject, false);
            // Same browse action for the destination object.
            SetBrowsableControl(lookupFinishObject, buttonEdit =>
            {
                GeoObject go = Singleton<Cache>.Instance.GetObjects().GetByKey((Guid)lookupFinishObject.EditValue);
                if (go != null)
                    new DialogForm(new Object.ObjectEdit(), go).Show(Cache.AppInstance);
            });

            SetNullableControl(gridLookUpEditTransport, false);
            SetNullableControl(lookUpDriver, false);
            SetNullableControl(lookupPartner, false);
            SetEnumerationControl(cmbTransportType);
            mapView.btnTransportCenter.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            // A setting value of 192 gets a larger control, a 12 pt button font and the 192 DPI
            // glyph. Any other value gets 785×600, 8 pt and the normal glyph.
            switch (Properties.Settings.Default.SelectDPI)
            {
                default:
                    {
                        base.Size = new System.Drawing.Size(785, 600);
                        btnRequestFinish.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
                        btnRequestFinish.Glyph = ImageAllDPI.Yes;
                        break;
                    }
                case 192:
                    {
                        base.Size = new System.Drawing.Size(950, 900);

                        btnRequestFinish.Appearance.Font = new System.Drawing.Font("Tahoma", 12f);
                        btnRequestFinish.Glyph = ImageAllDPI.Yes_192DPI;
                        break;
                    }
            }
        }

        #endregion

        #region Свойства

        /// <summary>Фокус при загрузке на первом контроле</summary>
        public override System.Windows.Forms.Control FocusControl
        {
            // The request number editor receives focus when the control loads.
            get { return txtCode; }
        }

        #endregion

        #region Методы

        #region События

        /// <summary>
        /// Rebuilds the direction items from the directions of the selected partner (a null partner
        /// is passed through as a null Guid?). Each item shows "StartPoint - FinishPoint" and
        /// carries the direction Id as its value. Afterwards the recalc icon is recolored, because
        /// the direction list that GetPrice reads may have changed.
        /// </summary>
        private void DirectionEdit_ListChanged(object sender, ListChangedEventArgs e)
        {
            cmbDirection.Properties.Items.Clear();
            foreach (var item in Singleton<Cache>.Instance.GetDirectionsByPartner((Guid?)lookupPartner.EditValue))
                cmbDirection.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(string.Format("{0} - {1}", item.StartPoint, item.FinishPoint), item.Id, -1));

            spinEdit1.Properties.Buttons[1].Image = 
                (GetPrice() != spinEdit1.Value) 
                    ? Renvolix.TELRILIX.Monitoring.Properties.Resources.рассчитать_red
                    : Renvolix.TELRILIX.Monitoring.Properties.Resources.рассчитать;
        }

        /// <summary> Обработчик ошибки сохранения </summary>
        protected override bool OnErrorSave(ErrorSaveEventArgs ex)
        {
            // An exact match on the server's duplicate message points the error at the number
            // editor before the base handler runs.
            if (ex.Message == "not save. request dublicate")
                ex.Control = txtCode;
            return base.OnErrorSave(ex);
        }

        private void EnumerationListChanged(object sender, ListChangedEventArgs e)
        {
            // Re-queries rather than reusing the old list, so the lookup always shows the cache's
            // current transport types.
            bsEnumeration.DataSource = Singleton<Cache>.Instance.GetEnumeration(EntityType.Transport);
        }

        #endregion

        #region Реализация абстрактных методо базового класса ViewControl

        /// <summary>Отобразить данные объекта типа Request на контроле</summary>
        /// <param name="item">Объект типа Request</param>
        public override void DataBind(Entity item)
        {
            // A null or non-Request item sets currentItem to null and leaves all editors
            // untouched.
            currentItem = item as Request;

            if (currentItem != null)
            {
                // An empty Id means an unsaved request, which gets the "create" title.
                this.Title = currentItem.Id == Guid.Empty ? "Создать новую заявку" : "Заявка маршрут " + currentItem.Name;
                historyView1.DataBind(currentItem);

                // The price is set before direction and type. Their change handlers call Recalc
                // only when the price is 0, so a stored non-zero amount survives binding, while a
                // stored 0 is replaced by the computed price.
                spinEdit1.EditValue = currentItem.Amount;
                txtCode.EditValue = currentItem.Name;
                startDate = currentItem.StartDate;
                // Dates are stored in UTC and shown in local time. The date and time editors both
                // receive the full DateTime, and Save recombines them.
                dateStart.EditValue = currentItem.StartDate.ToLocalTime();
                dateFinish.EditValue = currentItem.FinishDate.ToLocalTime();

                timeStart.EditValue = currentItem.StartDate.ToLocalTime();
                timeFinish.EditValue = currentItem.FinishDate.ToLocalTime();
                cmbPaymentType.EditValue = currentItem.PaymentType;

                cmbStatus.EditValue = currentItem.RequestStatus;
                lookupStartObject.EditValue = currentItem.StartObjectId;
                lookupFinishObject.EditValue = currentItem.FinishObjectId;
                txtStartAddress.EditValue = currentItem.StartAddress;
                txtFinishAddress.EditValue = currentItem.FinishAddress;
                // The partner must be set before the direction, because the partner change handler
                // rebuilds cmbDirection's items for that partner.
                lookupPartner.EditValue = currentItem.PartnerId;
                cmbDirection.EditValue = currentItem.DirectionId;
                cmbTransportType.EditValue = currentItem.TransportTypeId;
                // Setting the transport fires its handler, which fills the driver from the
                // transport. The next line then replaces that with the request's own DriverId.
                gridLookUpEditTransport.EditValue = currentItem.TransportId;

                lookUpDriver.EditValue = currentItem.DriverId;

                txtComment.EditValue = currentItem.Comment;
                cmbNotify.EditValue = currentItem.NotifyFor;
                txtClientName.EditValue = currentItem.ClientName;
                txtClientPhone.EditValue = currentItem.ClientPhone;
                txtClientNumber.EditValue = currentItem.ClientInfo;
                txtClientCount.EditValue = currentItem.ClientNumber;
                spinBabyChair.EditValue = currentItem.BabyChair;
                FillRoute();

                // Zooms only when at least one route marker was placed, so a request without known
                // objects keeps the current map view.
                if (routeLayer.Markers.Count > 0)
                    mapView.MainMap.ZoomAndCenterLayer("Route");
            }
        }

        /// <summary> Заполняет маршрут</summary>
        private void FillRoute()
        {
            // Highlights the request's transport: all transport markers are deselected first, then
            // the matching one is selected if the map has it.
            if (currentItem.TransportId.HasValue)
            {
                GMap.NET.MapMarker transportMarker = mapView.Transports.GetById(currentItem.TransportId.Value);
                mapView.Transports.ClearSelection();
                if (transportMarker != null)
                {
                    transportMarker.IsSelected = true;
                }
            }


            // Old route markers are cleared so that rebinding another request does not leave stale
            // points.
            routeLayer.Markers.Clear();

            //Граничные точки маршрута
            if (currentItem.StartObjectId.HasValue)
            {
                // Start marker, keyed by the object Id. SetMarker positions it from the cached
                // GeoObject, and it is added only when the object exists in the cache.
                GMap.NET.MapMarker objectMarker = new GMap.NET.MapMarker(currentItem.StartObjectId.Value, string.Empty, GMap.NET.PointLatLng.Empty);
                GeoObject objGeo = Singleton<Cache>.Instance.GetObjects().GetByKey(currentItem.StartObjectId.Value);
                if (objGeo != null)
                {
                    mapView.Objects.SetMarker(objectMarker, objGeo);
                    objectMarker.UpdateLocalPosition(mapView.MainMap);
                    routeLayer.Markers.Add(objectMarker);
                }
            }
            if (currentItem.FinishObjectId.HasValue)
            {
                // Same for the destination object. Either end may be absent, which yields zero,
                // one or two markers.
                GMap.NET.MapMarker objectMarker = new GMap.NET.MapMarker(currentItem.FinishObjectId.Value, string.Empty, GMap.NET.PointLatLng.Empty);
                GeoObject objGeo = Singleton<Cache>.Instance.GetObjects().GetByKey(currentItem.FinishObjectId.Value);
                if (objGeo != null)
                {
                    mapView.Objects.SetMarker(objectMarker, objGeo);
                    objectMarker.UpdateLocalPosition(mapView.MainMap);
                    routeLayer.Markers.Add(objectMarker);
                }
            }
            
            
            // Forces the map to redraw with the new layer contents.
            mapView.MainMap.Invalidate(false);
        }

        /// <summary>Сохранить данные контрола в объект типа Request</summary>
        public override bool Save(Entity item)
        {
           
            // Writes every editor back into the item. It assumes that ValidateData has already
            // accepted the editor values.
            Request request = item as Request;

            request.Name = txtCode.Text;

            // Local editor values are converted back to UTC, the reverse of DataBind.
            request.StartDate = Utils.GetDateTimeControlValue(dateStart, timeStart).ToUniversalTime();
            request.FinishDate = Utils.GetDateTimeControlValue(dateFinish, timeFinish).ToUniversalTime();
            request.RequestStatus = (RequestStatus)cmbStatus.EditValue;
            request.PaymentType = (PaymentType)cmbPaymentType.EditValue;
            request.DirectionId = (Guid?)cmbDirection.EditValue;
            request.TransportTypeId = (Guid?)cmbTransportType.EditValue;

            request.Amount = Convert.ToDecimal(spinEdit1.EditValue);

            request.StartObjectId = (Guid?)lookupStartObject.EditValue;
            request.FinishObjectId = (Guid?)lookupFinishObject.EditValue;
            request.StartAddress = txtStartAddress.Text;
            request.FinishAddress = txtFinishAddress.Text;
            request.PartnerId = (Guid?)lookupPartner.EditValue;
            request.TransportId = (Guid?)gridLookUpEditTransport.EditValue;
            request.Comment = txtComment.Text;
            // The "Не оповещать" item has a null value, so NotifyFor becomes null. Other items
            // store minutes, from 15 up to 1440.
            request.NotifyFor = (int?)cmbNotify.EditValue;
            request.DriverId = (Guid?)lookUpDriver.EditValue;

            request.ClientName = txtClientName.Text;
            request.ClientPhone = txtClientPhone.Text;
            request.ClientInfo = txtClientNumber.Text;
            request.ClientNumber = Convert.ToInt32(txtClientCount.EditValue);
            request.BabyChair = Convert.ToInt32(spinBabyChair.Value);

            // When the status changes to Finished compared with CurrentItem and the start time has
            // already passed, the finish time becomes now. Example: start 10:00 UTC, save at 11:20
            // UTC, so FinishDate becomes 11:20.
            if ((CurrentItem as Request).RequestStatus != RequestStatus.Finished &&
                request.RequestStatus == RequestStatus.Finished &&
                request.StartDate < DateTime.UtcNow)
                request.FinishDate = DateTime.UtcNow;

            // The second argument is the month and two-digit year of the local start time in
            // "MM/yy" form; a March start gives "03/" followed by the year.
            Singleton<Cache>.Instance.SaveRequest(request, string.Format("{0:MM}/{0:yy}", request.StartDate.ToLocalTime()));

            // A null Tag means the typed phone matched no cached client. A new client is then
            // created from the name and phone, with an empty comment.
            if (!string.IsNullOrEmpty(txtClientPhone.Text) && viewClient.Tag == null)
            {
                Renvolix.Monitoring.Core.b2b.Client client = new Renvolix.Monitoring.Core.b2b.Client();
                client.Name = txtClientName.Text;
                client.Comment = String.Empty;
                client.Phone = txtClientPhone.Text;
                Singleton<Cache>.Instance.SaveClient(client);
            }
                return true;

            
        }

        /// <summary>Проверить данные на контроле</summary>
        public override bool ValidateData()
        {
            // The rules are chained with else-if, so only the first failing rule is reported. The
            // transport rule runs only when all of them pass.
            bool result = true;

            Request currentItem = CurrentItem as Request;
            RequestStatus status = (RequestStatus)cmbStatus.EditValue;
            // Compared in local time, before the UTC conversion that Save applies.
            DateTime startObject = Utils.GetDateTimeControlValue(dateStart, timeStart);
            DateTime finishObject = Utils.GetDateTimeControlValue(dateFinish, timeFinish);

            // Equal start and finish also fail. The finish must be strictly later.
            if (startObject >= finishObject)
            {
                ValidateError(dateFinish, "Окончание заявки не может быть раньше ее Подачи");
                result = false;
            }
            else if (finishObject < DateTime.Now &&
                status != RequestStatus.Finished &&
                status != RequestStatus.Draft)
            {
                ValidateError(dateFinish, "Окончание заявки не может быть меньше текущего");
                result = false;
            }
            else if (string.IsNullOrEmpty(txtStartAddress.Text) && lookupStartObject.EditValue == null)
            {
                ValidateError(txtStartAddress, "Адрес подачи обязательное поле");
                result = false;
            }
            else if (string.IsNullOrEmpty(txtClientName.Text) && string.IsNullOrEmpty(txtClientPhone.Text))
            {
                ValidateError(txtClientName, "Наименование (или Телефон) у клиента обязательное поле");
                result = false;
            }
            else if (txtClientCount.Value < 1 || txtClientCount.Value > 100)
            {
                ValidateError(txtClientCount, "Количество человек должно быть от 1 до 100");
                result = false;
            }
            else if (spinEdit1.Value < 0)
            {
                ValidateError(spinEdit1, "Цена слишком маленькая");
                result = false;
            }
            else if (spinEdit1.Value > 999999999999999)
            {
                ValidateError(spinEdit1, "Цена слишком большая");
                result = false;
            }
            

            //Если выполняется или выполнена то должен быть выбран ТС
            if (result && (status == RequestStatus.Performs || status == RequestStatus.Finished))
            {
                Transport transport = null;
                if (gridLookUpEditTransport.EditValue != null)
                    transport = Singleton<Cache>.Instance.GetTransports(true).GetByKey((Guid)gridLookUpEditTransport.EditValue);
                if (transport == null)
                {
                    ValidateError(gridLookUpEditTransport, "ТС обязательное поле");
                    result = false;
                }
            }

            return result;
        }

        /// <summary>Режим редактирования</summary>
        public override bool EditMode
        {
            get
            {
                return base.EditMode;
            }
            set
            {
                base.EditMode = value;
                // The finish button is enabled only in view mode, for a saved request (non-empty
                // Id) whose status is Performs.
                btnRequestFinish.Enabled = !value && currentItem != null && currentItem.Id != Guid.Empty && currentItem.RequestStatus == RequestStatus.Performs;
                // The recalc and shift buttons work only while editing.
                spinEdit1.Properties.Buttons[1].Enabled = value;
                timeFinish.Properties.Buttons[1].Enabled = value;
            }
        }

        /// <summary>Создать и вернуть новый объект типа Request</summary>
        public static Request New()
        {
            // Defaults: Draft status, one person, cash payment.
            Request request = new Request();
            request.RequestStatus = RequestStatus.Draft;
            request.ClientNumber = 1;
            request.PaymentType = PaymentType.Cash;

            DateTime d = DateTime.Now;
            // Rounds up to the next quarter hour and drops the seconds. Example: 10:07:42 gets +8
            // minutes to 10:15:42, then −42 seconds to 10:15:00. At 10:00:30 a full 15 minutes is
            // added, giving 10:15:00.
            d = d.AddMinutes(15 - d.Minute % 15).AddSeconds(-d.Second);
            request.StartDate = d.ToUniversalTime();
            // The finish is 30 minutes after the start. Both are stored in UTC.
            request.FinishDate = d.AddMinutes(30).ToUniversalTime();

            request.Status = EntityStatus.New;
            return request;
        }

        /// <summary>Удалить объект типа Request</summary>
        public override void Delete()
        {
            // The confirmation shows the typed number; deletion goes through the cache by
            // CurrentItem's Id.
            if (DeleteQuestion(Texts.DeleteQuestionRequest, new string[] { txtCode.Text }))
            {
                Singleton<Cache>.Instance.DeleteRequest(CurrentItem.Id);
            }
        }

        /// <summary>Печать заявки</summary>
        public override void Print()
        {
            // The print control receives this editor's map so that it can use the current map
            // view, and it is shown modally for the bound request.
            Renvolix.TELRILIX.Monitoring.Controls.Print.PrintRequestControl ctrl = new Renvolix.TELRILIX.Monitoring.Controls.Print.PrintRequestControl();
            ctrl.MapView = this.mapView.MainMap;

            new DialogForm(ctrl, currentItem).ShowDialog(Cache.AppInstance);

        }

        #endregion

        #region Рассчет цены

        /// <summary>
        /// Both dateStart and timeStart are wired to this handler. Its body is empty, so changing
        /// the start has no side effect here.
        /// </summary>
        private void timeStart_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns 0 unless both direction and transport type are chosen. It finds the direction
        /// among the selected partner's directions and takes the first price whose EnumerationId
        /// equals the type. Example: prices {A: 500, B: 700} with type B give 700; a type with no
        /// entry gives 0.
        /// </summary>
        private decimal GetPrice()
        {
            decimal result = 0;
            if (cmbDirection.EditValue != null && cmbTransportType.EditValue != null)
            {
                Direction direction = Singleton<Cache>.Instance.GetDirectionsByPartner((Guid?)lookupPartner.EditValue).GetByKey((Guid)cmbDirection.EditValue);
                if (direction != null && direction.Prices != null)
                {
                    foreach (DirectionPrice price in direction.Prices)
                    {
                        if (price.EnumerationId == (Guid)cmbTransportType.EditValue)
                        {
                            result = price.Price;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Afterwards the value equals GetPrice, so the icon goes back to the normal image.
        /// </summary>
        private void Recalc()
        {
            spinEdit1.EditValue = GetPrice();
            spinEdit1.Properties.Buttons[1].Image = Renvolix.TELRILIX.Monitoring.Properties.Resources.рассчитать;
        }

        private void spinEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Buttons[0] is the default spin button; only the button tagged "Recalc" recalculates.
            if (e.Button.Tag != null && e.Button.Tag.Equals("Recalc"))
            {
                Recalc();
            }
        }

        private void lookupPartner_EditValueChanged(object sender, EventArgs e)
        {
            // A different partner has different directions, so the combo is rebuilt for it.
            DirectionEdit_ListChanged(null, null);
        }

        #endregion

        #region Рассчет временного интервала

        /// <summary>
        /// Builds the popup anew on each press, with offsets of 30, 60, 90, 120, 150 and 180
        /// minutes from the start time. Each caption shows the resulting HH:mm, and each Tag holds
        /// the minutes.
        /// </summary>
        private void timeFinish_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag != null && e.Button.Tag.Equals("Shift"))
            {
                popupMenu1.ClearLinks();

                DevExpress.XtraBars.BarButtonItem button = null;

                button = new DevExpress.XtraBars.BarButtonItem(barManager, string.Format("{0:HH:mm} (30 мин.)", timeStart.Time.AddMinutes(30)));
                button.Tag = 30;
                button.ItemClick += button_ItemClick;
                popupMenu1.AddItem(button);

                button = new DevExpress.XtraBars.BarButtonItem(barManager, string.Format("{0:HH:mm} (1 час)", timeStart.Time.AddMinutes(60)));
                button.Tag = 60;
                button.ItemClick += button_ItemClick;
                popupMenu1.AddItem(button);

                button = new DevExpress.XtraBars.BarButtonItem(barManager, string.Format("{0:HH:mm} (1,5 часа)", timeStart.Time.AddMinutes(90)));
                button.Tag = 90;
                button.ItemClick += button_ItemClick;
                popupMenu1.AddItem(button);
                
                button = new DevExpress.XtraBars.BarButtonItem(barManager, string.Format("{0:HH:mm} (2 часа)", timeStart.Time.AddMinutes(120)));
                button.Tag = 120;
                button.ItemClick += button_ItemClick;
                popupMenu1.AddItem(button);

                button = new DevExpress.XtraBars.BarButtonItem(barManager, string.Format("{0:HH:mm} (2,5 часа)", timeStart.Time.AddMinutes(150)));
                button.Tag = 150;
                button.ItemClick += button_ItemClick;
                popupMenu1.AddItem(button);

                button = new DevExpress.XtraBars.BarButtonItem(barManager, string.Format("{0:HH:mm} (3 часа)", timeStart.Time.AddMinutes(180)));
                button.Tag = 180;
                button.ItemClick += button_ItemClick;
                popupMenu1.AddItem(button);
                
                popupMenu1.ShowPopup(System.Windows.Forms.Cursor.Position);
            }
        }

        private void button_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
                // Sets only the time editor to the start time plus Tag minutes, e.g. 10:15 + 90
                // gives 11:45. dateFinish is not touched.
                timeFinish.Time = timeStart.Time.AddMinutes(Convert.ToDouble(e.Item.Tag));
        }

        #endregion

        private void cmbDirection_EditValueChanged(object sender, EventArgs e)
        {
            // The icon turns red when the entered price differs from the price for the new
            // direction.
            spinEdit1.Properties.Buttons[1].Image =
               (GetPrice() != spinEdit1.Value)
                   ? Renvolix.TELRILIX.Monitoring.Properties.Resources.рассчитать_red
                   : Renvolix.TELRILIX.Monitoring.Properties.Resources.рассчитать;

            // A zero price is filled in automatically. A price 0 with a direction priced 500
            // becomes 500, while a typed 450 stays and only the icon turns red.
            if (spinEdit1.Value == 0)
                Recalc();
        }

        private void cmbTransportType_EditValueChanged(object sender, EventArgs e)
        {
            // Same check as for a direction change, because the type selects the price entry.
            spinEdit1.Properties.Buttons[1].Image =
               (GetPrice() != spinEdit1.Value)
                   ? Renvolix.TELRILIX.Monitoring.Properties.Resources.рассчитать_red
                   : Renvolix.TELRILIX.Monitoring.Properties.Resources.рассчитать;

            if (spinEdit1.Value == 0)
                Recalc();
        }

        /// <summary>
        /// The driver follows the transport's DriverId. An unknown transport or a cleared selection
        /// leaves no driver.
        /// </summary>
        private void gridLookUpEditTransport_EditValueChanged(object sender, EventArgs e)
        {
            if (gridLookUpEditTransport.EditValue != null)
                lookUpDriver.EditValue = Singleton<Cache>.Instance.GetTransports(true).GetByKey((Guid)gridLookUpEditTransport.EditValue)?.DriverId;
            else
                lookUpDriver.EditValue = null;
        }

        private void btnRequestFinish_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Marks the request as finished immediately and saves it without going through Save or
            // ValidateData.
            DevExpress.Utils.WaitDialogForm wf = null;
            try
            {
                wf = new DevExpress.Utils.WaitDialogForm("Идет сохранение данных.", Texts.Text_Waiting);

                // The in-memory request keeps the Finished status and time even if SaveRequest
                // throws.
                currentItem.RequestStatus = RequestStatus.Finished;
                currentItem.FinishDate = DateTime.UtcNow;

                Singleton<Cache>.Instance.SaveRequest(currentItem, string.Format("{0:MM}/{0:yy}", currentItem.StartDate.ToLocalTime()));
                btnRequestFinish.Enabled = false;
                // Closes the hosting dialog with OK, unless the control sits directly in the main
                // form.
                ParentForm.DialogResult = DialogResult.OK;

                if (MainForm.SingleInstance != ParentForm)
                    ParentForm.Close();
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                // A SOAP fault is mapped by Utils into ErrorSaveEventArgs. If OnErrorSave returns
                // false, the raw message is shown. Other exceptions propagate after the finally
                // block.
                wf.Close();
                ErrorSaveEventArgs errorEx = Utils.GetSoapException(ex);
                bool next = OnErrorSave(errorEx);
                if (!next)
                    System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                wf.Close();
            }
        }

        private void txtCode_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Explains that an empty number is generated automatically.
            BaseControl.ShowInfo("Если номер заявки не указан – он будет сформирован автоматически");
        }

        private void txtClientPhone_EditValueChanged(object sender, EventArgs e)
        {
            // Resets the button first, so text that matches no client leaves it disabled with a
            // null Tag.
            viewClient.Enabled = false;
            viewClient.Tag = null;
            if (!string.IsNullOrEmpty(txtClientPhone.Text))
            {
                // Compares the typed text exactly with each '|' separated phone piece. The break
                // leaves only the inner loop, so when several clients share the phone, the last
                // one in the list ends up in Tag.
                foreach (Renvolix.Monitoring.Core.b2b.Client c in Singleton<Cache>.Instance.GetClients())
                {
                    if (c.Phone != null)
                    {
                        var phones = c.Phone.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (var s in phones)
                            if (s == txtClientPhone.Text)
                            {
                                viewClient.Enabled = true;
                                viewClient.Tag = c;
                                break;
                            }
                    }
                }
            }
        }

        private void txtClientPhone_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the matched client non-modally in a ClientEdit dialog.
            if (e.Button == viewClient && viewClient.Tag is Renvolix.Monitoring.Core.b2b.Client)
                new DialogForm(new Client.ClientEdit(), viewClient.Tag as Renvolix.Monitoring.Core.b2b.Client).Show(Cache.AppInstance);
        }

        #endregion

        #region Конструктор формы

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The cached lists hold this control through its handlers, so both subscriptions are
            // removed here. They are created together in the constructor, so a non-null
            // enumerations also means directions is set.
            if (disposing && enumerations != null)
            {
                enumerations.ListChanged -= EnumerationListChanged;
                directions.ListChanged -= DirectionEdit_ListChanged;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RequestEdit));
            DevExpress.Utils.SerializableAppearanceObject appearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.spinBabyChair = new DevExpress.XtraEditors.SpinEdit();
            this.txtClientPhone = new DevExpress.XtraEditors.MRUEdit();
            this.lookUpDriver = new DevExpress.XtraEditors.LookUpEdit();
            this.driverBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtCode = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbNotify = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtComment = new DevExpress.XtraEditors.MemoEdit();
            this.cmbDirection = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lookupFinishObject = new DevExpress.XtraEditors.LookUpEdit();
            this.bsGeoObject = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEditTransport = new DevExpress.XtraEditors.LookUpEdit();
            this.bsTransport = new System.Windows.Forms.BindingSource(this.components);
            this.lookupStartObject = new DevExpress.XtraEditors.LookUpEdit();
            this.txtFinishAddress = new DevExpress.XtraEditors.MRUEdit();
            this.txtStartAddress = new DevExpress.XtraEditors.MRUEdit();
            this.txtClientCount = new DevExpress.XtraEditors.SpinEdit();
            this.txtClientNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtClientName = new DevExpress.XtraEditors.TextEdit();
            this.cmbPaymentType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.cmbTransportType = new DevExpress.XtraEditors.LookUpEdit();
            this.bsEnumeration = new System.Windows.Forms.BindingSource(this.components);
            this.lookupPartner = new DevExpress.XtraEditors.LookUpEdit();
            this.partnerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dateFinish = new DevExpress.XtraEditors.DateEdit();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.timeFinish = new DevExpress.XtraEditors.TimeEdit();
            this.timeStart = new DevExpress.XtraEditors.TimeEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabMain = new DevExpress.XtraTab.XtraTabPage();
            this.tabMap = new DevExpress.XtraTab.XtraTabPage();
            this.mapView = new Renvolix.TELRILIX.Monitoring.Controls.Map.MapView();
            this.tabCurrentWork = new DevExpress.XtraTab.XtraTabPage();
            this.routeActivity1 = new Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportActivity();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblRoute2 = new System.Windows.Forms.Label();
            this.tabHistory = new DevExpress.XtraTab.XtraTabPage();
            this.historyView1 = new Renvolix.TELRILIX.Monitoring.Controls.History.HistoryView();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnRequestFinish = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContent)).BeginInit();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinBabyChair.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNotify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupFinishObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGeoObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditTransport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupStartObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinishAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaymentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEnumeration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupPartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFinish.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFinish.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabMap.SuspendLayout();
            this.tabCurrentWork.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnRequestFinish});
            this.barManager.MaxItemId = 8;
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.xtraTabControl1);
            this.panelContent.Location = new System.Drawing.Point(0, 24);
            this.panelContent.Size = new System.Drawing.Size(785, 544);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.ImageIndex = 20;
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.ImageIndex = 0;
            // 
            // btnToActive
            // 
            this.btnToActive.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnToActive.ImageOptions.Image")));
            this.btnToActive.ImageOptions.ImageIndex = 16;
            // 
            // bar1
            // 
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRequestFinish, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            // 
            // btnDefault
            // 
            this.btnDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDefault.ImageOptions.Image")));
            this.btnDefault.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDefault.ImageOptions.LargeImage")));
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            this.imageStatus.Images.SetKeyName(5, "черновик.png");
            this.imageStatus.Images.SetKeyName(6, "ожидает подачи.png");
            this.imageStatus.Images.SetKeyName(7, "выполняется.png");
            this.imageStatus.Images.SetKeyName(8, "выполнена.png");
            this.imageStatus.Images.SetKeyName(9, "отложена.png");
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.spinBabyChair);
            this.layoutControl1.Controls.Add(this.txtClientPhone);
            this.layoutControl1.Controls.Add(this.lookUpDriver);
            this.layoutControl1.Controls.Add(this.txtCode);
            this.layoutControl1.Controls.Add(this.cmbNotify);
            this.layoutControl1.Controls.Add(this.txtComment);
            this.layoutControl1.Controls.Add(this.cmbDirection);
            this.layoutControl1.Controls.Add(this.lookupFinishObject);
            this.layoutControl1.Controls.Add(this.gridLookUpEditTransport);
            this.layoutControl1.Controls.Add(this.lookupStartObject);
            this.layoutControl1.Controls.Add(this.txtFinishAddress);
            this.layoutControl1.Controls.Add(this.txtStartAddress);
            this.layoutControl1.Controls.Add(this.txtClientCount);
            this.layoutControl1.Controls.Add(this.txtClientNumber);
            this.layoutControl1.Controls.Add(this.txtClientName);
            this.layoutControl1.Controls.Add(this.cmbPaymentType);
            this.layoutControl1.Controls.Add(this.spinEdit1);
            this.layoutControl1.Controls.Add(this.cmbTransportType);
            this.layoutControl1.Controls.Add(this.lookupPartner);
            this.layoutControl1.Controls.Add(this.dateFinish);
            this.layoutControl1.Controls.Add(this.dateStart);
            this.layoutControl1.Controls.Add(this.timeFinish);
            this.layoutControl1.Controls.Add(this.timeStart);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(783, 516);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // spinBabyChair
            // 
            this.spinBabyChair.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinBabyChair.Location = new System.Drawing.Point(650, 204);
            this.spinBabyChair.MenuManager = this.barManager;
            this.spinBabyChair.Name = "spinBabyChair";
            this.spinBabyChair.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinBabyChair.Properties.IsFloatValue = false;
            this.spinBabyChair.Properties.Mask.EditMask = "N00";
            this.spinBabyChair.Size = new System.Drawing.Size(128, 20);
            this.spinBabyChair.StyleController = this.layoutControl1;
            this.spinBabyChair.TabIndex = 56;
            // 
            // txtClientPhone
            // 
            this.txtClientPhone.Location = new System.Drawing.Point(98, 180);
            this.txtClientPhone.MenuManager = this.barManager;
            this.txtClientPhone.Name = "txtClientPhone";
            this.txtClientPhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtClientPhone.Properties.MaxLength = 60;
            this.txtClientPhone.Properties.Sorted = true;
            this.txtClientPhone.Size = new System.Drawing.Size(234, 20);
            this.txtClientPhone.StyleController = this.layoutControl1;
            this.txtClientPhone.TabIndex = 52;
            this.txtClientPhone.EditValueChanged += new System.EventHandler(this.txtClientPhone_EditValueChanged);
            // 
            // lookUpDriver
            // 
            this.lookUpDriver.Location = new System.Drawing.Point(440, 54);
            this.lookUpDriver.MenuManager = this.barManager;
            this.lookUpDriver.Name = "lookUpDriver";
            this.lookUpDriver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpDriver.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "ФИО", 47, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpDriver.Properties.DataSource = this.driverBindingSource;
            this.lookUpDriver.Properties.DisplayMember = "Name";
            this.lookUpDriver.Properties.NullText = "< не выбрано >";
            this.lookUpDriver.Properties.ValueMember = "Id";
            this.lookUpDriver.Size = new System.Drawing.Size(338, 20);
            this.lookUpDriver.StyleController = this.layoutControl1;
            this.lookUpDriver.TabIndex = 50;
            // 
            // driverBindingSource
            // 
            this.driverBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Driver);
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(98, 26);
            this.txtCode.MenuManager = this.barManager;
            this.txtCode.Name = "txtCode";
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.txtCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceObject1, appearanceObject2, appearanceObject3, appearanceObject4, "Если номер заявки не указан – он будет сформирован автоматически", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCode.Properties.MaxLength = 40;
            this.txtCode.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCode_Properties_ButtonClick);
            this.txtCode.Size = new System.Drawing.Size(245, 24);
            this.txtCode.StyleController = this.layoutControl1;
            this.txtCode.TabIndex = 49;
            // 
            // cmbNotify
            // 
            this.cmbNotify.Location = new System.Drawing.Point(95, 409);
            this.cmbNotify.MenuManager = this.barManager;
            this.cmbNotify.Name = "cmbNotify";
            this.cmbNotify.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNotify.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Не оповещать", null, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("15 минут", 15, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("30 минут", 30, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1 час", 60, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2 часа", 120, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3 часа", 180, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("4 часа", 240, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("5 часов", 300, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("6 часов", 360, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("7 часов", 420, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("8 часов", 480, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("9 часов", 540, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("10 часов", 600, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("11 часов", 660, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("12 часов", 720, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1 день", 1440, -1)});
            this.cmbNotify.Properties.NullText = "Не оповещать";
            this.cmbNotify.Size = new System.Drawing.Size(122, 20);
            this.cmbNotify.StyleController = this.layoutControl1;
            this.cmbNotify.TabIndex = 48;
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(95, 433);
            this.txtComment.MenuManager = this.barManager;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(686, 44);
            this.txtComment.StyleController = this.layoutControl1;
            this.txtComment.TabIndex = 47;
            // 
            // cmbDirection
            // 
            this.cmbDirection.Location = new System.Drawing.Point(98, 354);
            this.cmbDirection.MenuManager = this.barManager;
            this.cmbDirection.Name = "cmbDirection";
            this.cmbDirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDirection.Properties.NullText = "< не выбрано >";
            this.cmbDirection.Properties.Sorted = true;
            this.cmbDirection.Size = new System.Drawing.Size(680, 20);
            this.cmbDirection.StyleController = this.layoutControl1;
            this.cmbDirection.TabIndex = 46;
            this.cmbDirection.EditValueChanged += new System.EventHandler(this.cmbDirection_EditValueChanged);
            // 
            // lookupFinishObject
            // 
            this.lookupFinishObject.Location = new System.Drawing.Point(396, 129);
            this.lookupFinishObject.MenuManager = this.barManager;
            this.lookupFinishObject.Name = "lookupFinishObject";
            this.lookupFinishObject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupFinishObject.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Код", 48, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupFinishObject.Properties.DataSource = this.bsGeoObject;
            this.lookupFinishObject.Properties.DisplayMember = "Name";
            this.lookupFinishObject.Properties.NullText = "< не выбрано >";
            this.lookupFinishObject.Properties.ValueMember = "Id";
            this.lookupFinishObject.Size = new System.Drawing.Size(382, 20);
            this.lookupFinishObject.StyleController = this.layoutControl1;
            this.lookupFinishObject.TabIndex = 45;
            // 
            // bsGeoObject
            // 
            this.bsGeoObject.DataSource = typeof(Renvolix.Monitoring.Core.b2b.GeoObject);
            // 
            // gridLookUpEditTransport
            // 
            this.gridLookUpEditTransport.Location = new System.Drawing.Point(440, 26);
            this.gridLookUpEditTransport.MenuManager = this.barManager;
            this.gridLookUpEditTransport.Name = "gridLookUpEditTransport";
            this.gridLookUpEditTransport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEditTransport.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Number", "Номер", 47, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.gridLookUpEditTransport.Properties.DataSource = this.bsTransport;
            this.gridLookUpEditTransport.Properties.DisplayMember = "Number";
            this.gridLookUpEditTransport.Properties.NullText = "< не выбрано >";
            this.gridLookUpEditTransport.Properties.ValueMember = "Id";
            this.gridLookUpEditTransport.Size = new System.Drawing.Size(338, 20);
            this.gridLookUpEditTransport.StyleController = this.layoutControl1;
            this.gridLookUpEditTransport.TabIndex = 44;
            this.gridLookUpEditTransport.EditValueChanged += new System.EventHandler(this.gridLookUpEditTransport_EditValueChanged);
            // 
            // bsTransport
            // 
            this.bsTransport.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Transport);
            // 
            // lookupStartObject
            // 
            this.lookupStartObject.Location = new System.Drawing.Point(396, 105);
            this.lookupStartObject.MenuManager = this.barManager;
            this.lookupStartObject.Name = "lookupStartObject";
            this.lookupStartObject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupStartObject.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Код", 48, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupStartObject.Properties.DataSource = this.bsGeoObject;
            this.lookupStartObject.Properties.DisplayMember = "Name";
            this.lookupStartObject.Properties.NullText = "< не выбрано >";
            this.lookupStartObject.Properties.ValueMember = "Id";
            this.lookupStartObject.Size = new System.Drawing.Size(382, 20);
            this.lookupStartObject.StyleController = this.layoutControl1;
            this.lookupStartObject.TabIndex = 43;
            // 
            // txtFinishAddress
            // 
            this.txtFinishAddress.Location = new System.Drawing.Point(98, 129);
            this.txtFinishAddress.MenuManager = this.barManager;
            this.txtFinishAddress.Name = "txtFinishAddress";
            this.txtFinishAddress.Properties.MaxLength = 300;
            this.txtFinishAddress.Size = new System.Drawing.Size(274, 20);
            this.txtFinishAddress.StyleController = this.layoutControl1;
            this.txtFinishAddress.TabIndex = 41;
            // 
            // txtStartAddress
            // 
            this.txtStartAddress.Location = new System.Drawing.Point(98, 105);
            this.txtStartAddress.MenuManager = this.barManager;
            this.txtStartAddress.Name = "txtStartAddress";
            this.txtStartAddress.Properties.MaxLength = 300;
            this.txtStartAddress.Size = new System.Drawing.Size(274, 20);
            this.txtStartAddress.StyleController = this.layoutControl1;
            this.txtStartAddress.TabIndex = 40;
            // 
            // txtClientCount
            // 
            this.txtClientCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtClientCount.Location = new System.Drawing.Point(429, 204);
            this.txtClientCount.MenuManager = this.barManager;
            this.txtClientCount.Name = "txtClientCount";
            this.txtClientCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtClientCount.Properties.IsFloatValue = false;
            this.txtClientCount.Properties.Mask.EditMask = "N00";
            this.txtClientCount.Size = new System.Drawing.Size(124, 20);
            this.txtClientCount.StyleController = this.layoutControl1;
            this.txtClientCount.TabIndex = 38;
            // 
            // txtClientNumber
            // 
            this.txtClientNumber.Location = new System.Drawing.Point(98, 204);
            this.txtClientNumber.MenuManager = this.barManager;
            this.txtClientNumber.Name = "txtClientNumber";
            this.txtClientNumber.Properties.MaxLength = 300;
            this.txtClientNumber.Size = new System.Drawing.Size(234, 20);
            this.txtClientNumber.StyleController = this.layoutControl1;
            this.txtClientNumber.TabIndex = 37;
            // 
            // txtClientName
            // 
            this.txtClientName.Location = new System.Drawing.Point(429, 180);
            this.txtClientName.MenuManager = this.barManager;
            this.txtClientName.Name = "txtClientName";
            this.txtClientName.Properties.MaxLength = 120;
            this.txtClientName.Size = new System.Drawing.Size(349, 20);
            this.txtClientName.StyleController = this.layoutControl1;
            this.txtClientName.TabIndex = 35;
            // 
            // cmbPaymentType
            // 
            this.cmbPaymentType.Location = new System.Drawing.Point(487, 378);
            this.cmbPaymentType.MenuManager = this.barManager;
            this.cmbPaymentType.Name = "cmbPaymentType";
            this.cmbPaymentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPaymentType.Properties.NullText = "< не выбрано >";
            this.cmbPaymentType.Size = new System.Drawing.Size(291, 20);
            this.cmbPaymentType.StyleController = this.layoutControl1;
            this.cmbPaymentType.TabIndex = 34;
            // 
            // spinEdit1
            // 
            this.spinEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(98, 378);
            this.spinEdit1.MenuManager = this.barManager;
            this.spinEdit1.Name = "spinEdit1";
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Рассчитать", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceObject5, appearanceObject6, appearanceObject7, appearanceObject8, "Рассчитать", "Recalc", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinEdit1.Size = new System.Drawing.Size(292, 24);
            this.spinEdit1.StyleController = this.layoutControl1;
            this.spinEdit1.TabIndex = 33;
            this.spinEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.spinEdit1_ButtonClick);
            // 
            // cmbTransportType
            // 
            this.cmbTransportType.Location = new System.Drawing.Point(98, 54);
            this.cmbTransportType.MenuManager = this.barManager;
            this.cmbTransportType.Name = "cmbTransportType";
            this.cmbTransportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTransportType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbTransportType.Properties.DataSource = this.bsEnumeration;
            this.cmbTransportType.Properties.DisplayMember = "Name";
            this.cmbTransportType.Properties.NullText = "< не выбрано >";
            this.cmbTransportType.Properties.ValueMember = "Id";
            this.cmbTransportType.Size = new System.Drawing.Size(245, 20);
            this.cmbTransportType.StyleController = this.layoutControl1;
            this.cmbTransportType.TabIndex = 32;
            this.cmbTransportType.EditValueChanged += new System.EventHandler(this.cmbTransportType_EditValueChanged);
            // 
            // bsEnumeration
            // 
            this.bsEnumeration.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Enumeration);
            // 
            // lookupPartner
            // 
            this.lookupPartner.Location = new System.Drawing.Point(98, 330);
            this.lookupPartner.MenuManager = this.barManager;
            this.lookupPartner.Name = "lookupPartner";
            this.lookupPartner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupPartner.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Phone", "Телефон", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupPartner.Properties.DataSource = this.partnerBindingSource;
            this.lookupPartner.Properties.DisplayMember = "Name";
            this.lookupPartner.Properties.NullText = "< не выбрано >";
            this.lookupPartner.Properties.ValueMember = "Id";
            this.lookupPartner.Size = new System.Drawing.Size(680, 20);
            this.lookupPartner.StyleController = this.layoutControl1;
            this.lookupPartner.TabIndex = 30;
            this.lookupPartner.EditValueChanged += new System.EventHandler(this.lookupPartner_EditValueChanged);
            // 
            // partnerBindingSource
            // 
            this.partnerBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Partner);
            // 
            // dateFinish
            // 
            this.dateFinish.EditValue = null;
            this.dateFinish.Location = new System.Drawing.Point(98, 279);
            this.dateFinish.MinimumSize = new System.Drawing.Size(90, 0);
            this.dateFinish.Name = "dateFinish";
            this.dateFinish.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateFinish.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFinish.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateFinish.Size = new System.Drawing.Size(126, 20);
            this.dateFinish.StyleController = this.layoutControl1;
            this.dateFinish.TabIndex = 29;
            // 
            // dateStart
            // 
            this.dateStart.EditValue = null;
            this.dateStart.Location = new System.Drawing.Point(98, 255);
            this.dateStart.MinimumSize = new System.Drawing.Size(90, 0);
            this.dateStart.Name = "dateStart";
            this.dateStart.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateStart.Size = new System.Drawing.Size(126, 20);
            this.dateStart.StyleController = this.layoutControl1;
            this.dateStart.TabIndex = 28;
            this.dateStart.EditValueChanged += new System.EventHandler(this.timeStart_EditValueChanged);
            // 
            // timeFinish
            // 
            this.timeFinish.EditValue = new System.DateTime(2009, 11, 17, 0, 0, 0, 0);
            this.timeFinish.Location = new System.Drawing.Point(228, 279);
            this.timeFinish.MaximumSize = new System.Drawing.Size(78, 20);
            this.timeFinish.MinimumSize = new System.Drawing.Size(78, 20);
            this.timeFinish.Name = "timeFinish";
            this.timeFinish.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.timeFinish.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceObject9, appearanceObject10, appearanceObject11, appearanceObject12, "", "Shift", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.timeFinish.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeFinish.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeFinish.Properties.EditFormat.FormatString = "HH:mm";
            this.timeFinish.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeFinish.Properties.Mask.EditMask = "HH:mm";
            this.timeFinish.Size = new System.Drawing.Size(78, 20);
            this.timeFinish.StyleController = this.layoutControl1;
            this.timeFinish.TabIndex = 27;
            this.timeFinish.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.timeFinish_ButtonClick);
            // 
            // timeStart
            // 
            this.timeStart.EditValue = new System.DateTime(2009, 11, 17, 0, 0, 0, 0);
            this.timeStart.Location = new System.Drawing.Point(228, 255);
            this.timeStart.MaximumSize = new System.Drawing.Size(60, 20);
            this.timeStart.MinimumSize = new System.Drawing.Size(60, 20);
            this.timeStart.Name = "timeStart";
            this.timeStart.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.timeStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeStart.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeStart.Properties.EditFormat.FormatString = "HH:mm";
            this.timeStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeStart.Properties.Mask.EditMask = "HH:mm";
            this.timeStart.Size = new System.Drawing.Size(60, 20);
            this.timeStart.StyleController = this.layoutControl1;
            this.timeStart.TabIndex = 10;
            this.timeStart.EditValueChanged += new System.EventHandler(this.timeStart_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup5,
            this.layoutControlGroup4,
            this.layoutControlItem6,
            this.layoutControlItem24,
            this.simpleLabelItem3,
            this.emptySpaceItem3,
            this.layoutControlGroup7,
            this.layoutControlGroup6});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(783, 516);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup2.CustomizationFormText = "Дата и время выполнения";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem7,
            this.layoutControlItem14,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 229);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(783, 75);
            this.layoutControlGroup2.Text = "Время выполнения";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(305, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(472, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.timeStart;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(223, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(82, 24);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.timeFinish;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(223, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(82, 24);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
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
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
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
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Окончание:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(81, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(305, 24);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(472, 24);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup5.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup5.CustomizationFormText = "Общая информация";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25,
            this.layoutControlItem23,
            this.layoutControlItem8,
            this.layoutControlItem1});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(783, 79);
            this.layoutControlGroup5.Text = "Общая информация";
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.txtCode;
            this.layoutControlItem25.CustomizationFormText = "Номер*";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(342, 28);
            this.layoutControlItem25.Text = "Номер*";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.gridLookUpEditTransport;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(342, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(435, 28);
            this.layoutControlItem23.Text = "ТС*";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.cmbTransportType;
            this.layoutControlItem8.CustomizationFormText = "Тип ТС";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem8.Text = "Тип ТС";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lookUpDriver;
            this.layoutControlItem1.CustomizationFormText = "Водитель";
            this.layoutControlItem1.Location = new System.Drawing.Point(342, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(435, 24);
            this.layoutControlItem1.Text = "Водитель";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.layoutControlGroup4.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup4.CustomizationFormText = "Стоимость";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem11,
            this.layoutControlItem5,
            this.layoutControlItem13});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 304);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(783, 103);
            this.layoutControlGroup4.Text = "Стоимость";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cmbPaymentType;
            this.layoutControlItem12.CustomizationFormText = "Выд оплаты*";
            this.layoutControlItem12.Location = new System.Drawing.Point(389, 48);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(388, 28);
            this.layoutControlItem12.Text = "Вид оплаты";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.spinEdit1;
            this.layoutControlItem11.CustomizationFormText = "Цена*";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(389, 28);
            this.layoutControlItem11.Text = "Цена";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lookupPartner;
            this.layoutControlItem5.CustomizationFormText = "Партнер";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(777, 24);
            this.layoutControlItem5.Text = "Партнер";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.cmbDirection;
            this.layoutControlItem13.CustomizationFormText = "Направление";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(777, 24);
            this.layoutControlItem13.Text = "Направление";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem6.Control = this.txtComment;
            this.layoutControlItem6.CustomizationFormText = "Коментарий";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 431);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 48);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(91, 48);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(783, 48);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Комментарий";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.cmbNotify;
            this.layoutControlItem24.CustomizationFormText = "Оповещать за";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 407);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(219, 24);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(219, 24);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "Оповещать за";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(81, 13);
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.CustomizationFormText = "до наступления времени подачи";
            this.simpleLabelItem3.Location = new System.Drawing.Point(219, 407);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(564, 24);
            this.simpleLabelItem3.Text = "до наступления времени подачи";
            this.simpleLabelItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(166, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 479);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(783, 37);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.layoutControlGroup7.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup7.CustomizationFormText = "Адрес";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22,
            this.layoutControlItem9,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.simpleLabelItem1,
            this.simpleLabelItem2});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 79);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(783, 75);
            this.layoutControlGroup7.Text = "Адрес";
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.lookupStartObject;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(391, 0);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(54, 24);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "Подача*";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lookupFinishObject;
            this.layoutControlItem9.CustomizationFormText = "Назначение*";
            this.layoutControlItem9.Location = new System.Drawing.Point(391, 24);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(54, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Назначение*";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtStartAddress;
            this.layoutControlItem19.CustomizationFormText = "Подача*";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(371, 24);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(371, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(371, 24);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Подача*";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtFinishAddress;
            this.layoutControlItem20.CustomizationFormText = "Назначение*";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(371, 24);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(371, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(371, 24);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "Назначение";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(81, 13);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItem1.CustomizationFormText = "/";
            this.simpleLabelItem1.Location = new System.Drawing.Point(371, 0);
            this.simpleLabelItem1.MaxSize = new System.Drawing.Size(20, 17);
            this.simpleLabelItem1.MinSize = new System.Drawing.Size(20, 17);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(20, 24);
            this.simpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem1.Text = "/";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(81, 13);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItem2.CustomizationFormText = "/";
            this.simpleLabelItem2.Location = new System.Drawing.Point(371, 24);
            this.simpleLabelItem2.MaxSize = new System.Drawing.Size(20, 0);
            this.simpleLabelItem2.MinSize = new System.Drawing.Size(20, 17);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(20, 24);
            this.simpleLabelItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem2.Text = "/";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.layoutControlGroup6.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup6.CustomizationFormText = "Клиент";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem16,
            this.layoutControlItem10,
            this.layoutControlItem15,
            this.layoutControlItem4});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 154);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup6.Size = new System.Drawing.Size(783, 75);
            this.layoutControlGroup6.Text = "Клиент*";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtClientCount;
            this.layoutControlItem17.CustomizationFormText = "Кол. человек";
            this.layoutControlItem17.Location = new System.Drawing.Point(331, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(221, 24);
            this.layoutControlItem17.Text = "Кол. человек";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtClientNumber;
            this.layoutControlItem16.CustomizationFormText = "Номер рейса";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(331, 24);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(331, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(331, 24);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Номер рейса";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtClientName;
            this.layoutControlItem10.CustomizationFormText = "Наименование";
            this.layoutControlItem10.Location = new System.Drawing.Point(331, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(446, 24);
            this.layoutControlItem10.Text = "Наименование";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtClientPhone;
            this.layoutControlItem15.CustomizationFormText = "Телефон";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(331, 24);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(331, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(331, 24);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "Телефон";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.spinBabyChair;
            this.layoutControlItem4.CustomizationFormText = "Детские кресла";
            this.layoutControlItem4.Location = new System.Drawing.Point(552, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(225, 24);
            this.layoutControlItem4.Text = "Детские кресла";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(81, 13);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabMain;
            this.xtraTabControl1.Size = new System.Drawing.Size(785, 541);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabMain,
            this.tabMap,
            this.tabCurrentWork,
            this.tabHistory});
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.layoutControl1);
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(783, 516);
            this.tabMain.Text = "Главное";
            // 
            // tabMap
            // 
            this.tabMap.Controls.Add(this.mapView);
            this.tabMap.Name = "tabMap";
            this.tabMap.Size = new System.Drawing.Size(837, 328);
            this.tabMap.Text = "Карта";
            // 
            // mapView
            // 
            this.mapView.AllowEdit = true;
            this.mapView.AutoSearch = false;
            this.mapView.CanDelete = false;
            this.mapView.CurrentItem = null;
            this.mapView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mapView.EditMode = false;
            this.mapView.IsActive = false;
            this.mapView.IsWindow = false;
            this.mapView.LoadAllItems = false;
            this.mapView.Location = new System.Drawing.Point(0, 0);
            this.mapView.Name = "mapView";
            this.mapView.ReadOnly = false;
            this.mapView.ShowObjects = true;
            this.mapView.ShowRouteTrace = true;
            this.mapView.ShowTransports = true;
            this.mapView.ShowTransportTrace = false;
            this.mapView.ShowTransportTraceInfo = false;
            this.mapView.ShowZones = false;
            this.mapView.Size = new System.Drawing.Size(837, 328);
            this.mapView.TabIndex = 0;
            this.mapView.Title = null;
            // 
            // tabCurrentWork
            // 
            this.tabCurrentWork.Controls.Add(this.routeActivity1);
            this.tabCurrentWork.Controls.Add(this.panel3);
            this.tabCurrentWork.Name = "tabCurrentWork";
            this.tabCurrentWork.PageVisible = false;
            this.tabCurrentWork.Size = new System.Drawing.Size(837, 328);
            this.tabCurrentWork.Text = "Текущая работа";
            // 
            // routeActivity1
            // 
            this.routeActivity1.AllowEdit = true;
            this.routeActivity1.CanDelete = false;
            this.routeActivity1.CurrentItem = null;
            this.routeActivity1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.routeActivity1.EditMode = false;
            this.routeActivity1.IsActive = false;
            this.routeActivity1.IsWindow = false;
            this.routeActivity1.Location = new System.Drawing.Point(0, 25);
            this.routeActivity1.Name = "routeActivity1";
            this.routeActivity1.ReadOnly = false;
            this.routeActivity1.ShowRightPanel = false;
            this.routeActivity1.Size = new System.Drawing.Size(837, 303);
            this.routeActivity1.TabIndex = 1;
            this.routeActivity1.Title = null;
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.Controls.Add(this.lblRoute2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(2, 2, 2, 5);
            this.panel3.Size = new System.Drawing.Size(837, 25);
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
            this.tabHistory.Size = new System.Drawing.Size(837, 328);
            this.tabHistory.Text = "Журнал";
            // 
            // historyView1
            // 
            this.historyView1.AllowEdit = true;
            this.historyView1.CanDelete = false;
            this.historyView1.CurrentItem = null;
            this.historyView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historyView1.EditMode = false;
            this.historyView1.IsActive = false;
            this.historyView1.IsWindow = false;
            this.historyView1.Location = new System.Drawing.Point(0, 0);
            this.historyView1.Name = "historyView1";
            this.historyView1.ReadOnly = false;
            this.historyView1.Size = new System.Drawing.Size(837, 328);
            this.historyView1.TabIndex = 0;
            this.historyView1.Title = null;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup3.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup3.CustomizationFormText = "Связь";
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.ExpandOnDoubleClick = true;
            this.layoutControlGroup3.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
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
            // btnRequestFinish
            // 
            this.btnRequestFinish.Caption = "Завершить заявку";
            this.btnRequestFinish.Hint = "Завершить заявку";
            this.btnRequestFinish.Id = 7;
            this.btnRequestFinish.ImageOptions.Image = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.да;
            this.btnRequestFinish.Name = "btnRequestFinish";
            this.btnRequestFinish.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnRequestFinish.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRequestFinish_ItemClick);
            // 
            // RequestEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanDelete = true;
            this.Name = "RequestEdit";
            this.PrintEnabled = true;
            this.Size = new System.Drawing.Size(785, 600);
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContent)).EndInit();
            this.panelContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinBabyChair.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNotify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupFinishObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGeoObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditTransport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupStartObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinishAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaymentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEnumeration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupPartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFinish.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFinish.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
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
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #endregion
    }
}
