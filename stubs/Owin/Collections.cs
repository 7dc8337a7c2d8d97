// Stands in for Microsoft.Owin's string collections (IReadableStringCollection, IFormCollection, IHeaderDictionary).
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Owin
{
    public interface IReadableStringCollection : IEnumerable<KeyValuePair<string, string[]>>
    {
        string this[string key] { get; }
        string Get(string key);
        IList<string> GetValues(string key);
    }

    public interface IFormCollection : IReadableStringCollection
    {
    }

    public interface IHeaderDictionary : IReadableStringCollection, IDictionary<string, string[]>
    {
        new string this[string key] { get; set; }
        void Append(string key, string value);
        void Set(string key, string value);
    }

    public class ReadableStringCollection : IReadableStringCollection
    {
        private readonly IDictionary<string, string[]> store;

        public ReadableStringCollection(IDictionary<string, string[]> store)
        {
            // A null store is replaced here with an empty case-insensitive dictionary, whereas
            // Microsoft.Owin's ReadableStringCollection throws ArgumentNullException.
            this.store = store ?? new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        }

        public string this[string key] => Get(key);

        public string Get(string key) => store.TryGetValue(key, out var v) && v != null ? string.Join(",", v) : null;

        public IList<string> GetValues(string key) => store.TryGetValue(key, out var v) ? v : null;

        public IEnumerator<KeyValuePair<string, string[]>> GetEnumerator() => store.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        internal static ReadableStringCollection ParseUrlEncoded(string text)
        {
            var d = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            foreach (var pair in (text ?? "").Split('&'))
            {
                if (pair.Length == 0) continue;
                int eq = pair.IndexOf('=');
                string k = Unescape(eq < 0 ? pair : pair.Substring(0, eq)), v = eq < 0 ? "" : Unescape(pair.Substring(eq + 1));
                if (!d.TryGetValue(k, out var list)) d[k] = list = new List<string>();
                list.Add(v);
            }
            var store = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
            foreach (var kv in d) store[kv.Key] = kv.Value.ToArray();
            return new ReadableStringCollection(store);
        }

        private static string Unescape(string s) => Uri.UnescapeDataString(s.Replace('+', ' '));
    }

    public class FormCollection : ReadableStringCollection, IFormCollection
    {
        public FormCollection(IDictionary<string, string[]> store) : base(store)
        {
        }
    }

    public class HeaderDictionary : Dictionary<string, string[]>, IHeaderDictionary
    {
        /// <summary>
        /// Unlike Microsoft.Owin's HeaderDictionary, which wraps a store passed to its constructor,
        /// this one keeps its own case-insensitive entries.
        /// </summary>
        public HeaderDictionary() : base(StringComparer.OrdinalIgnoreCase)
        {
        }

        public new string this[string key]
        {
            get => Get(key);
            set => Set(key, value);
        }

        string[] IDictionary<string, string[]>.this[string key]
        {
            get => base[key];
            set => base[key] = value;
        }

        public string Get(string key) => TryGetValue(key, out var v) && v != null ? string.Join(",", v) : null;

        public IList<string> GetValues(string key) => TryGetValue(key, out var v) ? v : null;

        public void Append(string key, string value)
        {
            base[key] = TryGetValue(key, out var v) && v != null ? AppendOne(v, value) : new[] { value };
        }

        public void Set(string key, string value)
        {
            if (value == null) Remove(key);
            else base[key] = new[] { value };
        }

        private static string[] AppendOne(string[] a, string value)
        {
            var r = new string[a.Length + 1];
            a.CopyTo(r, 0);
            r[a.Length] = value;
            return r;
        }
    }
}
