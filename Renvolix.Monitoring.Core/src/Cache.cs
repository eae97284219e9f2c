/*
 * Holds the server session and the cache of entity lists. GetList keeps one list per string key
 * and GetFiltered keeps weak references to parameterised views; a background thread started by
 * Start or StartToAllAccounts wakes every five seconds or on demand, merges stored lists and views
 * that have a refresh action with server data, and polls new log records by id. Saves and deletes
 * reach the lists through Update, Apply and Put, which change items in place on the main window's
 * thread. Login, logout and account change call Clear, after which lists are built anew on first
 * request.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.Monitoring.Core
{
    /// <summary>
    /// Слой данных программы: сеанс на сервере, списки сущностей текущего аккаунта,
    /// загружаемые при первом обращении и обновляемые в фоне после Start().
    /// </summary>
    public partial class Cache : Singleton<Cache>
    {
        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(Cache));

        /// <summary>Главное окно: ListChanged списков поднимается в его потоке.</summary>
        public static Form AppInstance { get; set; }

        public Api api = new Api();

        /// <summary>
        /// One cached list: the object handed out, the action that merges fresh server data into
        /// it, and whether it runs under the all-accounts flag instead of the normal one.
        /// </summary>
        private class Entry
        {
            public object List;
            public Action<object> Refresh;
            public bool AllAccounts;
        }

        /// <summary>
        /// Key to entry; Reload and the addTo of Saved match these keys by prefix.
        /// </summary>
        private readonly Dictionary<string, Entry> lists = new Dictionary<string, Entry>();
        /// <summary>
        /// Filtered views by element type, held weakly so a view no longer referenced elsewhere
        /// drops out; dead references are pruned when a new view of the same type is added.
        /// </summary>
        private readonly Dictionary<System.Type, List<WeakReference>> views = new Dictionary<System.Type, List<WeakReference>>();
        /// <summary>
        /// Refresh action per view, keyed weakly by the view, so each action lives exactly as long
        /// as its view.
        /// </summary>
        private readonly ConditionalWeakTable<object, Action<object>> viewRefresh = new ConditionalWeakTable<object, Action<object>>();
        /// <summary>
        /// One XmlSerializer per runtime type, shared by all instances and guarded by its own lock.
        /// </summary>
        private static readonly Dictionary<System.Type, XmlSerializer> serializers = new Dictionary<System.Type, XmlSerializer>();

        /// <summary>
        /// Milliseconds the worker waits between passes unless Run wakes it early.
        /// </summary>
        private const int RefreshInterval = 5000;
        private readonly AutoResetEvent wake = new AutoResetEvent(false);
        private Thread worker;
        /// <summary>
        /// Written by callers and read by the worker thread; the worker keeps running while either
        /// is true.
        /// </summary>
        private volatile bool started, startedAll;
        /// <summary>
        /// Id of the newest log record already seen; -1 means unknown, and then the next Start or
        /// pass asks the server for the current last id instead of reading records.
        /// </summary>
        private long lastLogId = -1;

        public Cache()
        {
            api.Timeout = 300000;
        }

        public string Url
        {
            get { return api.Url; }
            set { api.Url = value; }
        }

        public bool UseGZip { get; set; }

        public IWebProxy Proxy
        {
            get { return api.Proxy; }
            set { api.Proxy = value; }
        }

        #region Сеанс
        public User CurrentUser { get; private set; }

        public Guid CurrentUserId
        {
            get { return CurrentUser != null ? CurrentUser.Id : Guid.Empty; }
        }

        /// <summary>Id, который вернуло последнее сохранение.</summary>
        public Guid LastSaveId { get; private set; }

        /// <summary>
        /// Asks the server on every read; nothing is stored.
        /// </summary>
        public bool SuppotME
        {
            get { return api.UserExistsME(); }
        }

        public void SetCredentials(string login, string password)
        {
            api.SecurityHeaderValue = new SecurityHeader { Login = login, Password = password };
            // The report cache gets the same header object, so both send the same login.
            Singleton<CacheReport>.Instance.api.SecurityHeaderValue = api.SecurityHeaderValue;
        }

        public ServerInfo GetServerInfo()
        {
            return api.GetServerInfo();
        }

        public ValueTuple<User, string> UserLoginDomain(string login, string password, Guid workstationId, string workstationName, string domain)
        {
            string message;
            CurrentUser = api.UserLoginDomain(login, password, workstationId, workstationName, domain, out message);
            // Runs after every login call that returns, whatever it set CurrentUser to, so no list
            // from an earlier session survives.
            Clear();
            return new ValueTuple<User, string>(CurrentUser, message);
        }

        public void UserLogout()
        {
            // Stop only clears the flag; a worker already waiting checks the flags again after its
            // wait and leaves without another pass.
            Stop();
            api.UserLogout();
            CurrentUser = null;
            Clear();
        }

        public void UserChangeAccount(Guid accountId)
        {
            api.UserChangeAccount(accountId);
            // Kept in step locally so CurrentUser reports the new account without another server
            // call.
            if (CurrentUser != null)
                CurrentUser.AccountId = accountId;
            Clear();
        }

        /// <summary>Списки прежнего аккаунта больше не обновляются; новые загрузятся при обращении.</summary>
        private void Clear()
        {
            // Views are dropped too: Refresh reaches view actions only through AliveViews, so
            // dropped views stop refreshing even though their entries in viewRefresh remain until
            // the views are collected.
            lock (lists)
                lists.Clear();
            lock (views)
                views.Clear();
            // Reset so the next Start asks for the current last id instead of polling from the
            // previous account's position.
            lastLogId = -1;
            schemes = null;
        }
        #endregion

        #region Фоновое обновление
        public bool IsStarted
        {
            get { return started; }
        }

        public void Start()
        {
            started = true;
            // Only the first Start after construction or Clear fetches the last id; if that fails
            // it stays -1 and the next pass fetches it instead of reading records.
            if (lastLogId < 0)
                try
                {
                    lastLogId = api.GetLastLogId();
                }
                catch (Exception ex)
                {
                    logger.Error("Ошибка получения номера последней записи журнала", ex);
                }
            Run();
        }

        public void Stop()
        {
            started = false;
        }

        public void StartToAllAccounts()
        {
            startedAll = true;
            Run();
        }

        public void StopToAllAccounts()
        {
            startedAll = false;
        }

        private void Run()
        {
            // The lock makes concurrent Run calls create at most one worker; a live worker is only
            // woken, which makes it run a pass at once instead of waiting out the interval.
            lock (wake)
            {
                if (worker != null && worker.IsAlive)
                {
                    wake.Set();
                    return;
                }
                // A background thread, so it does not keep the process running once the other
                // threads end.
                worker = new Thread(Work) { IsBackground = true, Name = "Cache" };
                worker.Start();
            }
        }

        private void Work()
        {
            while (started || startedAll)
            {
                // Returns after RefreshInterval or as soon as Run sets the event; the flags are
                // tested again because Stop may have been called during the wait.
                wake.WaitOne(RefreshInterval);
                if (!started && !startedAll)
                    break;
                // A failed pass is logged and reported as disconnected, and the loop goes on;
                // lists handled before the failure keep their merged data, and the next successful
                // pass reports connected again.
                try
                {
                    Refresh();
                    ReportConnection(true, null);
                }
                catch (Exception ex)
                {
                    logger.Error("Ошибка обновления данных", ex);
                    ReportConnection(false, ex);
                }
            }
        }

        private static void ReportConnection(bool connected, Exception ex)
        {
            // Only a main window implementing IConnectionStatus is told, and it is called on the
            // worker thread.
            IConnectionStatus status = AppInstance as IConnectionStatus;
            if (status != null)
                status.SetConnectionStatus(connected, ex);
        }

        /// <summary>Приводит загруженные списки к данным сервера и добавляет в журналы новые записи.</summary>
        private void Refresh()
        {
            Entry[] entries;
            lock (lists)
                entries = lists.Values.ToArray();
            // Stored lists are merged before views so views that select from a cached list, such
            // as the kit views, see this pass's data; each entry runs only under its own flag, so
            // an all-accounts list is skipped while only Start was called.
            foreach (Entry e in entries)
                if (e.AllAccounts ? startedAll : started)
                    e.Refresh(e.List);

            // Views are refreshed whichever flag is set, but only those registered with a refresh
            // action.
            foreach (object view in AliveViews())
            {
                Action<object> refresh;
                if (viewRefresh.TryGetValue(view, out refresh))
                    refresh(view);
            }

            // Example: with lastLogId 100 the server is asked with 100; records with LongId 101
            // and 105 raise it to 105, and Math.Max keeps it from going back. Each record goes
            // through Update without a prefix: it replaces copies already in cached Log lists and
            // is added to log views whose comparer accepts it.
            if (lastLogId < 0)
                lastLogId = api.GetLastLogId();
            else
                foreach (Log log in api.GetLogsByLastId(lastLogId) ?? new Log[0])
                {
                    lastLogId = Math.Max(lastLogId, log.LongId);
                    Update(log.Id, log);
                }
        }
        #endregion

        #region Списки
        private TList GetList<T, TList>(string key, Func<IEnumerable<T>> load, bool allAccounts = false)
            where T : Entity
            where TList : CoreBindingList<T>, new()
        {
            // Lookup and store are two separately locked steps with the server load between them,
            // so concurrent first calls may both load; the caller gets whatever list Register
            // kept, not necessarily the one filled here.
            Entry e;
            lock (lists)
                if (lists.TryGetValue(key, out e))
                    return (TList)e.List;
            TList list = new TList();
            Fill(list, load());
            return (TList)Register(key, list, load, allAccounts);
        }

        private CoreBindingList<T> GetList<T>(string key, Func<IEnumerable<T>> load, bool allAccounts = false) where T : Entity
        {
            return GetList<T, CoreBindingList<T>>(key, load, allAccounts);
        }

        private object Register<T>(string key, CoreBindingList<T> list, Func<IEnumerable<T>> load, bool allAccounts) where T : Entity
        {
            lock (lists)
            {
                Entry e;
                // An existing entry wins and the new list is discarded; the refresh action calls
                // load again on every pass and merges into the stored list.
                if (!lists.TryGetValue(key, out e))
                    lists[key] = e = new Entry { List = list, Refresh = o => Merge((CoreBindingList<T>)o, load()), AllAccounts = allAccounts };
                return e.List;
            }
        }

        /// <summary>
        /// Отфильтрованный список: повторный запрос с теми же параметрами возвращает тот же список, пока он жив.
        /// refresh (без ссылки на сам список) приводит его к серверу при каждом обновлении.
        /// </summary>
        private FilterBindingList<T> GetFiltered<T>(Func<IEnumerable<T>> load, FilterComparer<T> comparer, Action<FilterBindingList<T>> refresh, params object[] p) where T : Entity
        {
            List<WeakReference> refs;
            lock (views)
            {
                if (!views.TryGetValue(typeof(T), out refs))
                    views[typeof(T)] = refs = new List<WeakReference>();
                // The parameter lookup runs under the views lock; on a miss the new view is loaded
                // outside it, so simultaneous requests with equal parameters can each build their
                // own view.
                FilterBindingList<T> found = Utils.GetFilteredList<T>(refs, p);
                if (found != null)
                    return found;
            }
            FilterBindingList<T> list = new FilterBindingList<T> { FilterParams = new FilterParams(p), FilterComparer = comparer };
            Fill(list, load());
            // Views without a refresh action change only through Update.
            if (refresh != null)
                viewRefresh.Add(list, o => refresh((FilterBindingList<T>)o));
            lock (views)
            {
                refs.RemoveAll(r => !r.IsAlive);
                refs.Add(new WeakReference(list));
            }
            return list;
        }

        private List<object> AliveViews()
        {
            // A snapshot of live views; holding them in this list keeps them alive until the
            // caller is done with it.
            lock (views)
                return views.Values.SelectMany(r => r).Select(r => r.Target).Where(t => t != null).ToList();
        }

        /// <summary>
        /// Сохранённый, изменённый или удалённый (item == null) элемент сразу отражается в загруженных списках его типа:
        /// обновляется там, где уже есть, добавляется в списки, чей ключ начинается с addTo, и в подходящие отфильтрованные.
        /// </summary>
        private void Update<T>(Guid id, T item, string addTo = null) where T : Entity
        {
            // Lists are picked by element type, so a save reaches every cached list of T whatever
            // its key; snapshots are taken on the calling thread, and the changes are made on the
            // window's thread.
            KeyValuePair<string, Entry>[] entries;
            lock (lists)
                entries = lists.Where(e => e.Value.List is CoreBindingList<T>).ToArray();
            List<FilterBindingList<T>> filtered = AliveViews().OfType<FilterBindingList<T>>().ToList();
            OnUi(() => Apply(id, item, addTo, entries, filtered));
        }

        private static void Apply<T>(Guid id, T item, string addTo, KeyValuePair<string, Entry>[] entries, List<FilterBindingList<T>> filtered) where T : Entity
        {
            // Example: saving a new transport with addTo "Transports" adds it to "TransportsTrue"
            // and "TransportsFalse" if loaded, while an "AllTransports…" list only updates a copy
            // it already holds; a delete, with item null, removes the id from every list.
            foreach (var e in entries)
            {
                CoreBindingList<T> list = (CoreBindingList<T>)e.Value.List;
                lock (list.Sync)
                {
                    T old = list.GetByKey(id);
                    if (item == null)
                    {
                        if (old != null)
                            list.Remove(old);
                    }
                    else if (old != null || addTo != null && e.Key.StartsWith(addTo))
                        Put(list, old, item);
                }
            }
            // A view without a comparer only updates or removes items it already has; with a
            // comparer a saved item is added or kept when it matches and removed when it no longer
            // does.
            foreach (FilterBindingList<T> view in filtered)
                lock (view.Sync)
                {
                    T old = view.GetByKey(id);
                    bool match = item != null && (view.FilterComparer == null ? old != null : view.FilterComparer(item, view.FilterParams));
                    if (match)
                        Put(view, old, item);
                    else if (old != null && (item == null || view.FilterComparer != null))
                        view.Remove(old);
                }
        }

        private Guid Saved<T>(string addTo, T item, Guid id) where T : Entity
        {
            // The id is set on the caller's object before the lists change, so that object carries
            // its new id into them.
            LastSaveId = id;
            item.Id = id;
            Update(id, item, addTo);
            return id;
        }

        private void Deleted<T>(Guid id) where T : Entity
        {
            Update<T>(id, null);
        }

        private static void Put<T>(CoreBindingList<T> list, T old, T item) where T : Entity
        {
            // An absent item is added; the same instance only raises a change so bound controls
            // redraw; a different instance is compared by XML and, if it differs, copied into the
            // old instance, which keeps the object the window already holds. Equal XML changes
            // nothing and raises no event.
            if (old == null)
                list.Add(item);
            else if (old == item)
                list.ResetItem(old);
            else if (Xml(old) != Xml(item))
            {
                Singleton<Cache>.Instance.Copy(old, item);
                list.ResetItem(old);
            }
        }

        /// <summary>Заполняет новый, ещё никому не отданный список: без ListChanged и без обращения к окну.</summary>
        private static void Fill<T>(CoreBindingList<T> list, IEnumerable<T> items) where T : Entity
        {
            // Nothing is bound to the list yet, so events stay off while filling; a null source
            // and null items are skipped, so a null answer gives an empty list.
            list.RaiseListChangedEvents = false;
            foreach (T item in items ?? new T[0])
                if (item != null)
                    list.Add(item);
            list.RaiseListChangedEvents = true;
        }

        /// <summary>Приводит список к свежим данным: новые добавляет, изменённые обновляет на месте, пропавшие удаляет.</summary>
        private static void Merge<T>(CoreBindingList<T> list, IEnumerable<T> fresh) where T : Entity
        {
            // Computed on the calling thread; a null or empty answer yields an empty id set, so
            // every item of the list is removed.
            List<T> items = (fresh ?? new T[0]).Where(x => x != null).ToList();
            HashSet<Guid> ids = new HashSet<Guid>(items.Select(x => x.Id));
            OnUi(() =>
            {
                lock (list.Sync)
                {
                    // Runs backwards so RemoveAt does not shift items still to be checked.
                    for (int i = list.Count - 1; i >= 0; i--)
                        if (!ids.Contains(list[i].Id))
                            list.RemoveAt(i);
                    foreach (T item in items)
                    {
                        T old = list.GetByKey(item.Id);
                        // Списки, которые окно догрузило к объекту (точки, документы…), обновление списка не присылает.
                        if (old != null && old != item)
                            foreach (var p in typeof(T).GetProperties().Where(p => p.PropertyType.IsArray && p.CanWrite && p.GetValue(item) == null))
                                p.SetValue(item, p.GetValue(old));
                        Put(list, old, item);
                    }
                }
            });
        }

        /// <summary>
        /// Списки меняются в потоке главного окна: так фоновое обновление не держит блокировку списка,
        /// пока окно обрабатывает ListChanged.
        /// </summary>
        private static void OnUi(Action action)
        {
            // Invoke waits for the window's thread to run the action, so callers return only after
            // the list has changed; without a window, or already on its thread, the action runs
            // directly.
            Form form = AppInstance;
            if (form != null && form.InvokeRequired)
                form.Invoke(action);
            else
                action();
        }

        /// <summary>
        /// Gives an object's values as one string for Put to compare. On any failure it returns a
        /// fresh Guid string that never equals another result, so an object that cannot be
        /// serialised always counts as changed.
        /// </summary>
        private static string Xml(object o)
        {
            try
            {
                XmlSerializer s;
                lock (serializers)
                    if (!serializers.TryGetValue(o.GetType(), out s))
                        serializers[o.GetType()] = s = new XmlSerializer(o.GetType());
                using (StringWriter w = new StringWriter())
                {
                    s.Serialize(w, o);
                    return w.ToString();
                }
            }
            catch (Exception)
            {
                return Guid.NewGuid().ToString();
            }
        }
        #endregion

        /// <summary>Копирует значения свойств src в dest.</summary>
        public void Copy(Entity dest, Entity src)
        {
            // Sets every writable, non-indexed property of dest for which src has a readable,
            // non-indexed property of the same name and an assignable type; other properties keep
            // their values. Values are assigned as they are, so arrays and other reference values
            // end up shared by both objects.
            var from = src.GetType().GetProperties();
            foreach (var p in dest.GetType().GetProperties())
            {
                if (!p.CanWrite || p.GetIndexParameters().Length > 0)
                    continue;
                var sp = from.FirstOrDefault(x => x.Name == p.Name && x.CanRead && x.GetIndexParameters().Length == 0);
                if (sp != null && p.PropertyType.IsAssignableFrom(sp.PropertyType))
                    p.SetValue(dest, sp.GetValue(src, null), null);
            }
        }
    }
}

namespace Renvolix.Monitoring.Core.b2b
{
    /// <summary>Список транспорта аккаунта (Cache.GetTransports).</summary>
    public class Transports : CoreBindingList<Transport>
    {
    }
}
