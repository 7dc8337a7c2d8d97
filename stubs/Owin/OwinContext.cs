// Stands in for Microsoft.Owin's IOwinContext, IOwinRequest, IOwinResponse and OwinMiddleware.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Principal;
using System.Text;
using System.Threading.Tasks;

namespace Microsoft.Owin
{
    public interface IOwinContext
    {
        IOwinRequest Request { get; }
        IOwinResponse Response { get; }
        IDictionary<string, object> Environment { get; }
        T Get<T>(string key);
        IOwinContext Set<T>(string key, T value);
    }

    public interface IOwinRequest
    {
        IOwinContext Context { get; }
        string Method { get; set; }
        string Scheme { get; set; }
        bool IsSecure { get; }
        PathString PathBase { get; set; }
        PathString Path { get; set; }
        string QueryString { get; set; }
        Uri Uri { get; }
        IReadableStringCollection Query { get; }
        IHeaderDictionary Headers { get; }
        string ContentType { get; set; }
        Stream Body { get; set; }
        string RemoteIpAddress { get; set; }
        IPrincipal User { get; set; }
        Task<IFormCollection> ReadFormAsync();
    }

    public interface IOwinResponse
    {
        IOwinContext Context { get; }
        int StatusCode { get; set; }
        string ReasonPhrase { get; set; }
        IHeaderDictionary Headers { get; }
        string ContentType { get; set; }
        long? ContentLength { get; set; }
        Stream Body { get; set; }
        void Write(string text);
        void Write(byte[] data);
        Task WriteAsync(string text);
        Task WriteAsync(byte[] data);
    }

    public class OwinContext : IOwinContext
    {
        public OwinContext()
        {
            Environment = new Dictionary<string, object>(StringComparer.Ordinal);
            Request = new OwinRequest(this);
            Response = new OwinResponse(this);
        }

        public IOwinRequest Request { get; }
        public IOwinResponse Response { get; }
        public IDictionary<string, object> Environment { get; }

        /// <summary>
        /// A stored value of another type gives default(T) here, where Microsoft.Owin casts it and
        /// throws InvalidCastException.
        /// </summary>
        public T Get<T>(string key) => Environment.TryGetValue(key, out var v) && v is T t ? t : default(T);

        public IOwinContext Set<T>(string key, T value)
        {
            Environment[key] = value;
            return this;
        }
    }

    public class OwinRequest : IOwinRequest
    {
        private const string FormKey = "Microsoft.Owin.Form#collection";

        public OwinRequest(IOwinContext context)
        {
            Context = context;
        }

        public IOwinContext Context { get; }
        /// <summary>
        /// Request values are kept in this object's own properties, not in the context's
        /// Environment under the owin.* keys as in Microsoft.Owin, so Environment shows none of
        /// them and setting an owin.* entry changes nothing here.
        /// </summary>
        public string Method { get; set; } = "GET";
        public string Scheme { get; set; } = "http";
        public bool IsSecure => string.Equals(Scheme, "https", StringComparison.OrdinalIgnoreCase);
        public PathString PathBase { get; set; } = PathString.Empty;
        public PathString Path { get; set; } = PathString.Empty;
        public string QueryString { get; set; } = "";
        public string Host { get; set; } = "localhost";
        public Uri Uri => new Uri(Scheme + "://" + Host + PathBase.Value + Path.Value + (string.IsNullOrEmpty(QueryString) ? "" : "?" + QueryString));
        public IReadableStringCollection Query => ReadableStringCollection.ParseUrlEncoded(QueryString);
        public IHeaderDictionary Headers { get; } = new HeaderDictionary();
        public string ContentType { get => Headers["Content-Type"]; set => Headers["Content-Type"] = value; }
        public Stream Body { get; set; } = Stream.Null;
        public string RemoteIpAddress { get; set; }
        public IPrincipal User { get; set; }

        public async Task<IFormCollection> ReadFormAsync()
        {
            var form = Context.Get<IFormCollection>(FormKey);
            if (form == null)
            {
                string text;
                using (var reader = new StreamReader(Body, Encoding.UTF8, true, 4096, true))
                    text = await reader.ReadToEndAsync();
                var parsed = ReadableStringCollection.ParseUrlEncoded(text);
                var store = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
                foreach (var kv in parsed) store[kv.Key] = kv.Value;
                form = new FormCollection(store);
                Context.Set(FormKey, form);
            }
            return form;
        }
    }

    public class OwinResponse : IOwinResponse
    {
        public OwinResponse(IOwinContext context)
        {
            Context = context;
        }

        public IOwinContext Context { get; }
        /// <summary>
        /// As with the request, response values live only on this object, not in Environment under
        /// owin.* keys.
        /// </summary>
        public int StatusCode { get; set; } = 200;
        public string ReasonPhrase { get; set; }
        public IHeaderDictionary Headers { get; } = new HeaderDictionary();
        public string ContentType { get => Headers["Content-Type"]; set => Headers["Content-Type"] = value; }

        public long? ContentLength
        {
            get => long.TryParse(Headers["Content-Length"], out var n) ? n : (long?)null;
            set => Headers["Content-Length"] = value?.ToString();
        }

        public Stream Body { get; set; } = new MemoryStream();

        public void Write(string text) => Write(Encoding.UTF8.GetBytes(text));

        public void Write(byte[] data) => Body.Write(data, 0, data.Length);

        public Task WriteAsync(string text) => WriteAsync(Encoding.UTF8.GetBytes(text));

        public Task WriteAsync(byte[] data) => Body.WriteAsync(data, 0, data.Length);
    }

    public abstract class OwinMiddleware
    {
        protected OwinMiddleware(OwinMiddleware next)
        {
            Next = next;
        }

        protected OwinMiddleware Next { get; set; }

        public abstract Task Invoke(IOwinContext context);
    }
}
