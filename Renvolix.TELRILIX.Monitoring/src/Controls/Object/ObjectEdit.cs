/*
 * Edits one geo object in a tabbed form: DataBind copies a GeoObject into the editors and the
 * embedded map, and Save writes the editors and the map marker back and stores the object through
 * the shared Cache. The map marker is the live working copy of position, radius, icon and control
 * zone. Map tool moves, icon and radius edits change it at once, and Cancel restores it from the
 * bound object. Save must store the object first so that SavePoints can stamp its Id on route
 * points and then save each affected route once. Fields tied to monitoring are shown and written
 * only when the user has the ObjectMonitoring read permission.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Utils;
using GMap.NET;
using GMap.NET.WindowsForms;
using log4net;
using Renvolix.TELRILIX.Monitoring.Controls.Map;
using Renvolix.TELRILIX.Monitoring.Properties;
using Renvolix.Locator.TrackMan;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using System;
using Renvolix.TELRILIX.Monitoring.Controls.Print;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Layout;
using Renvolix.TELRILIX.Monitoring.Controls.Category;
using DevExpress.XtraGrid.Views.Grid;
using Renvolix.TELRILIX.Monitoring.Controls.History;
using DevExpress.Utils;

namespace Renvolix.TELRILIX.Monitoring.Controls.Object
{
    using Group = Renvolix.Monitoring.Core.b2b.Group;
    using Route = Renvolix.Monitoring.Core.b2b.Route;
    public partial class ObjectEdit : ViewControl
    {
        #region Members        

        /// <summary>
        /// The object last passed to DataBind. ValidateData compares cached objects to it by
        /// reference, so it must be the cached instance for the duplicate checks to skip itself.
        /// </summary>
        private GeoObject currentItem;
        /// <summary>
        /// The marker being edited on MainMap. It is either found among the map's existing objects
        /// or created in DataBind, and Save reads position and zone from it rather than from
        /// currentItem.
        /// </summary>
        private MapMarker markerObject;
        /// <summary>
        /// Permission for the ObjectMonitoring entity type. It gates the monitoring fields and the
        /// Work tab in DataBind, Save and chkMonitored_CheckedChanged.
        /// </summary>
        private UserPermission permission;
        
        #endregion

        #region Constructor

        public ObjectEdit()
        {
            // Set before InitializeComponent so the base control already knows which entity type
            // its permission checks refer to.
            entityTypeForPermission = EntityType.GeoObject;
            InitializeComponent();
            // Both the category grids' status column and the status combo use the same item list
            // from Utils.GetEntityStatus(true).
            repositoryItemImageComboBox1.Items.AddRange(Utils.GetEntityStatus(true));
            ((DevExpress.XtraBars.BarItem)MainMap.btnObjectCenter).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // Map clicks and drags with the current tool are routed to
            // MainMap_ToolPositionChanged, which moves the marker only while the Select tool is
            // active.
            MainMap.MainMap.ToolPositionChanged += MainMap_ToolPositionChanged;
            cmbStatus.Properties.Items.AddRange(Utils.GetEntityStatus(true)); 
            bsEnumeration.DataSource = Singleton<Cache>.Instance.GetEnumeration(EntityType.Object);
            // The enumeration binding is reloaded whenever the cached enumeration list changes, so
            // the Type lookup stays current while the form is open.
            Singleton<Cache>.Instance.GetEnumerations().ListChanged += new ListChangedEventHandler(EnumerationListChanged);
            // Cache, permission and icon setup run only at runtime, so the designer can open the
            // control without a live cache or user.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                bsTransport.DataSource = Singleton<Cache>.Instance.GetTransports(true);
                bsCategories.DataSource = Singleton<Cache>.Instance.GetObjectCategories();
                SetNullableControl(cmbCategory, false);
                // The browse button opens the chosen category in its own editor. It looks the Guid
                // in EditValue up among the object categories.
                SetBrowsableControl(cmbCategory, delegate (BaseEdit control) {
                    Entity item = Singleton<Cache>.Instance.GetObjectCategories().GetByKey((Guid)control.EditValue);
                    new DialogForm(new ObjectCategoryEdit(), item).Show(Cache.AppInstance); }); 

                SetNullableControl(cmbServiceCategory, false);
                // Service categories are looked up in the same object-category list as
                // cmbCategory, because both grids bind to bsCategories.
                SetBrowsableControl(cmbServiceCategory, delegate (BaseEdit control) {
                    Entity item = Singleton<Cache>.Instance.GetObjectCategories().GetByKey((Guid)control.EditValue);
                    new DialogForm(new ObjectCategoryEdit(), item).Show(Cache.AppInstance);
                });

                FillGroupControl(cmbGroup);
                permission = Utils.GetUserPermission(Program.CurrentUser, EntityType.ObjectMonitoring);
                cmbIcon.Properties.SmallImages = Utils.GetObjectImages(); 
                // Without a group the icon list holds the first 18 images, indices 0 to 17.
                // cmbGroup_EditValueChanged replaces the list when a group is chosen.
                for (int imageIndex = 0; imageIndex < 18; imageIndex++)
                    cmbIcon.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(imageIndex));
                SetPhoneControl(txtContactPhone);                 
                SetPhoneControl(txtPhoneMed);
                SetPhoneControl(txtPhoneMvd);
                SetEnumerationControl(cmdEnumeration);
                SetNullableControl(cmbTransport, false);
                // Without edit permission these monitoring editors stay disabled.
                // chkMonitored_CheckedChanged also does nothing then, so they cannot be enabled
                // later.
                chkMonitored.Enabled = permission.CanEdit;
                cmbCategory.Enabled = permission.CanEdit;
                cmbServiceCategory.Enabled = permission.CanEdit;
                txtObjectNumber.Enabled = permission.CanEdit;
                // The Routes tab depends on a separate RoutePoint read permission, not on the
                // object permission.
                tabRoute.PageVisible = Utils.GetUserPermission(Program.CurrentUser, EntityType.RoutePoint).CanRead;                
            }
            tabWork.PageVisible = permission.CanRead;
            tabWork.TabControl.SelectedTabPage = tabWork;
            // For 120, 144 and 192 DPI the control is enlarged to 1000x1100; every other setting
            // gets the designer size of 650x720.
            switch (Settings.Default.SelectDPI)
            {
                case 120:
                case 144:
                case 192:
                    Size = new System.Drawing.Size(1000, 1100);
                    break;
                default:
                    Size = new System.Drawing.Size(650, 720);
                    break;
            }
        }

        #endregion

        #region Overrides

        public override Control FocusControl
        {
            get { return txtCode; }
        }

        private void EnumerationListChanged(object sender, ListChangedEventArgs e)
        {
            // Replaces the data source rather than refreshing it, because
            // GetEnumeration(EntityType.Object) builds the filtered list anew.
            bsEnumeration.DataSource = Singleton<Cache>.Instance.GetEnumeration(EntityType.Object); 
        }

        public override bool EditMode
        {
            get { return base.EditMode; }
            set
            {
                base.EditMode = value;
                // In edit mode the Select tool, which moves the marker, is shown. The Zone tool is
                // shown only when zone control is also chosen.
                MainMap.MainMap.SetVisibilityTool("Select", value);
                MainMap.MainMap.SetVisibilityTool("Zone", value && chkControlZone.Checked);
                chkControlRadius.Enabled = value;
                chkControlZone.Enabled = value;
                objectRoutePointList1.EditMode = value;  
                objectDocumentList1.EditMode = value;  
                objectScheduleList1.EditMode = value; 
                    
                // The radius spin can be typed into only in edit mode and while radius control is
                // selected.
                txtRadius.Enabled = value && chkControlRadius.Checked;
                // A tool that edits the object is switched back to Pan before the Add tool's
                // visibility flips, so no hidden editing tool stays active after the mode changes.
                if ((MainMap.MainMap.CurrentTool == "Zone") || (MainMap.MainMap.CurrentTool == "Select") || (MainMap.MainMap.CurrentTool == "Add")) 
                    MainMap.MainMap.CurrentTool = "Pan";
                MainMap.MainMap.SetVisibilityTool("Add", !value);
            }
        }

        public override void DataBind(Entity item)
        {
            // A non-GeoObject entity leaves currentItem null, and then nothing below runs.
            currentItem = item as GeoObject;
            markerObject = null;
            if (currentItem != null)
            {
                Title = currentItem.Id == Guid.Empty ? "Создать новый объект" : "Объект " + currentItem.Name;
                // The Work tab appears only for monitored objects the user may read. A new object
                // (empty Id) or a hidden Work tab sends the user back to the Main tab.
                tabWork.PageVisible = permission.CanRead && currentItem.Monitored;
                if ((currentItem.Id == Guid.Empty) || !tabWork.PageVisible) tabWork.TabControl.SelectedTabPage = tabMain;
                objectActivity1.SetCommand(CommandEventArgs.DataBind(currentItem));
                WaitDialogForm wait = new WaitDialogForm("Идет загрузка данных...", Texts.Text_Waiting);
                try
                {
                    // Points, documents and schedules are loaded from the cache only when still
                    // null, so an object bound again keeps the lists it already holds.
                    if (currentItem.Points == null)
                        currentItem.Points = Singleton<Cache>.Instance.GetRoutePointsByObjectId(currentItem.Id);
                    if (currentItem.Documents == null)
                        currentItem.Documents = Singleton<Cache>.Instance.GetDocuments(currentItem.Id);
                    if (currentItem.Schedules == null)
                        currentItem.Schedules = Singleton<Cache>.Instance.GetObjectSchedules(currentItem.Id);
                    historyView1.DataBind(currentItem);
                    objectRoutePointList1.DataBind(currentItem);
                    objectDocumentList1.DataBind(currentItem);
                    objectScheduleList1.DataBind(currentItem);
                }
                finally
                {
                    // The wait dialog closes even when loading or binding a sub-list throws.
                    wait.Close();
                }
                txtCode.Text = currentItem.Code;
                txtName.EditValue = currentItem.Name;
                txtAddress.Text = currentItem.Address;
                cmbGroup.EditValue = currentItem.GroupId;
                // Without a group only icons 0 to 17 exist in cmbIcon, so the stored icon is
                // folded into that range. Icon 40 with no group shows as 40 % 18 = 4.
                cmbIcon.EditValue = currentItem.GroupId == null ? (currentItem.Icon % 18) : currentItem.Icon;
                cmbStatus.EditValue = currentItem.Status;
                txtRadius.EditValue = currentItem.Radius;
                txtContactName.EditValue = currentItem.ContactName;
                txtContactCall.EditValue = currentItem.ContactCall;
                // Line breaks are first reduced to "\n" and then all expanded to "\r\n", so mixed
                // endings come out uniform. "a\nb\r\nc" becomes "a\r\nb\r\nc".
                txtComment.EditValue = currentItem.Comment != null ? currentItem.Comment.Replace("\r\n", "\n").Replace("\n", "\r\n") : string.Empty;
                cmdEnumeration.EditValue = currentItem.EnumerationId;
                if (permission.CanRead)
                {
                    chkMonitored.Checked = currentItem.Monitored;
                    cmbCategory.EditValue = currentItem.CategoryId;
                    cmbServiceCategory.EditValue = currentItem.ServiceCategoryId;
                    cmbTransport.EditValue = currentItem.TransportId;
                    txtObjectNumber.EditValue = currentItem.ObjectNumber;
                }
                // Called directly so the monitoring editors and the Work tab match the bound
                // Monitored flag even when the check state did not change and no event fired.
                chkMonitored_CheckedChanged(null, null);
                chkShowEventInWindow.Checked = currentItem.ShowEventInWindow;
                // Radius and zone are radio buttons in one group. A stored zone with at least one
                // vertex selects zone control, and anything else selects radius control.
                if (currentItem.GeoZone != null && currentItem.GeoZone.Length > 0)
                    chkControlZone.Checked = true;
                else
                    chkControlRadius.Checked = true;
                // Phones are stored as one '|'-separated string in the order contact, police,
                // medical, matching the format Save writes. "111|222" leaves the medical phone
                // empty.
                string[] phones = currentItem.ContactPhone != null ? currentItem.ContactPhone.Split('|') : new string[] { };
                txtContactPhone.EditValue = phones.Length > 0 ? phones[0] : "";
                txtPhoneMvd.EditValue = phones.Length > 1 ? phones[1] : "";
                txtPhoneMed.EditValue = phones.Length > 2 ? phones[2] : "";
                // The marker is looked up among objects already on the map. Its position is used
                // for centering only when it is not already selected; otherwise the stored
                // coordinates are used if both are non-zero.
                markerObject = MainMap.Objects.GetById(item.Id);
                if (markerObject != null && !markerObject.IsSelected)
                    MainMap.MainMap.CurrentPosition = markerObject.Position; 
                else if ((currentItem.X != 0) && (currentItem.Y != 0))
                    MainMap.MainMap.CurrentPosition = new PointLatLng(currentItem.Y, currentItem.X);
                MainMap.Objects.ClearSelection();
                if (markerObject == null)
                {
                    // A marker is built only when the map has none for this Id, for example for a
                    // new object. The image comes from the 96-DPI collection at the stored icon
                    // index.
                    markerObject = Utils.CreateMarkerObject(currentItem, MainMap, Utils.GetObjectImagesDPI(96).Images[currentItem.Icon], false);
                }
                // An existing object whose marker is already on the map is edited in place.
                // Otherwise the marker becomes the map's current marker so it is drawn and edited
                // separately.
                MainMap.MainMap.CurrentMarker = item.Id != Guid.Empty && MainMap.Objects.Markers.Contains(markerObject) ? null : markerObject;
                markerObject.IsSelected = true;
                // The marker's zone vertices become the map's editable zone, so zone edits change
                // markerObject.Zone directly.
                MainMap.MainMap.SetEditZone(markerObject.Zone);
                MainMap.MainMap.Invalidate(false);
                // Refreshes the Routes tab header with the newly bound code and name.
                xtraTabControl1_SelectedPageChanged(null, null);
            }
        }

        public override void Cancel()
        {
            if (currentItem != null)
            {
                // Map edits moved and restyled the marker directly, so cancelling copies back the
                // stored coordinates (Y as latitude, X as longitude), radius, icon and zone.
                markerObject.Position = new PointLatLng(currentItem.Y, currentItem.X);
                markerObject.Radius = currentItem.Radius;
                markerObject.Image = Utils.GetObjectImagesDPI(96).Images[((GeoObject)currentItem).Icon];
                markerObject.Zone = Utils.ConvertFromGeoZone(currentItem.GeoZone);
                markerObject.UpdateLocalPosition(MainMap.MainMap); 
            }
        }

        public override void Delete()
        {
            // Deletion goes through the cache only after the user confirms a question that shows
            // the object code.
            if (CurrentItem != null)
                if (DeleteQuestion(Texts.DeleteQuestionObject, new string[] { txtCode.Text }))
                {
                    Singleton<Cache>.Instance.DeleteObject(CurrentItem.Id); 
                }
        }

        public override bool Save(Entity item)
        {
            // Choosing the Deleted status asks the same confirmation as Delete. If the user
            // declines, Save returns false before any field is written.
            if (Convert.ToInt32(cmbStatus.EditValue) == (int)EntityStatus.Deleted)
                if (!DeleteQuestion(Texts.DeleteQuestionObject, new string[] { txtCode.Text }))
                    return false;
            GeoObject geoObject = item as GeoObject;
            geoObject.Code = txtCode.Text;
            geoObject.Name = txtName.Text;
            geoObject.Address = txtAddress.Text;            
            geoObject.GroupId = (Guid?)cmbGroup.EditValue;
            geoObject.Radius = Convert.ToInt32(txtRadius.EditValue);
            geoObject.ContactName = txtContactName.Text;
            geoObject.ContactCall = txtContactCall.Text;
            // Joined in the same contact|police|medical order that DataBind splits. Empty phones
            // keep their slot, so "111||" still keeps the police phone second.
            geoObject.ContactPhone = string.Format("{0}|{1}|{2}", txtContactPhone.Text, txtPhoneMvd.Text, txtPhoneMed.Text);
            // Coordinates come from the marker, which the Select tool may have moved, not from the
            // bound object.
            geoObject.X = markerObject.Position.Lng;
            geoObject.Y = markerObject.Position.Lat;
            geoObject.Icon = Convert.ToInt32(cmbIcon.EditValue);
            geoObject.Radius = Convert.ToInt32(txtRadius.EditValue);
            geoObject.Comment = txtComment.Text;
            geoObject.Status = (EntityStatus)cmbStatus.EditValue;
            geoObject.EnumerationId = (Guid?)cmdEnumeration.EditValue;
            // Without monitoring read permission the monitoring fields are left as they were on
            // the object.
            if (permission.CanRead)
            {
                geoObject.Monitored = chkMonitored.Checked;
                // An unmonitored object has its category, service category, transport and object
                // number cleared, whatever the disabled editors still show.
                if (!chkMonitored.Checked)
                {
                    geoObject.CategoryId = null;
                    geoObject.ServiceCategoryId = null;
                    geoObject.TransportId = null;
                    geoObject.ObjectNumber = "";
                }
                else
                {
                    geoObject.CategoryId = (Guid?)cmbCategory.EditValue;
                    geoObject.ServiceCategoryId = (Guid?)cmbServiceCategory.EditValue;
                    geoObject.TransportId = (Guid?)cmbTransport.EditValue;
                    geoObject.ObjectNumber = txtObjectNumber.Text;
                }
            }
            geoObject.ShowEventInWindow = chkShowEventInWindow.Checked;
            // The marker's zone vertices are copied into GeoZone points. After a switch to radius
            // control the list is empty, so an empty zone is saved.
            List<GeoZone> zone = new List<GeoZone>();
            foreach (MapObject mapObject in markerObject.Zone)
                zone.Add(new GeoZone() { X = mapObject.Position.Lng, Y = mapObject.Position.Lat });
            geoObject.GeoZone = zone.ToArray();
            // The document and schedule lists are read back from the sub-editors' data sources,
            // which they must hold as List instances for these casts.
            List<Document> documents = ((List<Document>)objectDocumentList1.DataSource);
            geoObject.Documents = documents.ToArray();
            List<ObjectSchedule> schedule = ((List<ObjectSchedule>)objectScheduleList1.DataSource);
            geoObject.Schedules = schedule.ToArray();
            // The cache returns the stored Id, which a new object gets here. It must be assigned
            // before SavePoints so route points receive the real ObjectId.
            geoObject.Id = Singleton<Cache>.Instance.SaveObject(geoObject);
            SavePoints(geoObject);
            return true;
        }

        private bool SavePoints(Entity item)
        {
            GeoObject o = item as GeoObject;
            // Takes the route point list's current points, and each one is re-parented to this
            // object's Id.
            o.Points = objectRoutePointList1.Points.ToArray();
            foreach (RoutePoint point in o.Points)
                point.ObjectId = o.Id;
            // Each touched route is loaded at most once and kept here, so several changes to the
            // same route build up in one object and end in one SaveRoute call.
            Dictionary<Guid, Route> routes = new Dictionary<Guid, Route>();
            foreach (RoutePoint point in objectRoutePointList1.ChangedPoints)
            {
                // A changed point replaces the point with the same Id in its route. A route the
                // cache cannot find is skipped.
                Route route = GetRoute(routes, point.RouteId);
                if (route != null)
                    for (int i = 0; i < route.Points.Length; i++)
                    {
                        if (route.Points[i].Id == point.Id)
                        {
                            route.Points[i] = point;
                            break;
                        }
                    }
            }
            // Removes deleted points from their route and renumbers the later points.
            foreach (RoutePoint point in objectRoutePointList1.DeletedPoints)
            {
                Route route = GetRoute(routes, point.RouteId);
                if (route != null)
                {
                    List<RoutePoint> points = new List<RoutePoint>(route.Points);
                    foreach (RoutePoint item1 in points)
                        if (item1.Id == point.Id)
                        {
                            points.Remove(item1);
                            // Later points move down by one, as in the route editor: 0, 1, 2, 3
                            // with 1 deleted become 0, 1, 2.
                            foreach (RoutePoint p in points)
                                if (p.Order > item1.Order)
                                    p.Order--;
                            break;
                        }
                    route.Points = points.ToArray();
                }
            }
            foreach (RoutePoint point in objectRoutePointList1.InsertedPoints)
            {
                // Only points without an Id are appended to their route. Inserted points that
                // already have an Id are left to the replacement step above.
                if (point.Id == Guid.Empty)
                {
                    Route route = GetRoute(routes, point.RouteId);
                    if (route != null)
                    {
                        // A new point goes to the end: it gets an Order above every existing one,
                        // so on a route holding orders 0 to 3 it gets Order 4.
                        point.Order = route.Points.Length;
                        // The order is raised past any existing order that is equal or higher,
                        // covering gaps. For orders 0, 1 and 5 the start value is 3, and 5 raises
                        // it to 6.
                        foreach (RoutePoint existing in route.Points)
                            if (existing.Order >= point.Order)
                                point.Order = existing.Order + 1;
                        List<RoutePoint> points = new List<RoutePoint>(route.Points);
                        points.Add(point);
                        route.Points = points.ToArray();
                    }
                }
            }
            // Each touched route has its zone copied, sorted with ZoneComparer and then stored
            // through the cache. A null zone is saved as an empty array.
            foreach (Route route in routes.Values)
            {
                List<GeoZone> zone = new List<GeoZone>();
                if (route.GeoZone != null)
                    zone.AddRange(route.GeoZone);
                zone.Sort(new ZoneComparer());
                route.GeoZone = zone.ToArray();
                Singleton<Cache>.Instance.SaveRoute(route);
            }
            // Route saving comes first, then the base Save with the object.
            return base.Save(item);
        }

        /// <summary>
        /// Returns the route from the per-save dictionary, or loads it from the cache with its
        /// points and remembers it. A route that is not found returns null and is not stored, so it
        /// is looked up again next time.
        /// </summary>
        private Route GetRoute(Dictionary<Guid, Route> routes, Guid routeId)
        {
            Route route;
            if (routes.ContainsKey(routeId))
                route = routes[routeId];
            else
            {
                route = Singleton<Cache>.Instance.GetRoutesBase().GetByKey(routeId);
                if (route != null)
                {
                    route.Points = Singleton<Cache>.Instance.GetRoutePointsByRouteId(routeId);
                    routes.Add(route.Id, route);
                }
            }
            return route;
        }

        public override bool ValidateData()
        {
            bool success = true;
            // Matches only a non-empty string with no line break inside it.
            Regex regex = new Regex("^.{1,}$");
            // The code check always runs. The other checks run only when it passed and the status
            // is Active, so inactive or deleted objects need only a code.
            if (cmbIcon.EditValue == null || txtCode.EditValue == null || txtCode.Text.Trim() == string.Empty)
            {
                ValidateError(txtCode, "Код обязательное поле и не может быть пустым.");
                success = false;
            }
            else if (!regex.IsMatch(txtCode.EditValue.ToString()))
            {
                ValidateError(txtCode, "Код введен в неверном формате, должно содержать хотя бы 1 символ.");
                success = false;
            }
            if (success)
            if ((EntityStatus)cmbStatus.EditValue == EntityStatus.Active)
            {
                // The else-if chain stops at the first failing field, so at most one of these
                // errors is reported per call.
                if (txtName.EditValue == null || txtName.EditValue.ToString().Trim() == string.Empty)
                {
                    ValidateError(txtName, "Наименование обязательное поле и не может быть пустым.");
                    success = false;
                }

                else if (!regex.IsMatch(txtName.EditValue.ToString()))
                {
                    ValidateError(txtName, "Наименование введено в неверном формате, должно содержать хотя бы 1 символ.");
                    success = false;
                }                
                else if (txtAddress.EditValue == null || txtAddress.Text.Trim() == string.Empty)
                {
                    ValidateError(txtAddress, "Адрес обязательное поле и не может быть пустым.");
                    success = false;
                }
                else if (chkMonitored.Checked && (txtObjectNumber.EditValue == null || txtObjectNumber.Text.Trim() == string.Empty))
                {
                    ValidateError(txtObjectNumber, "Номер объекта обязательное поле и не может быть пустым.");
                    success = false;
                }
                else if (txtContactPhone.EditValue != null && txtContactPhone.Text.Trim() != string.Empty && !ValidatePhone(txtContactPhone))
                {
                    ValidateError(txtContactPhone, "Телефонный номер указан в неверном формате, допускаются только цифры, пробелы, символы '-' и '()'. (Примеры: 8 (905) 111 22 33; 7 903 111-2233)");
                    success = false;
                }
                else if (txtPhoneMvd.EditValue != null && txtPhoneMvd.Text.Trim() != string.Empty && !ValidatePhone(txtPhoneMvd))
                {
                    ValidateError(txtPhoneMvd, "Телефон МВД указан в неверном формате, допускаются только цифры, пробелы, символы '-' и '()'. (Примеры: 8 (905) 111 22 33; 7 903 111-2233)");
                    success = false;
                }
                else if (txtPhoneMed.EditValue != null && txtPhoneMed.Text.Trim() != string.Empty && !ValidatePhone(txtPhoneMed))
                {
                    ValidateError(txtPhoneMed, "Телефон Мед указан в неверном формате, допускаются только цифры, пробелы, символы '-' и '()'. (Примеры: 8 (905) 111 22 33; 7 903 111-2233)");
                    success = false;
                }
                else if (txtRadius.EditValue == null || txtRadius.Text.Trim() == string.Empty)
                {
                    ValidateError(txtRadius, "Радиус обязательное поле.");
                    success = false;
                }                
                else
                {
                    // A longitude of exactly 0 counts as not placed on the map.
                    if (markerObject == null || markerObject.Position == null || markerObject.Position.Lng == 0)
                    {
                        ValidateError(MainMap, "Обьект должен быть привязан к карте.");
                        success = false;
                    }
                    else if (chkControlZone.Checked && (markerObject.Zone == null || markerObject.Zone.Count < 3))
                    {
                        ValidateError(MainMap, "Сохранение невозможно. Укажите для объекта зону контроля.");
                        success = false;
                    }
                    else
                    {
                        // Uniqueness is checked against every cached object except the one being
                        // edited. The first clash returns false at once, and the route point check
                        // is skipped.
                        foreach (GeoObject item in Singleton<Cache>.Instance.GetObjects())
                        {                      
                            if (chkMonitored.Checked && (!ReferenceEquals(item,currentItem)) && item.ObjectNumber == txtObjectNumber.Text.Trim())
                            {
                                ValidateError(txtObjectNumber, $"Сохранение невозможно. Объект с номером \"{txtObjectNumber.Text}\" уже существует");
                                return false;
                            }
                            if ((!ReferenceEquals(item, currentItem)) && item.Code == txtCode.Text)
                            {                                                          
                                ValidateError(txtCode, $"Сохранение невозможно. Объект с кодом \"{txtCode.Text}\" уже существует");                                
                                return false;
                            }
                        }
                        // The result of the route point list's own validation becomes the overall
                        // result.
                        success = objectRoutePointList1.ValidateObjects();
                    }
                }
            }
            return success;
        }

        #endregion

        #region ListenersBatman

        private void cmbGroup_EditValueChanged(object sender, EventArgs e)
        {
            // The selected position in the list is kept across the rebuild, so the same shape is
            // chosen in the new colour set. No selection (-1) falls back to position 0.
            int index = cmbIcon.SelectedIndex;
            if (index == -1)
                index = 0;
            if (cmbGroup.EditValue != null)
            {
                Group group = Singleton<Cache>.Instance.GetGroups().GetByKey((Guid)cmbGroup.EditValue);
                cmbIcon.Properties.Items.Clear();
                // Each group colour, taken modulo 8, selects a block of 18 icons after the first
                // 18. Colour 10 gives 10 % 8 = 2, so indices 54 to 71.
                for (int imageIndex = group.Color % 8 * 18 + 18; imageIndex < group.Color % 8 * 18 + 36; imageIndex++)
                    cmbIcon.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(imageIndex));
                cmbIcon.SelectedIndex = index;
            }
            else
            {
                cmbIcon.Properties.Items.Clear();
                for (int imageIndex = 0; imageIndex < 18; imageIndex++)
                    cmbIcon.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(imageIndex));
                cmbIcon.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Radius and zone share a radio group, so this handler also runs when zone control is
        /// chosen and radius becomes unchecked. It does nothing before a marker is bound.
        /// </summary>
        private void chkControlRadius_CheckedChanged(object sender, EventArgs e)
        {
            if (markerObject != null)
            {
                txtRadius.Enabled = chkControlRadius.Checked;
                // The Zone tool is shown only in edit mode with zone control chosen.
                MainMap.MainMap.SetVisibilityTool("Zone", EditMode && chkControlZone.Checked);
                if (chkControlRadius.Checked)
                {
                    if (MainMap.MainMap.CurrentTool == "Zone")
                        MainMap.MainMap.CurrentTool = "Select";                    
                    // Choosing radius control drops any drawn zone, and the active Zone tool falls
                    // back to Select.
                    markerObject.Zone = new List<MapObject>();
                    MainMap.MainMap.SetEditZone(markerObject.Zone);
                }
                MainMap.MainMap.Invalidate(false);
            }
        }

        private void MainMap_ToolPositionChanged(PointLatLng point)
        {
            // Only the Select tool moves the marker. Other tools return without repainting.
            switch (MainMap.MainMap.CurrentTool)
            {
                case "Select":
                    if (markerObject != null)
                    {
                        PointLatLng oldPoint = markerObject.Position;
                        markerObject.Position = point;
                        // The zone moves with the marker by the same offset. A move from latitude
                        // 55.0 and longitude 37.0 to 55.1 and 37.2 shifts every vertex by 0.1 in
                        // latitude and 0.2 in longitude.
                        double deltaX = point.Lng - oldPoint.Lng;
                        double deltaY = point.Lat - oldPoint.Lat;
                        // Если была зона контроля, должна сдвигаться вместе с маркером
                        if (markerObject.Zone != null && markerObject.Zone.Count > 0)
                        {
                            foreach (MapObject marker in markerObject.Zone)
                            {
                                marker.Position.Lng += deltaX;
                                marker.Position.Lat += deltaY;
                            }
                        }
                        markerObject.UpdateLocalPosition(MainMap.MainMap);
                    }
                    break;
                default:
                    return;
            }
            MainMap.MainMap.Invalidate(false);
        }

        private void cmbIcon_EditValueChanged(object sender, EventArgs e)
        {
            if (markerObject != null && cmbIcon.EditValue != null)
            {
                // The map icon follows the combo at once, using the 96-DPI image at the chosen
                // index.
                markerObject.Image = Utils.GetObjectImagesDPI(96).Images[Convert.ToInt32(cmbIcon.EditValue)];
                MainMap.MainMap.Invalidate(false);
            }
        }

        private void txtRadius_EditValueChanged(object sender, EventArgs e)
        {
            if (markerObject != null)
            {
                // The radius circle on the map follows the spin editor at once. Save also stores
                // this value.
                markerObject.Radius = Convert.ToInt32(txtRadius.EditValue);
                MainMap.MainMap.Invalidate(false);
            }
        }

        private void cmbStatus_EditValueChanged(object sender, EventArgs e)
        {
            // Passes the chosen status on to the route point list.
            objectRoutePointList1.currentObjectStatus = (EntityStatus)cmbStatus.EditValue;
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Defaults for a new object: active status, icon 3, alarm window on, radius 20, and
        /// monitoring as the caller asks.
        /// </summary>
        public static GeoObject New(bool monitored = false)
        {
            GeoObject o = new GeoObject();
            o.Status = EntityStatus.Active;
            o.Icon = 3;
            o.ShowEventInWindow = true;
            o.Radius = 20;
            o.Monitored = monitored;
            return o;
        }

        #endregion

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The Routes tab header shows the current code and name. DataBind also calls this
            // handler with null arguments.
            lblObject.Text = $"Объект: {txtCode.Text}, {txtName.Text}";
        }

        public override void Print()
        {
            PrintObjectControl unit = new PrintObjectControl();
            // On the Work tab the print uses the activity view's map; any other tab uses the main
            // map.
            if (tab.SelectedTabPage == tabWork) unit.MapView = objectActivity1.mapView1.MainMap;
                else
                unit.MapView = MainMap.MainMap;   
            unit.IsRadiusSelected = chkControlRadius.Checked; 
            new DialogForm(unit, currentItem).ShowDialog(MainForm.SingleInstance);
        }

        private void chkMonitored_CheckedChanged(object sender, EventArgs e)
        {
            // Without edit permission the monitoring editors stay as the constructor left them.
            // With it, they and the Work tab follow the Monitored check box.
            if (permission.CanEdit)
            {
                cmbCategory.Enabled = chkMonitored.Checked;
                cmbServiceCategory.Enabled = chkMonitored.Checked;
                cmbTransport.Enabled = chkMonitored.Checked;
                txtObjectNumber.Enabled = chkMonitored.Checked;
                tabWork.PageVisible = chkMonitored.Checked;
            }
        }
    }
}
