// Stands in for the Netsis kernel's NetRS record set and its NetField fields, and for the Sirket
// (company) object: SQL runs on the company's SQLite database.
using System;
using System.Collections.Generic;
using System.Globalization;
using NetOpenX50;

namespace NetsisKernel
{
    public class RecordSet
    {
        readonly Database db;
        readonly List<string> columns = new List<string>();
        List<object[]> rows = new List<object[]>();
        int pos;

        public RecordSet(Database db) { this.db = db; }

        public void Ac(string sql)
        {
            rows = db.Run(sql, columns);
            pos = 0;
        }

        public void Calistir(string sql) => Ac(sql);
        public void Kapat() => rows.Clear();
        public bool EOF => pos >= rows.Count;
        public int FieldCount => columns.Count;
        public void IlkK() => pos = 0;
        public void SonrakiK() => pos++;
        public void OncekiK() => pos = Math.Max(0, pos - 1);
        public void SonK() => pos = Math.Max(0, rows.Count - 1);
        public NetField Fields(int i) => Record.New<NetField>(db, new Field(this, i));

        public NetField FieldByName(string name)
        {
            var i = columns.FindIndex(c => string.Equals(c, name, StringComparison.OrdinalIgnoreCase));
            return i < 0 ? null : Fields(i);
        }

        public void NetsisTransaction(TTransactionTipi tip)
        {
            db.Transaction((int)tip);
        }

        public class Field
        {
            readonly RecordSet rs;
            readonly int i;
            public Field(RecordSet rs, int i) { this.rs = rs; this.i = i; }
            object Value => rs.EOF ? null : rs.rows[rs.pos][i];
            public string FieldName => rs.columns[i];
            public string AsString => Value == null || Value is DBNull ? null : (string)Database.FromDb(Value, typeof(string));
            public int AsInteger => (int)Database.FromDb(Value, typeof(int));
            public double AsFloat => (double)Database.FromDb(Value, typeof(double));
            public DateTime AsDateTime => (DateTime)Database.FromDb(Value, typeof(DateTime));
            // columns hold text: a number reads back as a number, as the kernel's typed fields give it
            public object AsVariant
            {
                get
                {
                    if (!(Value is string v) || (v.Length > 1 && v[0] == '0' && char.IsDigit(v[1]))
                        || !double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out var d))
                        return Value is DBNull ? null : Value;
                    return v.Contains(".") || Math.Abs(d) > int.MaxValue ? d : (object)(int)d;
                }
            }
        }
    }

    public class Company
    {
        readonly Database db;
        public Company(Database db) { this.db = db; }
        public string Name => System.IO.Path.GetFileNameWithoutExtension(db.FilePath);
        public string DBConnectionParams => db.FilePath;
        public void LogOff() => db.Close();
    }

    // The company a user may work in, with the branches the user has logged into (SirketList, SirketInfo).
    public class UserBranches
    {
        readonly List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();

        public UserBranches(string company, string user)
        {
            SirketAdi = company;
            if (string.IsNullOrWhiteSpace(company) || string.IsNullOrWhiteSpace(user)) return;
            var db = new Database(company.Trim());
            rows = db.Read("KULSUBE", $"KULLANICI='{user.Trim().Replace("'", "''")}' ORDER BY SUBE_KODU", -1);
            db.Close();
        }

        public int SirketSayisi => rows.Count > 0 ? 1 : 0;
        public SirketInfo get_SirketInfo(int Index) => Record.New<SirketInfo>(null, this);
        public string SirketAdi { get; }
        public int SubeSayisi => rows.Count;
        public SubeInfo get_SubeInfo(int Index) => Record.New<SubeInfo>(null, new Branch { SubeKodu = (int)Database.FromDb(rows[Index]["SUBE_KODU"], typeof(int)) });

        public class Branch
        {
            public int SubeKodu { get; set; }
        }
    }
}
