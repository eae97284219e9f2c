// Stand-in for the monitoring back-end (the SOAP services Api, Report, Monitor and the address search):
// what its operations do. Entity operations are served by family (Get*, Save*, Delete*) over the store, by the
// entity class the proxy method names; an operation that needs more has a method of its own name here (or in
// Reports), whose parameters are bound by name to the request's arguments.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace MonitoringServer
{
    public partial class Service
    {
        readonly Store store;
        /// <summary>The user whose credentials the current call carries (Soap.Serve runs one call at a time).</summary>
        User user;
        /// <summary>The current call is made for every company (the Cache's all-accounts lists): it skips the company filter,
        /// and with hideBlocked leaves out the companies blocked by now.</summary>
        bool everyCompany, hideBlocked;

        public Service(Store store) { this.store = store; }

        /// <summary>The stored items of a class that belong to the session user's current company (AccountId);
        /// companies themselves, and items of no company, belong to every one; a log entry is its transport's, label's or route's.</summary>
        IEnumerable<T> All<T>() => store.Of(typeof(T).Name).Where(Own).Cast<T>();
        bool Own(object item) => item is Log l ? Own(store.Find(l.TransportId ?? l.ObjectId ?? l.RouteId ?? Guid.Empty))
            : !(item is BLEntity e) || e is Account || e.AccountId == null || (everyCompany ? !hideBlocked || !(store.Find(e.AccountId.Value) is Account a && a.DateBlocked <= DateTime.UtcNow)
                : user?.AccountId == null || e.AccountId == user.AccountId);
        Account Company => All<Account>().FirstOrDefault(a => a.Id == user?.AccountId) ?? All<Account>().FirstOrDefault();
        string UserName => user?.Login ?? "";

        static SoapFault NotServed(Call c) => new SoapFault($"Операция «{c.Op.Name}» не поддерживается сервером.");

        public object Handle(Call c)
        {
            user = Authenticate(c);
            everyCompany = new[] { "GetAllTransports", "GetAllTransportDevices", "GetAllObjects", "GetAllGroups", "GetWorkstationsAllAccounts",
                "GetCategoriesAllAccounts", "GetRoutesInMonitoringAllAccounts" }.Contains(c.Op.Name);
            hideBlocked = c.Has("hideBlocked") && (bool)c["hideBlocked"];
            var own = GetType().GetMethod(c.Op.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            object result = own != null ? own.Invoke(this, Bind(own.GetParameters(), c))
                : c.Op.Name.StartsWith("Get") ? Query(c)
                : c.Op.Name.StartsWith("Save") ? Save(c)
                : c.Op.Name.StartsWith("Delete") ? Delete(c)
                : throw NotServed(c);
            return Store.Convert(result, c.Op.Method.ReturnType);
        }

        /// <summary>A handler's arguments: the request's argument of the same name, else the one in the same place
        /// among those of its type; the call itself for a Call parameter.</summary>
        static object[] Bind(ParameterInfo[] parameters, Call c) => parameters.Select(p =>
        {
            if (p.ParameterType == typeof(Call)) return c;
            object value = c.Has(p.Name) ? c[p.Name] : c.Args.Where((a, i) => c.Op.InParams[i].ParameterType == p.ParameterType)
                .ElementAtOrDefault(parameters.Where(q => q.ParameterType == p.ParameterType).ToList().IndexOf(p));
            return Store.Convert(value, p.ParameterType) ?? (p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null);
        }).ToArray();

        /// <summary>Checks the login and password of the call's SecurityHeader, where the operation carries one.
        /// The operations of the login itself check their own arguments.</summary>
        User Authenticate(Call c)
        {
            var header = c.Headers.OfType<SecurityHeader>().FirstOrDefault();
            User caller = header == null ? null : FindUser(header.Login, header.Password);
            if (c.Op.HeaderTypes.Length > 0 && caller == null && !new[] { "GetServerInfo", "UserLoginDomain", "UserExistsME" }.Contains(c.Op.Name))
                throw new SoapFault("Доступ запрещён: неверный логин или пароль.");
            return caller;
        }

        /// <summary>The enabled user with that login and password; the store keeps passwords as the client's
        /// UserEdit sends them: "!" and the hash of the lower-cased login followed by the password.</summary>
        User FindUser(string login, string password) => store.Of(nameof(User)).Cast<User>().FirstOrDefault(u =>
            string.Equals(u.Login, login, StringComparison.OrdinalIgnoreCase) && u.Status == EntityStatus.ENABLED
            && u.Password == "!" + Crypt.HashString((login ?? "").ToLower() + password));

        // ---- the families -------------------------------------------------------------------------------------

        static Type ElementType(Type t) => t.IsArray ? t.GetElementType() : t;

        /// <summary>Get*: the stored items of the class the operation returns, those whose like-named members
        /// equal the Guid and text arguments, dated within the two date arguments if there are two.</summary>
        object Query(Call c)
        {
            Type returns = c.Op.Method.ReturnType, type = ElementType(returns);
            if (store.ModelType(type.Name) == null) throw NotServed(c);
            var items = Filter(store.Of(type.Name).Where(Own), c);
            return returns.IsArray ? items.ToArray() : items.FirstOrDefault();
        }

        IEnumerable<object> Filter(IEnumerable<object> items, Call c)
        {
            var dates = new List<DateTime>();
            for (int i = 0; i < c.Args.Length; i++)
            {
                string name = c.Op.InParams[i].Name;
                object value = c.Args[i];
                if (value is DateTime d) dates.Add(d.ToUniversalTime());
                else if ((value is Guid || value is string) && name != "accountId")
                    items = items.Where(x => Equals(Store.Get(x, name), value)
                        || value is string s && string.Equals(Store.Get(x, name) as string, s, StringComparison.OrdinalIgnoreCase));
            }
            if (dates.Count == 2)
                items = items.Where(x => DateOf(x) is DateTime d && d >= dates[0] && d <= dates[1]);
            return items;
        }

        static DateTime? DateOf(object item) =>
            new[] { "ActionDate", "StartDate", "Date", "CreatedDate" }.Select(n => Store.Get(item, n) as DateTime?).FirstOrDefault(d => d != null);

        /// <summary>Save*: inserts each entity argument (with a new id when it has none) or replaces the stored one;
        /// answers its id.</summary>
        object Save(Call c)
        {
            var items = c.Args.SelectMany(a => a is Array array ? array.Cast<object>() : new[] { a })
                .Where(a => a != null && Store.Prop(a.GetType(), "Id") != null).ToList();
            if (items.Count == 0) throw NotServed(c);
            object id = null;
            foreach (var item in items) id = Put(item);
            return id;
        }

        object Put(object item)
        {
            item = Store.Convert(item, store.ModelType(item.GetType().Name));
            object id = Store.Get(item, "Id");
            object old = null;
            if (id is Guid g)
            {
                if (g == Guid.Empty) Store.Set(item, "Id", id = Guid.NewGuid());
                else old = store.Find(g);
            }
            else if (id is int n && n == 0)
                Store.Set(item, "Id", id = store.Of(item.GetType().Name).Select(x => (int)Store.Get(x, "Id")).DefaultIfEmpty().Max() + 1);
            if (id is Guid holder) Nested(item, holder);
            if (item is BLEntity e)
            {
                var before = old as BLEntity;
                e.CreatedDate = before?.CreatedDate ?? DateTime.UtcNow;
                e.CreatedUser = before?.CreatedUser ?? UserName;
                e.ModifiedDate = DateTime.UtcNow;
                e.ModifiedUser = UserName;
                if (e.AccountId == null && !(e is Account)) e.AccountId = Company?.Id;
                if (before == null && e.Status == EntityStatus.NotSet) e.Status = e is User || e is Account ? EntityStatus.ENABLED : EntityStatus.Approved;
            }
            if (item is RI_FileLog log && log.Date == default)
            {
                log.Date = DateTime.UtcNow;
                log.CreatedUser = log.CreatedUser ?? UserName;
            }
            if (item is User u)
            {
                if (u.Password == null) u.Password = (old as User)?.Password;
                else if (u.Password != "" && u.Password != "domain" && !u.Password.StartsWith("!"))
                    u.Password = "!" + Crypt.HashString(u.Login.ToLower() + u.Password);
            }
            store.Put(item);
            if (id is Guid entityId) Remember(item, entityId, old == null ? ActionType.Create : ActionType.Edit, old);
            return id;
        }

        /// <summary>The items inside a saved item (a category's events, a route's points…), at every depth, get an id when they
        /// have none, as the item itself does, and their holder's id where they have an empty member for it (CategoryId, RouteId…).</summary>
        static void Nested(object item, Guid id)
        {
            foreach (var inner in item.GetType().GetProperties().Where(p => p.PropertyType.IsArray && p.GetIndexParameters().Length == 0)
                .SelectMany(p => (p.GetValue(item) as object[]) ?? new object[0]).Where(x => Store.Get(x, "Id") is Guid))
            {
                if ((Guid)Store.Get(inner, "Id") == Guid.Empty) Store.Set(inner, "Id", Guid.NewGuid());
                var owner = Store.Prop(inner.GetType(), item.GetType().Name + "Id");
                if (owner != null && (owner.GetValue(inner) ?? Guid.Empty).Equals(Guid.Empty)) owner.SetValue(inner, id);
                Nested(inner, (Guid)Store.Get(inner, "Id"));
            }
        }

        /// <summary>A history entry of the item: for an edit, each changed plain member (text, number, date, flag, id)
        /// with its old and new value; the workstation the caller logged in from.</summary>
        void Remember(object item, Guid id, ActionType action, object old = null)
        {
            var history = new History
            {
                Id = Guid.NewGuid(), EntityId = id, Action = action, CreatedDate = DateTime.UtcNow, User = UserName, EntityType = Kind(item),
                Workstation = store.Of(nameof(UserLogin)).Cast<UserLogin>().LastOrDefault(l => l.UserId == user?.Id)?.Workstation
            };
            if (old != null)
                history.Items = item.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0 && !p.Name.StartsWith("Modified") && !p.Name.StartsWith("Created")
                        && (p.PropertyType.IsValueType || p.PropertyType == typeof(string)))
                    .Select(p => (p.Name, Old: Text(p.GetValue(old)), New: Text(p.GetValue(item)))).Where(x => x.Old != x.New)
                    .Select(x => new HistoryItem { Id = Guid.NewGuid(), HistoryId = history.Id, PropertyName = x.Name, OldValue = x.Old, Value = x.New }).ToArray();
            store.Of(nameof(History)).Add(history);
        }

        /// <summary>The section of a stored item, by its class, under the name the program gives the section (Utils.GetEntityTypeName;
        /// the program leaves EntityType unset on the items it saves).</summary>
        static EntityType Kind(object item)
        {
            string name = item is Category c ? (c.Type == CategoryType.Object ? "Geozone" : "TransportCategory")
                : item is Route r && r.Type == RouteType.Base ? "RouteBase" : item is Client ? "RequestClient" : item is GpsLabel ? "DriverHistory"
                : item is Direction ? "Branch" : item.GetType().Name;
            return Enum.IsDefined(typeof(EntityType), name) ? (EntityType)Enum.Parse(typeof(EntityType), name) : (item as BLEntity)?.EntityType ?? EntityType.None;
        }

        static string Text(object value) => value is DateTime d ? d.ToString("dd.MM.yyyy HH:mm") : value?.ToString() ?? "";

        /// <summary>Delete*: moves the item with the given id to the bin.</summary>
        object Delete(Call c)
        {
            Guid id = c.Args.OfType<Guid>().FirstOrDefault();
            object item = store.Find(id) ?? throw new SoapFault("Запись не найдена или уже удалена.");
            store.Remove(item);
            if (item is Entity e) e.Deleted = user?.Id ?? Guid.Empty;
            store.Bin.Add((item, DateTime.UtcNow, UserName));
            Remember(item, id, ActionType.Delete);
            return true;
        }
    }
}
