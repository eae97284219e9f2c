/*
 * Wraps the server calls for the program's entities around the shared list cache. Reads go through
 * GetList, which keeps one list per key and refreshes it in the background, or through
 * GetFiltered, which builds a view per parameter set. Saves and deletes call the server first,
 * then Saved or Deleted put the result into every loaded list of that type; the string given to
 * Saved is a key prefix naming the lists a new item joins. When the server itself changes data, as
 * in transport creation, restore from trash and messages, Reload re-reads the affected lists at
 * once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.Monitoring.Core
{
    /// <summary>Списки сущностей, их сохранение и удаление.</summary>
    public partial class Cache
    {
        /// <summary>
        /// Transport schemes, read once on first request and kept until Clear resets them on login,
        /// logout or account change; a null server answer is stored as an empty array, so the
        /// server is not asked again within the session.
        /// </summary>
        private Scheme[] schemes;
        /// <summary>
        /// True only while GetUsers runs and read back through GetUsersLoadState.
        /// </summary>
        private bool usersLoading;

        #region Транспорт и бортовые комплекты
        /// <summary>
        /// The flag becomes part of the key, giving separate lists "TransportsTrue" and
        /// "TransportsFalse"; both start with "Transports", so SaveTransport adds a new transport
        /// to whichever is loaded and Reload("Transports") re-reads both.
        /// </summary>
        public Transports GetTransports(bool activeOnly)
        {
            return GetList<Transport, Transports>("Transports" + activeOnly, () => api.GetTransports(activeOnly));
        }

        /// <summary>
        /// An all-accounts list, refreshed in the background only after StartToAllAccounts; its key
        /// starts with "All", so a newly saved transport is not added to it, only updated if
        /// already there.
        /// </summary>
        public CoreBindingList<Transport> GetAllTransports(bool hideBlocked = false)
        {
            return GetList("AllTransports" + hideBlocked, () => api.GetAllTransports(hideBlocked), true);
        }

        /// <summary>
        /// Not cached: every call asks the server.
        /// </summary>
        public ICollection GetTransportsWithUserPermissionList()
        {
            return api.GetTransportsWithUserPermission();
        }

        /// <summary>
        /// The server creates the records, so instead of Saved the transport and kit lists are
        /// re-read at once; "Transports" is not a prefix of "TransportDevices", hence both prefixes
        /// are given.
        /// </summary>
        public Transport CreateTransportByNumberIMEI(string number, string imei)
        {
            Transport transport = api.CreateTransportByNumberIMEI(number, imei);
            Reload("Transports", "TransportDevices");
            return transport;
        }

        /// <summary>
        /// Saves on the server, then repoints kit views opened for the still unsaved transport, and
        /// only then puts the transport into the loaded lists.
        /// </summary>
        public Guid SaveTransport(Transport item)
        {
            Guid id = api.SaveTransport(item);
            // A new transport's kit list becomes the saved transport's: the kits its editor links after it stay in it.
            if (item.Id == Guid.Empty)
                foreach (FilterBindingList<TransportDevice> l in AliveViews().OfType<FilterBindingList<TransportDevice>>().Where(l => Guid.Empty.Equals(l.FilterParams.Params[1])))
                    l.FilterParams = new FilterParams("transport", id);
            // Must stay after the Guid.Empty check above: Saved writes the returned id into
            // item.Id, after which a new transport could no longer be told from an edited one.
            return Saved("Transports", item, id);
        }

        /// <summary>
        /// The server delete comes first; if it throws, the loaded lists stay untouched, otherwise
        /// Deleted removes the id from every cached Transport list and view.
        /// </summary>
        public void DeleteTransport(Guid id)
        {
            api.DeleteTransport(id);
            Deleted<Transport>(id);
        }

        /// <summary>
        /// The account's shared kit list; GetTransportDevices(Guid) selects from it, so calling
        /// that also loads and caches this list.
        /// </summary>
        public CoreBindingList<TransportDevice> GetTransportDevices()
        {
            return GetList("TransportDevices", () => api.GetTransportDevices());
        }

        /// <summary>Бортовые комплекты одного транспорта: выборка из общего списка.</summary>
        public FilterBindingList<TransportDevice> GetTransportDevices(Guid transportId)
        {
            // Both the first load and each refresh select from the cached shared list, not from
            // the server; in a background pass stored lists are merged before views, so the view
            // sees that pass's data. Example: kit A with TransportId T and kit B with TransportId
            // null that is already in this view both stay after a refresh of the view for T; B
            // would not be added if it were not in the view yet.
            return GetFiltered(() => GetTransportDevices().Where(x => x.TransportId == transportId).ToArray(),
                (x, p) => x.TransportId == (Guid)p.Params[1],
                // A free kit added on the transport editor's tab stays listed there until the transport is saved.
                l => Merge(l, GetTransportDevices().Where(x => l.FilterComparer(x, l.FilterParams) || x.TransportId == null && l.GetByKey(x.Id) != null).ToArray()),
                "transport", transportId);
        }

        /// <summary>
        /// All-accounts list, refreshed only after StartToAllAccounts.
        /// </summary>
        public CoreBindingList<TransportDevice> GetAllTransportDevices()
        {
            return GetList("AllTransportDevices", () => api.GetAllTransportDevices(), true);
        }

        public Guid SaveTransportDevice(TransportDevice item)
        {
            // "TransportDevices" adds a new kit to the shared list; each kit view adds or keeps
            // the kit when its TransportId matches the view's transport and drops it when it does
            // not.
            return Saved("TransportDevices", item, api.SaveTransportDevice(item));
        }

        public void DeleteTransportDevice(Guid id)
        {
            api.DeleteTransportDevice(id);
            Deleted<TransportDevice>(id);
        }

        public IEnumerable<Scheme> GetTranposrtSchemes()
        {
            return schemes ?? (schemes = api.GetTransportSchemes() ?? new Scheme[0]);
        }

        /// <summary>
        /// Statistics, odometer and engine-hour calls here go straight through to the server and
        /// change no cached list.
        /// </summary>
        public TransportStatistics GetTransportStatistics(Guid transportId)
        {
            return api.GetTransportStatistics(transportId);
        }

        public long GetTransportOdometr(DateTime date, Guid transportId)
        {
            return api.GetTransportOdometr(date, transportId);
        }

        public void SaveTransportOdometr(TransportOdometr item, int lastTO, int oldLastTO)
        {
            api.SaveTransportOdometr(item, lastTO, oldLastTO);
        }

        public long GetTransportMotoHours(DateTime date, Guid transportId)
        {
            return api.GetTransportMotoHours(date, transportId);
        }

        public void SaveTransportMotoHours(TransportMotoHours item, long lastTO, long oldLastTO)
        {
            api.SaveTransportMotoHours(item, lastTO, oldLastTO);
        }

        public List<Subscriber> GetSubscribers(bool active)
        {
            Subscriber[] list = api.GetSubscribers(active);
            // A null answer stays null; otherwise the array is copied into a new list that the
            // cache does not keep or refresh.
            return list == null ? null : new List<Subscriber>(list);
        }
        #endregion

        #region Объекты
        public CoreBindingList<GeoObject> GetObjects()
        {
            return GetList("Objects", () => api.GetObjects());
        }

        public CoreBindingList<GeoObject> GetAllObjects()
        {
            // All-accounts list; saved new objects go only to lists under the "Objects" prefix,
            // this one just gets updates of objects it holds.
            return GetList("AllObjects", () => api.GetAllObjects(), true);
        }

        public ICollection GetObjectWithUserPermission()
        {
            return api.GetObjectWithUserPermission();
        }

        /// <summary>
        /// Points is cleared on the caller's object itself, and Saved then copies that object over
        /// the cached copy, so the cached object loses its points as well.
        /// </summary>
        public Guid SaveObject(GeoObject item)
        {
            // An object's points are saved in their routes: the object goes without them and reads them anew when opened.
            item.Points = null;
            return Saved("Objects", item, api.SaveObject(item));
        }

        public void DeleteObject(Guid id)
        {
            api.DeleteObject(id);
            Deleted<GeoObject>(id);
        }

        /// <summary>
        /// Documents and schedules are read from the server on every call and kept in no list.
        /// </summary>
        public Document[] GetDocuments(Guid objectId)
        {
            return api.GetDocuments(objectId);
        }

        public ObjectSchedule[] GetObjectSchedules(Guid objectId)
        {
            return api.GetObjectSchedules(objectId);
        }
        #endregion

        #region Справочники
        public CoreBindingList<Group> GetGroups()
        {
            return GetList("Groups", () => api.GetGroups());
        }

        public IEnumerable<Group> GetAllGroups()
        {
            // The cached all-accounts list typed as a plain sequence; it is still the live list
            // that the background refresh merges into after StartToAllAccounts.
            return GetList("AllGroups", () => api.GetAllGroups(), true);
        }

        public Guid SaveGroup(Group item)
        {
            return Saved("Groups", item, api.SaveGroup(item));
        }

        public void DeleteGroup(Guid id)
        {
            api.DeleteGroup(id);
            Deleted<Group>(id);
        }

        public CoreBindingList<Driver> GetDrivers()
        {
            return GetList("Drivers", () => api.GetDrivers());
        }

        public void DeleteDriver(Guid id)
        {
            api.DeleteDriver(id);
            Deleted<Driver>(id);
        }

        public Guid SaveDriver(Driver item)
        {
            return Saved("Drivers", item, api.SaveDriver(item));
        }

        public CoreBindingList<Account> GetAccounts()
        {
            return GetList("Accounts", () => api.GetAccounts());
        }

        public Account GetAccount(Guid id)
        {
            // Looks in the cached account list first, loading it on first use, and asks the server
            // only for an id not found there; a server result is not added to the list.
            return GetAccounts().GetByKey(id) ?? api.GetAccount(id);
        }

        public Guid SaveAccount(Account item)
        {
            return Saved("Accounts", item, api.SaveAccount(item));
        }

        public void DeleteAccount(Guid id)
        {
            api.DeleteAccount(id);
            Deleted<Account>(id);
        }

        public CoreBindingList<Workstation> GetWorkstations()
        {
            return GetList("Workstations", () => api.GetWorkstations());
        }

        public CoreBindingList<Workstation> GetWorkstationsAllAccounts()
        {
            // All-accounts list; its "All" key keeps SaveWorkstation from adding new workstations
            // to it.
            return GetList("AllWorkstations", () => api.GetWorkstationsAllAccounts(), true);
        }

        public Workstation GetWorkstation(string key)
        {
            // Asked from the server by key each time, not taken from the cached workstation list.
            return api.GetWorkstationByKey(key);
        }

        public Guid SaveWorkstation(Workstation item)
        {
            return Saved("Workstations", item, api.SaveWorkstation(item));
        }

        public void DeleteWorkstation(Guid id)
        {
            api.DeleteWorkstation(id);
            Deleted<Workstation>(id);
        }

        /// <summary>
        /// The flag is set before and cleared in finally, so it covers the whole first load
        /// including the server call inside GetList and is false again even if the load throws;
        /// once the list is cached the flag flips back almost at once.
        /// </summary>
        public CoreBindingList<User> GetUsers()
        {
            usersLoading = true;
            try
            {
                return GetList("Users", () => api.GetUsers());
            }
            finally
            {
                usersLoading = false;
            }
        }

        /// <summary>Пользователи прямо с сервера, мимо кэша (для фоновой предзагрузки).</summary>
        public CoreBindingList<User> GetUsersApi()
        {
            // Filled without ListChanged events and registered nowhere, so this list is not
            // refreshed in the background until SetUsers hands it to the cache.
            CoreBindingList<User> list = new CoreBindingList<User>();
            Fill(list, api.GetUsers());
            return list;
        }

        /// <summary>Идёт ли загрузка пользователей в кэш.</summary>
        public bool GetUsersLoadState()
        {
            return usersLoading;
        }

        public void SetUsers(CoreBindingList<User> users)
        {
            // Register keeps the first list stored under "Users": if GetUsers already put one
            // there, the given users are merged into it, which also removes users missing from the
            // given list; otherwise the given list becomes the cached one and is refreshed from
            // api.GetUsers from then on.
            CoreBindingList<User> list = (CoreBindingList<User>)Register("Users", users, () => api.GetUsers(), false);
            if (list != users)
                Merge(list, users.ToArray());
        }

        public Guid SaveUser(User item)
        {
            return Saved("Users", item, api.SaveUser(item));
        }

        public void DeleteUser(Guid id)
        {
            api.DeleteUser(id);
            Deleted<User>(id);
        }

        public CoreBindingList<Category> GetCategories()
        {
            return GetList("Categories", () => api.GetCategories());
        }

        public CoreBindingList<Category> GetObjectCategories()
        {
            return GetList("ObjectCategories", () => api.GetObjectCategories());
        }

        public CoreBindingList<Category> GetCategoriesAllAccounts()
        {
            return GetList("AllCategories", () => api.GetCategoriesAllAccounts(), true);
        }

        public Category GetCategory(Guid id)
        {
            // Searches the event categories, then the object categories; either list is loaded
            // from the server on first use, and null comes back when neither holds the id.
            return GetCategories().GetByKey(id) ?? GetObjectCategories().GetByKey(id);
        }

        public Guid SaveCategory(Category item)
        {
            // The server save comes first; then the whole list of the category's kind is re-read
            // just to find the saved one.
            Guid id = api.SaveCategory(item);
            // The server gives the category's new events their ids: the lists get the category as the server saved it.
            Category saved = (item.Type == CategoryType.Object ? api.GetObjectCategories() : api.GetCategories())?.FirstOrDefault(x => x.Id == id);
            // If the saved category is not found, item keeps the caller's values; otherwise Copy
            // overwrites them, so the caller's object also receives the server-side values.
            if (saved != null)
                Copy(item, saved);
            // An Object category goes to "ObjectCategories", any other kind to "Categories";
            // neither key is a prefix of the other or of "AllCategories", so a new category lands
            // only in its own list.
            return Saved(item.Type == CategoryType.Object ? "ObjectCategories" : "Categories", item, id);
        }

        public void DeleteCategory(Guid id)
        {
            api.DeleteCategory(id);
            Deleted<Category>(id);
        }

        public CoreBindingList<Sensor> GetSensors()
        {
            return GetList("Sensors", () => api.GetSensors());
        }

        public CoreBindingList<SensorTemplate> GetSensorTemplates()
        {
            return GetList("SensorTemplates", () => api.GetSensorTemplates());
        }

        public Guid SaveSensor(Sensor item)
        {
            return Saved("Sensors", item, api.SaveSensor(item));
        }

        public void DeleteSensor(Guid id)
        {
            api.DeleteSensor(id);
            Deleted<Sensor>(id);
        }

        public Guid SaveSensorTemplate(SensorTemplate item)
        {
            return Saved("SensorTemplates", item, api.SaveSensorTemplate(item));
        }

        public void DeleteSensorTemplate(Guid id)
        {
            api.DeleteSensorTemplate(id);
            Deleted<SensorTemplate>(id);
        }

        public FuelCalibration[] GetFuelCalibration(Guid sensorMapId)
        {
            return api.GetFuelCalibration(sensorMapId);
        }

        public CoreBindingList<Device> GetDevices()
        {
            return GetList("Devices", () => api.GetDevices());
        }

        public Guid SaveDevice(Device item)
        {
            return Saved("Devices", item, api.SaveDevice(item));
        }

        public void DeleteDevice(Guid id)
        {
            api.DeleteDevice(id);
            Deleted<Device>(id);
        }

        public CoreBindingList<GpsLabel> GetGpsLabels()
        {
            return GetList("GpsLabels", () => api.GetGpsLabels());
        }

        public Guid SaveGpsLabel(GpsLabel item)
        {
            return Saved("GpsLabels", item, api.SaveGpsLabel(item));
        }

        public void DeleteGpsLabel(Guid id)
        {
            api.DeleteGpsLabel(id);
            Deleted<GpsLabel>(id);
        }

        public CoreBindingList<Enumeration> GetEnumerations()
        {
            return GetList("Enumerations", () => api.GetEnumeration());
        }

        /// <summary>
        /// Filters the cached list on each call into a new array; a type with no enumerations gives
        /// an empty array.
        /// </summary>
        public Enumeration[] GetEnumeration(EntityType type)
        {
            return GetEnumerations().Where(x => x.EntityType == type).ToArray();
        }

        public Enumeration GetEnumeration(Guid id)
        {
            // Null when the id is not in the cached list; the server is not asked.
            return GetEnumerations().GetByKey(id);
        }

        public Guid SaveEnumeration(Enumeration item)
        {
            return Saved("Enumerations", item, api.SaveEnumeration(item));
        }

        public History[] GetHistory(Guid entityId)
        {
            return api.GetHistory(entityId);
        }

        /// <summary>Корзина: удалённые записи.</summary>
        public CoreBindingList<Trash> GetDeleted()
        {
            // Deletes made through this class do not add to this list; it changes only through the
            // background refresh or Reload.
            return GetList("Deleted", () => api.GetDeleted());
        }

        /// <summary>Восстанавливает запись из корзины; загруженные списки перечитываются, чтобы она в них вернулась.</summary>
        public void CancelDelete(Guid id)
        {
            api.CancelDelete(id);
            // The empty prefix matches every key, so every loaded list, all-accounts lists
            // included, is re-read on this thread before the method returns; filtered views are
            // not re-read here.
            Reload("");
        }
        #endregion

        #region Маршруты
        public CoreBindingList<Route> GetRoutesBase()
        {
            return GetList("RoutesBase", () => api.GetRoutesBase());
        }

        public CoreBindingList<Route> GetRoutesInMonitoring()
        {
            return GetList("RoutesInMonitoring", () => api.GetRoutesInMonitoring());
        }

        public CoreBindingList<Route> GetRoutesInMonitoringAllAccounts(bool hideBlocked)
        {
            // hideBlocked is part of the key, so each value keeps its own all-accounts list.
            return GetList("AllRoutesInMonitoring" + hideBlocked, () => api.GetRoutesInMonitoringAllAccounts(hideBlocked), true);
        }

        public CoreBindingList<Route> GetRoutesNotStarted()
        {
            return GetList("RoutesNotStarted", () => api.GetRoutesNotStarted());
        }

        public CoreBindingList<RouteFinished> GetRoutesFinished(DateTime from, DateTime to)
        {
            // No comparer and no refresh action: the view is never re-read in the background, and
            // saves only update or remove finished routes already in it; the parameters
            // ("finished", from, to) let the same period find the same view.
            return GetFiltered(() => api.GetRoutesFinished(from, to), null, null, "finished", from, to);
        }

        public Guid SaveRoute(Route item)
        {
            // A Base route is added to "RoutesBase", any other new route to "RoutesNotStarted";
            // the in-monitoring lists only get updates of routes they already hold.
            return Saved(item.Type == RouteType.Base ? "RoutesBase" : "RoutesNotStarted", item, api.SaveRoute(item));
        }

        public void DeleteRoute(Guid id)
        {
            api.DeleteRoute(id);
            Deleted<Route>(id);
        }

        public void FinishRoute(Route route)
        {
            // Finishing removes the route from every loaded Route list and view, exactly as a
            // delete does.
            api.FinishRoute(route.Id);
            Deleted<Route>(route.Id);
        }

        public RoutePoint[] GetRoutePointsByRouteId(Guid routeId)
        {
            return api.GetRoutePointsByRouteId(routeId);
        }

        public RoutePoint[] GetRoutePointsByObjectId(Guid objectId)
        {
            return api.GetRoutePointsByObjectId(objectId);
        }

        public RoutePoint GetRoutePointById(Guid id)
        {
            return api.GetRoutePointById(id);
        }

        public FilterBindingList<RouteEvent> GetRouteEventsByRoute(Guid routeId)
        {
            // Unlike the kit views, this view re-reads its events from the server on every
            // background pass, taking the route id from its own FilterParams; the comparer keeps
            // saved events in or out by RouteId.
            return GetFiltered(() => api.GetRouteEvents(routeId),
                (x, p) => x.RouteId == (Guid)p.Params[1],
                l => Merge(l, api.GetRouteEvents((Guid)l.FilterParams.Params[1])),
                "route", routeId);
        }

        public IEnumerable<RouteObject> GetRouteObjects(Guid routeId)
        {
            return api.GetRouteObjects(routeId) ?? new RouteObject[0];
        }

        public Guid SaveSchedule(Schedule item)
        {
            // Updates no list; only LastSaveId records the returned id.
            return LastSaveId = api.SaveSchedule(item);
        }
        #endregion

        #region Заявки
        public CoreBindingList<Partner> GetPartners()
        {
            return GetList("Partners", () => api.GetPartners());
        }

        public Guid SavePartner(Partner item)
        {
            // New partners join lists under the "Partners" prefix.
            return Saved("Partners", item, api.SavePartner(item));
        }

        public void DeletePartner(Guid id)
        {
            api.DeletePartner(id);
            Deleted<Partner>(id);
        }

        public CoreBindingList<Direction> GetDirections()
        {
            return GetList("Directions", () => api.GetDirections());
        }

        /// <summary>Направления партнёра (без партнёра — общие): выборка из общего списка.</summary>
        public FilterBindingList<Direction> GetDirectionsByPartner(Guid? partnerId = null)
        {
            // A missing partner is stored as Guid.Empty in the parameters, and the comparer maps a
            // null PartnerId to Guid.Empty too. Example: GetDirectionsByPartner() gives
            // ("partner", Guid.Empty); a direction with PartnerId null matches it, one with
            // PartnerId P does not. The refresh re-selects from the cached shared list, not from
            // the server.
            return GetFiltered(() => GetDirections().Where(x => x.PartnerId == partnerId).ToArray(),
                (x, p) => (x.PartnerId ?? Guid.Empty) == (Guid)p.Params[1],
                l => Merge(l, GetDirections().Where(x => l.FilterComparer(x, l.FilterParams)).ToArray()),
                "partner", partnerId ?? Guid.Empty);
        }

        public void DeleteDirection(Guid id)
        {
            api.DeleteDirection(id);
            Deleted<Direction>(id);
        }

        public Guid SaveDirection(Direction item)
        {
            return Saved("Directions", item, api.SaveDirection(item));
        }

        public CoreBindingList<Client> GetClients()
        {
            return GetList("Clients", () => api.GetClients());
        }

        public Guid SaveClient(Client item)
        {
            return Saved("Clients", item, api.SaveClient(item));
        }

        public void DeleteClient(Guid id)
        {
            api.DeleteClient(id);
            Deleted<Client>(id);
        }

        public CoreBindingList<Request> GetRequests()
        {
            // Cached as "Requests" but read from GetTaxiRequests, the same call SaveRequest uses
            // to fetch the saved request back.
            return GetList("Requests", () => api.GetTaxiRequests());
        }

        public CoreBindingList<Request> GetNotifyRequests()
        {
            return GetList("NotifyRequests", () => api.GetTaxiNotifyRequests());
        }

        public Guid SaveRequest(Request item, string codePrefix)
        {
            Guid id = api.SaveRequest(item, codePrefix);
            // The server numbers a new request: the lists get the request as the server saved it.
            Request saved = api.GetTaxiRequests()?.FirstOrDefault(x => x.Id == id);
            if (saved != null)
                Copy(item, saved);
            // "NotifyRequests" does not start with "Requests", so a new request is added only to
            // the request list; the notify list only gets updates of requests it already holds.
            return Saved("Requests", item, id);
        }

        public void DeleteRequest(Guid id)
        {
            api.DeleteRequest(id);
            Deleted<Request>(id);
        }

        public Guid SaveRequestFinished(RequestFinished item)
        {
            // A null prefix adds the item to no list: it only replaces finished requests already
            // loaded, including those in views without a comparer.
            return Saved(null, item, api.SaveRequestFinished(item));
        }

        public CoreBindingList<RequestFinished> GetRequestsFinished(DateTime from, DateTime to)
        {
            // Same view rules as GetRoutesFinished; views are grouped by element type, so these
            // never meet the route views despite the shared "finished" kind.
            return GetFiltered(() => api.GetRequestsFinished(from, to), null, null, "finished", from, to);
        }

        public IEnumerable<string> GetRequestFinishedGroups(DateTime from, DateTime to, EntityType type)
        {
            return api.GetRequestFinishedGroups(from, to, type) ?? new string[0];
        }

        public CoreBindingList<UserMessage> GetUserMessages()
        {
            return GetList("UserMessages", () => api.GetAllUserMessages());
        }

        public void SendUserMessage(UserMessage item)
        {
            // The caller's message is not put into any list; the message list is re-read from the
            // server at once instead.
            api.SendUserMessage(item);
            Reload("UserMessages");
        }

        public void UpdateUserMessageRead(Guid id)
        {
            api.UpdateUserMessageRead(id);
            Reload("UserMessages");
        }

        public void SendFeedback(string text)
        {
            api.SendFeedback(text);
        }
        #endregion

        #region Импорт маршрутов
        public RI_File[] GetRI_Files()
        {
            // Import data is not cached; a null answer becomes an empty array here and in the two
            // log calls below.
            return api.GetRI_Files() ?? new RI_File[0];
        }

        public RI_FileLog[] GetRI_FileLogs()
        {
            return api.GetRI_FileLogs() ?? new RI_FileLog[0];
        }

        public RI_RouteLog[] GetRI_RouteLogs()
        {
            return api.GetRI_RouteLogs() ?? new RI_RouteLog[0];
        }

        public int SaveRI_File(RI_File item)
        {
            // Returns the server's int id; LastSaveId is not touched.
            return api.SaveRI_File(item);
        }

        public int SaveRI_FileLog(RI_FileLog item)
        {
            return api.SaveRI_FileLog(item);
        }

        public byte[] DownloadRI_FileContent(int fileId)
        {
            return api.DownloadRI_FileContent(fileId);
        }
        #endregion

        /// <summary>Сразу перечитывает с сервера загруженные списки, чей ключ начинается с одного из префиксов.</summary>
        private void Reload(params string[] prefixes)
        {
            // Entries are copied under the lock and refreshed after it is released, since each
            // refresh calls the server and then waits for the main window's thread; holding the
            // lock meanwhile would block GetList on every thread.
            Entry[] entries;
            lock (lists)
                entries = lists.Where(e => prefixes.Any(p => e.Key.StartsWith(p))).Select(e => e.Value).ToArray();
            foreach (Entry e in entries)
                e.Refresh(e.List);
        }
    }
}
