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
        Record parent;
        bool emptied;

        Record(Type face, Database db, object behavior) : base(face)
        {
            Face = face;
            Db = db;
            this.behavior = behavior;
        }

        public static T New<T>(Database db, object behavior = null) => (T)New(typeof(T), db, behavior);

        public static object New(Type face, Database db, object behavior = null) => new Record(face, db, behavior).GetTransparentProxy();

        static object New(Type face, Database db, string variant) => new Record(face, db, null) { Variant = variant }.GetTransparentProxy();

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
                if (call.MethodBase is MethodInfo mi && mi.ReturnType == typeof(void)) ret = null;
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
                return own.ReturnType == typeof(void) ? Done(ret) : r;
            }
            // a call naming one of the record's lines by its index (KalemSeriEkle(KalemIndex, ...), KalemSeriGetir(KalemIndex, SeriIndex)) is that line's
            if (OnLine(m) && args[0] is int at)
            {
                var line = Of(lists.FirstOrDefault(l => l.Key.Name.EndsWith("Kalem")).Value?.ElementAtOrDefault(at));
                return line == null ? Done(ret) : line.Dispatch(m, new object[] { null }.Concat(args.Skip(1)).ToArray());
            }
            var index = args.Where(a => a is int).Cast<int>().DefaultIfEmpty(-1).First();
            if (name.StartsWith("set_"))
            {
                var prop = name.Substring(4) + (args.Length > 1 ? "[" + string.Join(",", args.Take(args.Length - 1)) + "]" : "");
                // properties on one column (e.g. DEPO_KODU, GirisDepoKodu) hold one value
                foreach (var k in values.Keys.Where(k => Column(k).Equals(Column(prop), StringComparison.OrdinalIgnoreCase)).ToList()) values[k] = args[args.Length - 1];
                values[prop] = args[args.Length - 1];
                return null;
            }
            if (name.StartsWith("get_"))
            {
                name = name.Substring(4);
                var key = name + (args.Length > 0 ? "[" + string.Join(",", args) + "]" : "");
                if (values.TryGetValue(key, out var v))
                    return v == null || ret.IsInstanceOfType(v) ? v : Database.FromDb(v, ret);
                // a line made on its header is at its place among the header's lines
                if (name == "Index" && parent != null) return parent.List(Face).FindIndex(o => Of(o) == this);
                if (!IsFace(ret) && !Has(name, "Count", "Adedi", "Sayisi")) return Database.Default(ret);
            }
            foreach (var a in args.Where(a => Of(a) != null && Has(name, "Ekle", "Add")))
                List(Of(a).Face).Add(a);
            var kind = Kind(m) ?? ret;
            if (IsFace(kind))
            {
                if (Has(name, "Yeni", "Ekle", "Add"))
                {
                    // a new record (or this one, when the call renews it) takes the arguments named as its properties
                    var item = kind.IsAssignableFrom(Face) && Has(name, "Yeni") ? this : Of(New(kind, Db, Variant));
                    if (item != this) { item.parent = this; List(kind).Add(item.GetTransparentProxy()); }
                    foreach (var p in m.GetParameters().Where(p => args[p.Position] != null && Props(item.Face).Any(q => q.Name.Equals(p.Name, StringComparison.OrdinalIgnoreCase))))
                        item.values[p.Name] = args[p.Position];
                    return IsFace(ret) ? item.GetTransparentProxy() : List(kind).Count - 1;
                }
                if (index >= 0) return index < List(ret).Count ? List(ret)[index] : null;
                // a line's one extra record: detayEkOku reads what detayEkYeni made
                if (name.EndsWith("Oku") && List(ret).Count > 0) return List(ret)[0];
                return Child(name, ret);
            }
            if (ret == typeof(int) && Has(name, "Count", "Adedi", "Sayisi"))
                return Count(name);
            if (Has(name, "Artir") && ret == typeof(string))
                return Increment(args.OfType<string>().FirstOrDefault() ?? "");
            if (Has(name, "Numara") && (ret == typeof(int) || ret == typeof(string)))
                return Number(args.OfType<string>().FirstOrDefault() ?? "", ret);
            if (name == "kayitOku" || Loads.Contains(name))
                return Load(args);
            // an operation named by its argument (Kasa.Islem(kiKaydet), Islem(kiIptal)) saves or removes
            var op = args.OfType<Enum>().Select(e => e.ToString()).FirstOrDefault() ?? "";
            if (Has(name, "Kaydet") || Saves.Contains(name) || Has(op, "Kaydet"))
            {
                if (name == "kayitDuzelt") foreach (var p in Parts.Where(p => p.rowid == 0 && p.Table != null)) p.rowid = p.Find();
                // a document whose lines were all removed is no longer kept (Dekomas: TumKalemleriSil + Tamamla deletes)
                if (emptied && !Items.Any()) Remove();
                else Write(new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase));
                return Done(ret);
            }
            if (Has(name, "Sil") || op.EndsWith("Iptal"))
            {
                var list = lists.Values.FirstOrDefault(l => index >= 0 && index < l.Count);
                if (list != null) { Of(list[index]).Remove(); list.RemoveAt(index); }
                else if (name.StartsWith("Tum")) { foreach (var l in lists.Values) { l.ForEach(i => Of(i).Remove()); l.Clear(); } emptied = true; }
                else { foreach (var p in Parts.Where(p => p.rowid == 0 && p.Table != null)) p.rowid = p.Find(); Remove(); }
                return Done(ret);
            }
            return Done(ret);
        }

        // what a kernel call that went well answers
        static object Done(Type ret) => ret == typeof(bool) ? true : Database.Default(ret);

        static bool OnLine(MethodInfo m) => m.GetParameters().FirstOrDefault()?.Name == "KalemIndex";

        // the kind of record a Yeni/Ekle call adds: the one it answers, or (an Ekle on a line answering its index) the one its Getir reads
        static Type Kind(MethodInfo m) => !Has(m.Name, "Yeni", "Ekle", "Add") ? null : IsFace(m.ReturnType) ? m.ReturnType : !OnLine(m) || !m.Name.EndsWith("Ekle") ? null
            : Methods(m.DeclaringType).FirstOrDefault(g => IsFace(g.ReturnType) && g.Name.StartsWith(m.Name.Substring(0, m.Name.Length - 4)))?.ReturnType;

        static readonly HashSet<string> Saves = new HashSet<string> { "kayitYeni", "kayitDuzelt", "Sakla", "Tamamla", "HareketleriIsle" };
        static readonly HashSet<string> Loads = new HashSet<string> { "Oku", "BelgeGetir", "BelgeYukle", "FisYukle", "UAKOku", "PlanlamaKayitGetir" };

        // The next document number of a series: a counter per record kind and series in the company's database.
        object Number(string series, Type ret)
        {
            var key = Face.Name + (Variant == null ? "" : ":" + Variant) + ":" + series;
            var row = Db.Read("NETSIS_NUMARA", "ANAHTAR='" + key.Replace("'", "''") + "'", 1).FirstOrDefault();
            var next = Math.Max(Convert.ToInt64(Database.FromDb(row?["NUMARA"], typeof(long))), ret == typeof(string) ? Last(series) : 0) + 1;
            Db.Save("NETSIS_NUMARA", row == null ? 0 : Convert.ToInt64(row["NETSIS_ROWID"]), new Dictionary<string, object> { ["ANAHTAR"] = key, ["NUMARA"] = next });
            // a record numbered by itself (Dekomas.YeniNumaraAl) holds the series and the number in its keys
            if (ret == typeof(int) && Table != null)
                foreach (var p in Face.GetProperties().Concat(Face.GetInterfaces().SelectMany(i => i.GetProperties())).Where(p => Keys.Any(k => k[0].Equals(Column(p.Name), StringComparison.OrdinalIgnoreCase))))
                    if (p.PropertyType == typeof(int)) values[p.Name] = (int)next;
                    else if (p.PropertyType == typeof(string) && series.Length > 0) values[p.Name] = series;
            return ret == typeof(int) ? (object)(int)next : series + next.ToString().PadLeft(Math.Max(1, 15 - series.Length), '0');
        }

        // the series' last number among the saved records of this kind (its own table or its parts')
        long Last(string series)
        {
            long last = 0;
            foreach (var f in new[] { Face }.Concat(Methods(Face).Where(c => c.GetParameters().Length == 0 && IsFace(c.ReturnType)).Select(c => c.ReturnType)))
            {
                var t = TableOf(f, Variant);
                if (t == null || t.Length < 2) continue;
                var key = t[1].Split(',')[0].Split('<')[0];
                var col = Map.TryGetValue(f.Name + "." + key, out var c) ? c[0] : key;
                var filter = string.Concat(t.Skip(2).Where(k => k.Contains("=")).Select(k => k.Split('=')).Select(k => $" AND \"{k[0]}\"='{k[1]}'"));
                try
                {
                    foreach (var r in Db.Run($"SELECT \"{col}\" FROM \"{t[0]}\" WHERE \"{col}\" LIKE '{series.Replace("'", "''")}%'" + filter, null))
                        if (long.TryParse(Convert.ToString(r[0]).Substring(series.Length), out var n)) last = Math.Max(last, n);
                }
                catch (Exception) { }
            }
            return last;
        }

        // the number after the given one: its trailing digits counted up, their width kept
        static string Increment(string no)
        {
            var digits = no.Length - no.Reverse().TakeWhile(char.IsDigit).Count();
            var n = (digits < no.Length ? long.Parse(no.Substring(digits)) : 0) + 1;
            return no.Substring(0, digits) + n.ToString().PadLeft(no.Length - digits, '0');
        }

        List<object> List(Type t)
        {
            if (!lists.TryGetValue(t, out var l)) lists[t] = l = new List<object>();
            return l;
        }

        object Child(string name, Type t)
        {
            if (!children.TryGetValue(name, out var c)) children[name] = c = New(t, Db, Variant);
            return c;
        }

        int Count(string name)
        {
            var stem = name.Replace("Count", "").Replace("Adedi", "").Replace("Sayisi", "");
            // the lines of the kind named, else of the kind its Oku/Getir reads (SeriSayisi: SeriOku's)
            var hit = lists.Where(l => Has(l.Key.Name, stem) || Has(stem, l.Key.Name)).Select(l => l.Value).FirstOrDefault()
                ?? Methods(Face).Where(g => IsFace(g.ReturnType) && g.Name.StartsWith(stem)).Select(g => lists.TryGetValue(g.ReturnType, out var l) ? l : new List<object>()).FirstOrDefault();
            return (hit ?? (lists.Count == 1 ? lists.Values.First() : new List<object>())).Count;
        }

        // Tables.txt: "Interface[:variant] TABLE KEY1,KEY2<PARENTKEY,KEY3<# COLUMN=VALUE" (# = numbered on save); "Interface.Property COLUMN".
        static readonly Dictionary<string, string[]> Map = LoadMap();

        static Dictionary<string, string[]> LoadMap()
        {
            var map = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
            using (var r = new StreamReader(typeof(Record).Assembly.GetManifestResourceStream("NetsisKernel.Tables.txt")))
                for (var line = r.ReadLine(); line != null; line = r.ReadLine())
                {
                    var p = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (p.Length > 1 && !p[0].StartsWith("#")) map[p[0]] = p.Skip(1).ToArray();
                }
            return map;
        }

        // a variant (e.g. the invoice type) picks the table among Interface:variant lines; parts inherit it
        public string Variant;

        static string[] TableOf(Type face, string variant) => Map.TryGetValue(face.Name + ":" + variant, out var t) || Map.TryGetValue(face.Name, out t) ? t : null;

        string[] Table => TableOf(Face, Variant);

        string Column(string prop) => Map.TryGetValue(Face.Name + "." + prop, out var c) ? c[0] : prop;

        // "Interface.Property COLUMN N": the table keeps the enum's number plus N (TBLMUHFIS.BA: 1 debit, 2 credit);
        // "... COLUMN A,B,C": it keeps the enum's letter code, in the enum's order
        object Stored(string prop, object v, int sign)
        {
            if (!Map.TryGetValue(Face.Name + "." + prop, out var c) || c.Length < 2 || Empty(v)) return v;
            var codes = c[1].Split(',');
            var i = sign < 0 && codes.Length > 1 ? Array.IndexOf(codes, Database.ToDb(v)) : int.Parse(Database.ToDb(v));
            return codes.Length == 1 ? (object)(i + sign * int.Parse(c[1])) : sign > 0 ? codes[i] : (object)i;
        }

        string Prop(string column) => Map.Where(m => m.Key.StartsWith(Face.Name + ".") && m.Value[0].Equals(column, StringComparison.OrdinalIgnoreCase))
            .Select(m => m.Key.Substring(Face.Name.Length + 1)).DefaultIfEmpty(column).First();

        // key columns, each with the column of a related record it takes its value from
        IEnumerable<string[]> Keys => Table.Skip(1).Where(k => !k.Contains("=")).SelectMany(k => k.Split(','))
            .Select(k => k.Split('<')).Select(k => k.Length > 1 ? new[] { Column(k[0]), k[1], "<" } : new[] { Column(k[0]), Column(k[0]) });

        IEnumerable<string[]> Fixed => Table.Skip(1).Where(k => k.Contains("=")).Select(k => k.Split('='));

        IEnumerable<Record> Parts => new[] { this }.Concat(children.Values.Concat(values.Values).Select(Of).Where(r => r != null)).Distinct();

        IEnumerable<Record> Items => lists.Values.SelectMany(l => l).Select(Of);

        static bool Empty(object v) => string.IsNullOrEmpty(Database.ToDb(v));

        // The record's scalar properties as columns, with key columns the related records already hold.
        void Write(Dictionary<string, object> keys)
        {
            // a line saved on its own links to the record it was made on
            if (keys.Count == 0 && parent != null)
                foreach (var p in parent.Parts) foreach (var v in p.values.Where(v => Of(v.Value) == null)) keys[p.Column(v.Key)] = v.Value;
            foreach (var part in Parts)
            {
                var t = part.Table;
                if (t == null) continue;
                var row = part.values.Where(v => !v.Key.Contains("[") && Of(v.Value) == null && v.Key != "TransactSupport")
                    .GroupBy(v => part.Column(v.Key), StringComparer.OrdinalIgnoreCase).ToDictionary(g => g.Key, g => part.Stored(g.Last().Key, g.Last().Value, 1), StringComparer.OrdinalIgnoreCase);
                if (row.Count == 0) continue;
                foreach (var f in part.Fixed) row[f[0]] = f[1];
                foreach (var k in part.Keys)
                    if (k.Length > 2 && keys.TryGetValue(k[1], out var kv) && !Empty(kv)) row[k[0]] = part.values[part.Prop(k[0])] = kv; // a line follows its header
                    else if (row.TryGetValue(k[0], out kv) && !Empty(kv)) keys[k[0]] = kv;
                    else if (keys.TryGetValue(k[1], out kv)) row[k[0]] = part.values[part.Prop(k[0])] = kv;
                    else if (!row.ContainsKey(k[0]) && part.Face.GetProperty(part.Prop(k[0]), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)?.PropertyType == typeof(string)) row[k[0]] = ""; // the kernel writes every field
                part.rowid = Db.Save(t[0], part.rowid, row);
                // the kernel numbers new records: an empty IncKeyNo-, OtoSiraNo-like, lone Sira or KEY<# key gets the row's number
                foreach (var k in part.Keys.Where(k => k[1] == "#" || Has(k[0].Replace("_", ""), "INCKEY", "OTOSIRA") || (k[0] == "Sira" && part.Keys.Count() == 1)).Select(k => k[0]).Where(k => !row.TryGetValue(k, out var kv) || Empty(kv) || Database.ToDb(kv) == "0"))
                {
                    part.values[part.Prop(k)] = keys[k] = (int)part.rowid;
                    Db.Save(t[0], part.rowid, new Dictionary<string, object> { [k] = part.rowid });
                }
            }
            foreach (var i in Items) i.Write(new Dictionary<string, object>(keys, StringComparer.OrdinalIgnoreCase));
        }

        // the row a record not read stands for: the one with its key values (kayitDuzelt edits by key)
        long Find()
        {
            var f = Keys.Where(k => values.TryGetValue(Prop(k[0]), out var v) && !Empty(v)).Select(k => $"{k[0]}='{Database.ToDb(values[Prop(k[0])]).Replace("'", "''")}'").ToList();
            if (f.Count == 0) return 0;
            var row = Db.Read(Table[0], string.Join(" AND ", f.Concat(Fixed.Select(x => $"IFNULL({x[0]},'')='{x[1]}'"))), 1).FirstOrDefault();
            return row == null ? 0 : Convert.ToInt64(row["NETSIS_ROWID"]);
        }

        void Remove()
        {
            foreach (var part in Parts.Where(p => p.Table != null && p.rowid > 0)) { Db.Delete(part.Table[0], part.rowid); part.rowid = 0; }
            foreach (var i in Items) i.Remove();
        }

        void Fill(Dictionary<string, object> row)
        {
            rowid = Convert.ToInt64(row["NETSIS_ROWID"]);
            values.Clear();
            foreach (var p in Face.GetProperties().Concat(Face.GetInterfaces().SelectMany(i => i.GetProperties())))
                if (row.TryGetValue(Column(p.Name), out var v) && !IsFace(p.PropertyType)) values[p.Name] = Stored(p.Name, v, -1);
        }

        static IEnumerable<PropertyInfo> Props(Type face) => face.GetProperties().Concat(face.GetInterfaces().SelectMany(i => i.GetProperties()));

        static IEnumerable<MethodInfo> Methods(Type face) => face.GetMethods().Concat(face.GetInterfaces().SelectMany(i => i.GetMethods()));

        // A filter string, or key values matched in order with the table's key columns; then the lines linked to it.
        bool Load(object[] args)
        {
            var found = false;
            var strings = args.Where(a => (a is string s && s.Trim().Length > 0) || a is int || a is DateTime).ToList();
            foreach (var c in Methods(Face).Where(c => c.GetParameters().Length == 0 && IsFace(c.ReturnType) && !Has(c.Name, "Yeni", "Ekle") && TableOf(c.ReturnType, Variant) != null))
                Child(c.Name.Replace("get_", ""), c.ReturnType);
            var keys = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var part in Parts.Where(p => p.Table != null))
            {
                // key values match the key columns by position; empty ones match any, a variant's fixed columns narrow the read
                var byKey = args.Where(a => a == null || a is string || a is int || a is DateTime).Zip(part.Keys, (v, k) => new { v, k }).Where(x => !Empty(x.v) && x.v.ToString().Trim().Length > 0)
                    .Select(x => $"{x.k[0]}='{Database.ToDb(x.v).Replace("'", "''")}'").ToList();
                var filter = strings.OfType<string>().FirstOrDefault(s => Has(s, "=", " LIKE ", " IN "))
                    ?? string.Join(" AND ", byKey.Concat(byKey.Count > 0 ? part.Fixed.Select(f => $"IFNULL({f[0]},'')='{f[1]}'") : new string[0]));
                if (filter.Length == 0) { found |= part.rowid > 0; continue; }
                var row = Db.Read(part.Table[0], filter, 1).FirstOrDefault();
                if (row == null) continue;
                found = true;
                part.Fill(row);
                foreach (var v in row) keys[v.Key] = v.Value;
            }
            if (strings.Count == 0 || !found) return found;
            Lines(keys);
            return found;
        }

        // The lines linked to the record's key values, each with its own lines (a slip line's extra record, the serials its header adds to it).
        void Lines(Dictionary<string, object> keys, IEnumerable<MethodInfo> onLine = null)
        {
            // lines are made by a Yeni/Ekle call or read by an indexed property (BaglantiAna.get_Baglanti)
            foreach (var kind in Methods(Face).Where(m => !OnLine(m)).Concat(onLine ?? new MethodInfo[0]).Select(m => Kind(m) ?? (IsFace(m.ReturnType) && m.Name.StartsWith("get_") && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(new[] { typeof(int) }) ? m.ReturnType : null))
                .Distinct().Where(k => k != null && !k.IsAssignableFrom(Face) && TableOf(k, Variant) != null))
            {
                var item = Of(New(kind, Db, Variant));
                var links = item.Keys.Where(k => keys.ContainsKey(k[1])).Select(k => $"{k[0]}='{Database.ToDb(keys[k[1]]).Replace("'", "''")}'")
                    .Concat(item.Fixed.Select(f => $"{f[0]}='{f[1]}'")).ToList();
                if (links.Count == 0) continue;
                List(kind).Clear();
                foreach (var row in Db.Read(item.Table[0], string.Join(" AND ", links), -1))
                {
                    // the line already read as a part (OkunanKayit, OkunanCS) is that same record
                    var line = Parts.FirstOrDefault(p => kind.IsAssignableFrom(p.Face) && p.Table?[0] == item.Table[0] && p.rowid == Convert.ToInt64(row["NETSIS_ROWID"]));
                    if (line == null) (line = Of(New(kind, Db, Variant))).Fill(row);
                    List(kind).Add(line.GetTransparentProxy());
                    var own = new Dictionary<string, object>(keys, StringComparer.OrdinalIgnoreCase);
                    foreach (var v in row) own[v.Key] = v.Value;
                    line.Lines(own, Methods(Face).Where(OnLine));
                }
            }
        }
    }
}
