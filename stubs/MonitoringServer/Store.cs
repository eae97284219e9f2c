// Stand-in for the monitoring back-end (the SOAP services Api, Report, Monitor and the address search):
// its database, a store held in memory. Items are the client's own b2b data classes, kept by class name;
// it is seeded at start from seed.xml and lives as long as the process.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace MonitoringServer
{
    public class Store
    {
        /// <summary>Items by the name of their class (Transport, GeoObject, Log, ...).</summary>
        public readonly Dictionary<string, List<object>> Items = new Dictionary<string, List<object>>();
        /// <summary>Deleted items, newest last, with who deleted them and when.</summary>
        public readonly List<(object Item, DateTime Date, string User)> Bin = new List<(object, DateTime, string)>();
        /// <summary>The contents of the route import files (RI_File) by their id.</summary>
        public readonly Dictionary<int, byte[]> Files = new Dictionary<int, byte[]>();
        readonly Assembly model;
        public long LastLogId;
        /// <summary>The seed's ApplicationUpdate element: the version and download link of the program's update manifest.</summary>
        public XElement ApplicationUpdate;

        public Store(Assembly model) { this.model = model; }

        public List<object> Of(string type) => Items.TryGetValue(type, out var list) ? list : Items[type] = new List<object>();

        public IEnumerable<object> All => Items.Values.SelectMany(l => l);

        public object Find(Guid id) => All.FirstOrDefault(x => Get(x, "Id") is Guid g && g == id);

        /// <summary>The model class of that name, the b2b one first.</summary>
        public Type ModelType(string name) => model.GetTypes().Where(t => t.Name == name)
            .OrderBy(t => t.Namespace.EndsWith(".b2b") ? 0 : 1).FirstOrDefault();

        /// <summary>Inserts the item, or replaces the stored one with the same id.</summary>
        public void Put(object item)
        {
            var list = Of(item.GetType().Name);
            int i = list.FindIndex(x => Equals(Get(x, "Id"), Get(item, "Id")));
            if (i < 0) list.Add(item); else list[i] = item;
        }

        public bool Remove(object item) => Items.Values.Any(l => l.Remove(item));

        // ---- reflection helpers ---------------------------------------------------------------------------

        public static PropertyInfo Prop(Type t, string name) =>
            t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);

        public static object Get(object item, string name) => item == null ? null : Prop(item.GetType(), name)?.GetValue(item);

        public static void Set(object item, string name, object value)
        {
            var p = Prop(item.GetType(), name);
            if (p == null || !p.CanWrite) Console.Error.WriteLine($"{item.GetType().Name} has no {name}");
            else p.SetValue(item, Convert(value, p.PropertyType));
        }

        /// <summary>Converts a value to another type: the same class of another service namespace by its
        /// like-named members, arrays and lists element by element, enums by name, text by the type's format.</summary>
        public static object Convert(object value, Type type)
        {
            if (value == null || type == typeof(void)) return null;
            if (type.IsInstanceOfType(value)) return value;
            Type inner = Nullable.GetUnderlyingType(type);
            if (inner != null) return Convert(value, inner);
            if (value is string s) return Parse(s, type);
            if (type.IsEnum) return Enum.IsDefined(type, value.ToString()) ? Enum.Parse(type, value.ToString()) : Activator.CreateInstance(type);
            if (type.IsArray && value is IEnumerable items)
            {
                var source = items.Cast<object>().ToArray();
                var array = Array.CreateInstance(type.GetElementType(), source.Length);
                for (int i = 0; i < source.Length; i++) array.SetValue(Convert(source[i], type.GetElementType()), i);
                return array;
            }
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type)) return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            if (type.IsValueType) return Activator.CreateInstance(type);
            if (type.IsAbstract || type.GetConstructor(Type.EmptyTypes) == null) return null;
            var copy = Activator.CreateInstance(type);
            foreach (var p in type.GetProperties().Where(p => p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                var from = Prop(value.GetType(), p.Name);
                if (from != null && from.GetIndexParameters().Length == 0) p.SetValue(copy, Convert(from.GetValue(value), p.PropertyType));
            }
            return copy;
        }

        static object Parse(string s, Type type)
        {
            if (type == typeof(string)) return s;
            if (type == typeof(Guid)) return Id(s);
            if (type == typeof(DateTime)) return Date(s);
            if (type.IsEnum) return Enum.Parse(type, s, !Enum.IsDefined(type, s));
            if (type == typeof(byte[])) return System.Convert.FromBase64String(s);
            if (type == typeof(bool)) return bool.Parse(s);
            if (type.IsArray) return Convert(s.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries), type);
            return System.Convert.ChangeType(s, type, CultureInfo.InvariantCulture);
        }

        /// <summary>A GUID as written, or a fixed one made from a short name ("t1"), so the seed can name its items.</summary>
        public static Guid Id(string s) => Guid.TryParse(s, out Guid g) ? g
            : new Guid(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(s)));

        /// <summary>An absolute date, or one relative to today (UTC): "d-1 08:30" is yesterday at 08:30.</summary>
        public static DateTime Date(string s)
        {
            if (!s.StartsWith("d")) return DateTime.Parse(s, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
            var parts = s.Substring(1).Split(' ');
            var day = DateTime.UtcNow.Date.AddDays(int.Parse(parts[0], CultureInfo.InvariantCulture));
            return parts.Length > 1 ? day + TimeSpan.Parse(parts[1], CultureInfo.InvariantCulture) : day;
        }

        // ---- the seed --------------------------------------------------------------------------------------

        /// <summary>Reads the seed: each element is an item of the model class of its name, its attributes and
        /// child elements are the item's members (a member holding an array lists its items as elements).
        /// A Track element holds a transport's log points, one a line: "HH:mm lat lon speed sensors", then any other
        /// members of the point's Location as Name=value (other names: tags of the device's message); each point is a
        /// Location record (the position) and, for a transport device's track, also a Log record (the device's message,
        /// which the client's chart reads);
        /// a File element the text of the route import file of that id; an ApplicationUpdate element the update manifest's Version and Url.</summary>
        public void Load(string path)
        {
            foreach (var e in XDocument.Load(path).Root.Elements())
            {
                if (e.Name.LocalName == "Track") { LoadTrack(e); continue; }
                if (e.Name.LocalName == "ApplicationUpdate") { ApplicationUpdate = e; continue; }
                if (e.Name.LocalName == "File") { Files[(int)e.Attribute("Id")] = Encoding.UTF8.GetBytes(e.Value.Trim() + "\n"); continue; }
                Put(Read(e, ModelType(e.Name.LocalName) ?? throw new Exception($"seed: no class {e.Name.LocalName}")));
            }
        }

        object Read(XElement e, Type type)
        {
            var item = Activator.CreateInstance(type);
            foreach (var a in e.Attributes()) Set(item, a.Name.LocalName, a.Value);
            foreach (var child in e.Elements())
            {
                var p = Prop(type, child.Name.LocalName);
                if (p == null) { Console.Error.WriteLine($"seed: {type.Name} has no {child.Name.LocalName}"); continue; }
                if (p.PropertyType.IsArray)
                {
                    var items = child.Elements().Select(x => Read(x, p.PropertyType.GetElementType())).ToArray();
                    p.SetValue(item, Convert(items, p.PropertyType));
                }
                else p.SetValue(item, child.HasElements ? Read(child, p.PropertyType) : Parse(child.Value, p.PropertyType));
            }
            if (Prop(type, "Id")?.PropertyType == typeof(Guid) && (Guid)Get(item, "Id") == Guid.Empty) Set(item, "Id", Guid.NewGuid());
            if (Get(item, "CreatedDate") is DateTime created && created == default) Set(item, "CreatedDate", DateTime.UtcNow);
            if (Prop(type, "LongId") != null) Set(item, "LongId", ++LastLogId);
            if (Get(item, "EntityType") is Enum kind && System.Convert.ToInt32(kind) == 0 && Enum.IsDefined(kind.GetType(), type.Name)) Set(item, "EntityType", type.Name);
            // Users and companies log in only ENABLED; other items are Approved, the "Активный" of the program's status lists.
            if (Get(item, "Status") is Enum status && System.Convert.ToInt32(status) == 0 && Enum.IsDefined(status.GetType(), "Approved"))
                Set(item, "Status", type.Name == "User" || type.Name == "Account" ? "ENABLED" : "Approved");
            return item;
        }

        void LoadTrack(XElement e)
        {
            Type logType = ModelType("Log"), locationType = ModelType("Location");
            var day = Date(e.Attribute("Day").Value);
            foreach (var line in e.Value.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0))
            {
                var f = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                var date = day + TimeSpan.Parse(f[0], CultureInfo.InvariantCulture);
                var location = Activator.CreateInstance(locationType);
                foreach (var (name, value) in new (string, object)[] { ("ActionDate", date), ("GpsDate", date), ("CreatedDate", date),
                    ("Y", f[1]), ("X", f[2]), ("Speed", f[3]), ("MaxSpeed", f[3]), ("Sensors", f.Length > 4 ? f[4] : "0"), ("Valid", true) })
                    Set(location, name, value);
                foreach (var member in f.Skip(5).Select(x => x.Split('=')).Where(m => Prop(locationType, m[0]) != null))
                    Set(location, member[0], member[1]);
                // Other names are the tags of the device's message (such as a 1-Wire sensor's W + 14 hex digits).
                var tags = f.Skip(5).Select(x => x.Split('=')).Where(m => Prop(locationType, m[0]) == null).Select(m => new XElement(m[0], m[1])).ToList();
                foreach (var type in e.Attribute("TransportDeviceId") != null ? new[] { "Location", "Log" } : new[] { "Location" })
                {
                    var log = Activator.CreateInstance(logType);
                    foreach (var a in e.Attributes().Where(a => a.Name != "Day")) Set(log, a.Name.LocalName, a.Value);
                    foreach (var (name, value) in new (string, object)[] { ("Id", Guid.NewGuid()), ("LongId", ++LastLogId), ("Type", type),
                        ("ActionDate", date), ("CreatedDate", date), ("Location", location) })
                        Set(log, name, value);
                    if (type == "Log" && tags.Count > 0) Set(log, "Info", new XElement("Data", tags).ToString(SaveOptions.DisableFormatting));
                    Of(logType.Name).Add(log);
                }
            }
        }
    }
}
