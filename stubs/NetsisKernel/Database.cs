// Stands in for the Netsis company database behind the NetOpenX50 kernel: one SQLite file per company,
// read and written with the SQL the program sends (SQL Server spellings are turned into SQLite's).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace NetsisKernel
{
    /// <summary>
    /// Unlike the SQL Server database it imitates, whose tables and typed columns exist beforehand,
    /// this stub creates each table and column on first use, always as TEXT, so values are stored
    /// as the strings ToDb makes.
    /// </summary>
    public class Database
    {
        public const string DataFolderSetting = "NETSIS_KERNEL_DATA";

        readonly SqliteConnection cn;
        public string FilePath { get; }

        public Database(string company)
        {
            var folder = Environment.GetEnvironmentVariable(DataFolderSetting);
            if (string.IsNullOrWhiteSpace(folder)) folder = Path.Combine(Path.GetTempPath(), "NetsisKernel");
            Directory.CreateDirectory(folder);
            foreach (var c in Path.GetInvalidFileNameChars()) company = company.Replace(c, '_');
            FilePath = Path.Combine(folder, company + ".sqlite");
            cn = new SqliteConnection("Data Source=" + FilePath + ";Default Timeout=30;Journal Mode=WAL");
            cn.Open();
        }

        // TBLCASABIT and CASABIT name one table: it is kept under the name without TBL
        static string Canon(string table) => table.Length > 3 && table.StartsWith("TBL", StringComparison.OrdinalIgnoreCase) ? table.Substring(3) : table;

        public void Close() => cn.Close();

        int depth;

        // 0 begins, 1 commits, 2 rolls back; nested begins join the open transaction.
        public void Transaction(int tip)
        {
            if (tip == 0) { if (depth == 0) Run("BEGIN IMMEDIATE", null); depth++; }
            else if (tip == 1 && depth > 0 && --depth == 0) Run("COMMIT", null);
            else if (tip == 2 && depth > 0) { depth = 0; Run("ROLLBACK", null); }
        }

        // Runs one statement; SELECTs give their columns and rows. A missing table reads as empty,
        // a missing column is added to the tables the statement names.
        public List<object[]> Run(string sql, List<string> columns, params object[] args)
        {
            sql = Translate(sql);
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    using (var cmd = cn.CreateCommand())
                    {
                        cmd.CommandText = sql;
                        for (int i = 0; i < args.Length; i++) cmd.Parameters.Add(new SqliteParameter("@p" + i, args[i] ?? DBNull.Value));
                        using (var r = cmd.ExecuteReader())
                        {
                            var rows = new List<object[]>();
                            columns?.Clear();
                            for (int i = 0; i < r.FieldCount; i++) columns?.Add(r.GetName(i));
                            while (r.Read())
                            {
                                var row = new object[r.FieldCount];
                                r.GetValues(row);
                                rows.Add(row);
                            }
                            return rows;
                        }
                    }
                }
                catch (SqliteException e) when (attempt < 50)
                {
                    // Where SQL Server fails a statement that names an unknown table or column,
                    // this stub repairs the schema and retries the same statement, for up to 50
                    // attempts; any other SQLite error is rethrown.
                    var m = Regex.Match(e.Message, @"no such (table|column): (?:\w+\.)?(\w+)");
                    if (!m.Success) throw;
                    if (m.Groups[1].Value == "column")
                    {
                        var named = Tables().Where(t => Regex.IsMatch(sql, @"\b" + t + @"\b", RegexOptions.IgnoreCase)).ToList();
                        if (named.Count == 0) throw;
                        foreach (var t in named) EnsureColumns(t, new[] { m.Groups[2].Value });
                        continue;
                    }
                    var name = m.Groups[2].Value;
                    var other = name.StartsWith("TBL", StringComparison.OrdinalIgnoreCase) ? name.Substring(3) : "TBL" + name;
                    if (Tables().Contains(other, StringComparer.OrdinalIgnoreCase))
                    {
                        sql = OutsideQuotes(sql, s => Regex.Replace(s, @"\b" + name + @"\b", other, RegexOptions.IgnoreCase));
                        continue;
                    }
                    var ins = Regex.Match(sql, @"^\s*INSERT\s+INTO\s+(\w+)\s*\(([^)]*)\)", RegexOptions.IgnoreCase);
                    if (ins.Success)
                    {
                        EnsureColumns(ins.Groups[1].Value, ins.Groups[2].Value.Split(',').Select(c => c.Trim()));
                        continue;
                    }
                    // a table a join names before anything wrote it joins as empty
                    if (Regex.IsMatch(sql, @"\bJOIN\s+" + name + @"\b", RegexOptions.IgnoreCase)) { EnsureColumns(name, new[] { "INCKEYNO" }); continue; }
                    columns?.Clear();
                    return new List<object[]>();
                }
            }
        }

        public static string Translate(string sql)
        {
            // as on SQL Server, a date-only literal equals the stored midnight of that day
            sql = Regex.Replace(sql, @"(?<![<>!])=\s*'(\d{4}-\d{2}-\d{2})'", " IN ('$1','$1 00:00:00')");
            return OutsideQuotes(sql.Trim().TrimEnd(';'), s =>
            {
                s = Regex.Replace(s, @"(\bWITH\s*)?\(\s*NOLOCK\s*\)", " ", RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"\b\w+\.(\w*)\.(?=\w)|\bdbo\.", "", RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"\b(ISNULL|NVL)\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"\bCHR\s*\(", "CHAR(", RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"\bLEN\s*\(", "LENGTH(", RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"\bGETDATE\s*\(\s*\)", "datetime('now','localtime')", RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"\bFROM\s+DUAL\b", "", RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"\bORDER\s+BY\s*\)", ")", RegexOptions.IgnoreCase);
                return s;
            }, top: true);
        }

        // Applies f to the text outside '...' literals; moves a leading SELECT TOP n to a LIMIT.
        static string OutsideQuotes(string sql, Func<string, string> f, bool top = false)
        {
            var parts = sql.Split('\'');
            for (int i = 0; i < parts.Length; i += 2) parts[i] = f(parts[i]);
            var s = string.Join("'", parts);
            var m = top ? Regex.Match(s, @"^\s*SELECT\s+(DISTINCT\s+)?TOP\s*\(?\s*(\d+)\s*\)?", RegexOptions.IgnoreCase) : Match.Empty;
            if (m.Success) s = "SELECT " + m.Groups[1].Value + s.Substring(m.Length) + " LIMIT " + m.Groups[2].Value;
            return s;
        }

        public List<string> Tables()
        {
            var cols = new List<string>();
            return Run("SELECT name FROM sqlite_master WHERE type='table'", cols).Select(r => (string)r[0]).ToList();
        }

        public void EnsureColumns(string table, IEnumerable<string> names)
        {
            table = Canon(table);
            for (int attempt = 0; attempt < 100; attempt++)
            {
                var have = new HashSet<string>(Run($"PRAGMA table_info(\"{table}\")", null).Select(r => (string)r[1]), StringComparer.OrdinalIgnoreCase);
                var n = names.FirstOrDefault(c => c.Length > 0 && !have.Contains(c));
                if (n == null) return;
                try { Run(have.Count == 0 ? $"CREATE TABLE \"{table}\" (\"{n}\" TEXT)" : $"ALTER TABLE \"{table}\" ADD COLUMN \"{n}\" TEXT", null); }
                catch (SqliteException) when (attempt < 99) { } // another login may have added it first
            }
        }

        public long Save(string table, long rowid, IDictionary<string, object> values)
        {
            table = Canon(table);
            if (values.Count == 0) return rowid;
            EnsureColumns(table, values.Keys);
            var keys = values.Keys.ToList();
            var args = keys.Select(k => ToDb(values[k])).ToArray();
            if (rowid > 0 && Run($"UPDATE \"{table}\" SET " + string.Join(",", keys.Select((k, i) => $"\"{k}\"=@p{i}")) + " WHERE rowid=" + rowid + " RETURNING rowid", null, args).Count > 0)
                return rowid;
            Run($"INSERT INTO \"{table}\" (" + string.Join(",", keys.Select(k => $"\"{k}\"")) + ") VALUES (" + string.Join(",", keys.Select((k, i) => "@p" + i)) + ")", null, args);
            return (long)Run("SELECT last_insert_rowid()", null)[0][0];
        }

        // Adds a row with these values unless the table holds one already.
        public void SaveOnce(string table, IDictionary<string, object> values)
        {
            if (Read(table, string.Join(" AND ", values.Select(v => $"{v.Key}='{ToDb(v.Value).Replace("'", "''")}'")), 1).Count == 0) Save(table, 0, values);
        }

        public void Delete(string table, long rowid) => Run($"DELETE FROM \"{Canon(table)}\" WHERE rowid=" + rowid, null);

        // The rows the filter finds (at most limit, all when negative), with their rowid as NETSIS_ROWID.
        public List<Dictionary<string, object>> Read(string table, string filter, int limit)
        {
            var cols = new List<string>();
            filter = OutsideQuotes(filter ?? "", s => Regex.Replace(s, @"\b[A-Za-z_]\w*\.(?=[A-Za-z_])", ""));
            var rows = Run($"SELECT rowid AS NETSIS_ROWID, * FROM \"{Canon(table)}\"" + (filter.Trim().Length > 0 ? " WHERE " + filter : "") + " LIMIT " + limit, cols);
            return rows.Select(r => cols.Select((c, i) => new { c, v = r[i] }).GroupBy(x => x.c, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First().v, StringComparer.OrdinalIgnoreCase)).ToList();
        }

        public static string ToDb(object v)
        {
            switch (v)
            {
                case null: case DBNull _: return null;
                case bool b: return b ? "1" : "0";
                case Enum e: return Convert.ToInt32(e).ToString(CultureInfo.InvariantCulture);
                case sbyte c: return c == 0 ? null : ((char)(byte)c).ToString();
                case DateTime t: return t.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return v.ToString();
            }
        }

        // A stored value as the .NET type a property or field asks for.
        public static object FromDb(object v, Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (v == null || v is DBNull) return Default(t);
            var s = Convert.ToString(v, CultureInfo.InvariantCulture);
            if (t == typeof(string) || t == typeof(object)) return s;
            if (s.Trim().Length == 0) return Default(t);
            if (t == typeof(sbyte)) return (sbyte)s[0];
            if (t == typeof(bool)) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s == "E";
            if (t == typeof(DateTime)) return DateTime.Parse(s, CultureInfo.InvariantCulture);
            if (t.IsEnum) return Enum.ToObject(t, (int)double.Parse(s, CultureInfo.InvariantCulture));
            var d = double.Parse(s, CultureInfo.InvariantCulture);
            return Convert.ChangeType(t == typeof(double) || t == typeof(float) || t == typeof(decimal) ? d : Math.Round(d), t, CultureInfo.InvariantCulture);
        }

        public static object Default(Type t)
        {
            if (t == typeof(string)) return "";
            if (t == typeof(DateTime)) return new DateTime(1899, 12, 30);
            return t.IsValueType && t != typeof(void) ? Activator.CreateInstance(t) : null;
        }
    }
}
