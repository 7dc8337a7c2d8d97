// Stands in for the business objects the Netsis kernel hands out (Cari, Stok, Fatura, ...): one generic
// record over any NetOpenX50 interface. Properties hold values; saves write them as a row of the
// object's table (Tables.txt), reads load a row back, deletes remove it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace NetsisKernel
{
    public class Record : RealProxy, IRemotingTypeInfo
    {
        public readonly Type Face;
        public readonly Database Db;
        readonly object behavior;
        readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, object> children = new Dictionary<string, object>();
        readonly Dictionary<Type, List<object>> lists = new Dictionary<Type, List<object>>();
        long rowid;

        Record(Type face, Database db, object behavior) : base(face)
        {
            Face = face;
            Db = db;
            this.behavior = behavior;
        }

        public static T New<T>(Database db, object behavior = null) => (T)New(typeof(T), db, behavior);

        public static object New(Type face, Database db, object behavior = null) => new Record(face, db, behavior).GetTransparentProxy();

        public static Record Of(object o) => o != null && RemotingServices.IsTransparentProxy(o) ? RemotingServices.GetRealProxy(o) as Record : null;

        public string TypeName { get => Face.AssemblyQualifiedName; set { } }

        public bool CanCastTo(Type t, object o) => t.IsAssignableFrom(Face) || (t.IsInterface && t.Namespace == Face.Namespace);

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            try
            {
                var args = call.Args;
                var ret = call.MethodBase.DeclaringType == typeof(object)
                    ? call.MethodBase.Invoke(this, args)
                    : Dispatch((MethodInfo)call.MethodBase, args);
                return new ReturnMessage(ret, args, args.Length, call.LogicalCallContext, call);
            }
            catch (Exception e)
            {
                return new ReturnMessage(e is TargetInvocationException && e.InnerException != null ? e.InnerException : e, call);
            }
        }

        public override string ToString() => Face.Name;

        static bool IsFace(Type t) => t.IsInterface && t.Namespace == "NetOpenX50";

        static bool Has(string name, params string[] parts) => parts.Any(p => name.IndexOf(p, StringComparison.OrdinalIgnoreCase) >= 0);

        object Dispatch(MethodInfo m, object[] args)
        {
            var name = m.Name;
            var ret = m.ReturnType;
            var own = behavior?.GetType().GetMethods().FirstOrDefault(b => b.Name == name && b.GetParameters().Length == args.Length);
            if (own != null)
            {
                var r = own.Invoke(behavior, args);
                return own.ReturnType == typeof(void) ? (ret == typeof(bool) ? (object)true : Database.Default(ret)) : r;
            }
            var index = args.Where(a => a is int).Cast<int>().DefaultIfEmpty(-1).First();
            if (name.StartsWith("set_"))
            {
                values[name.Substring(4) + (args.Length > 1 ? "[" + string.Join(",", args.Take(args.Length - 1)) + "]" : "")] = args[args.Length - 1];
                return null;
            }
            if (name.StartsWith("get_"))
            {
                name = name.Substring(4);
                var key = name + (args.Length > 0 ? "[" + string.Join(",", args) + "]" : "");
                if (values.TryGetValue(key, out var v))
                    return v == null || ret.IsInstanceOfType(v) ? v : Database.FromDb(v, ret);
                if (!IsFace(ret) && !Has(name, "Count", "Adedi", "Sayisi")) return Database.Default(ret);
            }
            foreach (var a in args.Where(a => Of(a) != null && Has(name, "Ekle", "Add")))
                List(Of(a).Face).Add(a);
            if (IsFace(ret))
            {
                if (Has(name, "Yeni", "Ekle", "Add"))
                {
                    var item = New(ret, Db);
                    List(ret).Add(item);
                    return item;
                }
                if (index >= 0) return index < List(ret).Count ? List(ret)[index] : null;
                return Child(name, ret);
            }
            if (ret == typeof(int) && Has(name, "Count", "Adedi", "Sayisi"))
                return Count(name);
            if (name == "kayitOku" || Loads.Contains(name))
                return Load(args);
            if (Has(name, "Kaydet") || Saves.Contains(name))
            {
                Write(new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase));
                return ret == typeof(bool) ? (object)true : Database.Default(ret);
            }
            if (Has(name, "Sil"))
            {
                var list = lists.Values.FirstOrDefault(l => index >= 0 && index < l.Count);
                if (list != null) { Of(list[index]).Remove(); list.RemoveAt(index); }
                else if (name.StartsWith("Tum")) { foreach (var l in lists.Values) { l.ForEach(i => Of(i).Remove()); l.Clear(); } }
                else Remove();
                return ret == typeof(bool) ? (object)true : Database.Default(ret);
            }
            return ret == typeof(bool) ? (object)true : Database.Default(ret);
        }

        static readonly HashSet<string> Saves = new HashSet<string> { "kayitYeni", "kayitDuzelt", "Sakla", "Tamamla", "HareketleriIsle" };
        static readonly HashSet<string> Loads = new HashSet<string> { "Oku", "BelgeGetir", "BelgeYukle", "FisYukle", "UAKOku", "PlanlamaKayitGetir" };

        List<object> List(Type t)
        {
            if (!lists.TryGetValue(t, out var l)) lists[t] = l = new List<object>();
            return l;
        }

        object Child(string name, Type t)
        {
            if (!children.TryGetValue(name, out var c)) children[name] = c = New(t, Db);
            return c;
        }

        int Count(string name)
        {
            var stem = name.Replace("Count", "").Replace("Adedi", "").Replace("Sayisi", "");
            var hit = lists.Where(l => Has(l.Key.Name, stem) || Has(stem, l.Key.Name)).Select(l => l.Value).FirstOrDefault();
            return (hit ?? (lists.Count == 1 ? lists.Values.First() : new List<object>())).Count;
        }

        // Tables: interface name -> table and key columns; Interface.Property -> column where they differ.
        static readonly Dictionary<string, string[]> Map = LoadMap();

        static Dictionary<string, string[]> LoadMap()
        {
            var map = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
            using (var r = new StreamReader(typeof(Record).Assembly.GetManifestResourceStream("NetsisKernel.Tables.txt")))
                for (var line = r.ReadLine(); line != null; line = r.ReadLine())
                {
                    var p = line.Split(new[] { ' ', '\t', '=', ',' }, StringSplitOptions.RemoveEmptyEntries);
                    if (p.Length > 1 && !p[0].StartsWith("#")) map[p[0]] = p.Skip(1).ToArray();
                }
            return map;
        }

        string[] Table => Map.TryGetValue(Face.Name, out var t) ? t : null;

        string Column(string prop) => Map.TryGetValue(Face.Name + "." + prop, out var c) ? c[0] : prop;

        string Prop(string column) => Map.Where(m => m.Key.StartsWith(Face.Name + ".") && m.Value[0].Equals(column, StringComparison.OrdinalIgnoreCase))
            .Select(m => m.Key.Substring(Face.Name.Length + 1)).DefaultIfEmpty(column).First();

        IEnumerable<string> Keys => Table.Skip(1).Select(Column);

        IEnumerable<Record> Parts => new[] { this }.Concat(children.Values.Select(Of));

        // The record's scalar properties as columns, with key columns the related records already hold.
        void Write(Dictionary<string, object> keys)
        {
            foreach (var part in Parts)
            {
                var t = part.Table;
                if (t == null) continue;
                var row = part.values.Where(v => !v.Key.Contains("[") && Of(v.Value) == null && v.Key != "TransactSupport")
                    .ToDictionary(v => part.Column(v.Key), v => v.Value, StringComparer.OrdinalIgnoreCase);
                if (row.Count == 0) continue;
                foreach (var k in part.Keys)
                    if (row.TryGetValue(k, out var kv) && !string.IsNullOrEmpty(Database.ToDb(kv) as string)) keys[k] = kv;
                    else if (keys.TryGetValue(k, out kv)) row[k] = part.values[part.Prop(k)] = kv;
                part.rowid = Db.Save(t[0], part.rowid, row);
                // the kernel numbers new records: an empty IncKeyNo-like key gets the row's number
                foreach (var k in part.Keys.Where(k => k.Replace("_", "").IndexOf("INCKEY", StringComparison.OrdinalIgnoreCase) >= 0 && Convert.ToInt64(Database.FromDb(row.TryGetValue(k, out var kv) ? kv : null, typeof(long))) == 0))
                {
                    part.values[part.Prop(k)] = keys[k] = (int)part.rowid;
                    Db.Save(t[0], part.rowid, new Dictionary<string, object> { [k] = part.rowid });
                }
            }
            foreach (var l in lists.Values) foreach (var i in l) Of(i).Write(new Dictionary<string, object>(keys, StringComparer.OrdinalIgnoreCase));
        }

        void Remove()
        {
            foreach (var part in Parts.Where(p => p.Table != null && p.rowid > 0)) { Db.Delete(part.Table[0], part.rowid); part.rowid = 0; }
        }

        // A filter string, or key values matched in order with the table's key columns.
        bool Load(object[] args)
        {
            var found = false;
            var strings = args.Where(a => (a is string s && s.Trim().Length > 0) || a is int).ToList();
            foreach (var c in Face.GetMethods().Concat(Face.GetInterfaces().SelectMany(i => i.GetMethods()))
                         .Where(c => c.GetParameters().Length == 0 && IsFace(c.ReturnType) && !Has(c.Name, "Yeni", "Ekle") && Map.ContainsKey(c.ReturnType.Name)))
                Child(c.Name.Replace("get_", ""), c.ReturnType);
            foreach (var part in Parts.Where(p => p.Table != null))
            {
                var t = part.Table;
                var filter = strings.OfType<string>().FirstOrDefault(s => Has(s, "=", " LIKE ", " IN "))
                    ?? string.Join(" AND ", strings.Zip(part.Keys, (v, k) => $"{k}='{Database.ToDb(v).ToString().Replace("'", "''")}'"));
                if (filter.Length == 0) { found |= part.rowid > 0; continue; }
                var row = Db.ReadFirst(t[0], filter, out part.rowid);
                if (row == null) continue;
                found = true;
                part.values.Clear();
                foreach (var p in part.Face.GetProperties().Concat(part.Face.GetInterfaces().SelectMany(i => i.GetProperties())))
                    if (row.TryGetValue(part.Column(p.Name), out var v) && !IsFace(p.PropertyType)) part.values[p.Name] = v;
            }
            return found;
        }
    }
}
