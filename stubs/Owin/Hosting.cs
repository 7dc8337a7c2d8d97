// Stands in for Microsoft.Owin.Hosting (WebApp, StartOptions) and the Katana HttpListener server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Microsoft.Owin.Builder;
using Owin;

namespace Microsoft.Owin.Hosting
{
    public class StartOptions
    {
        public StartOptions()
        {
        }

        public StartOptions(string url)
        {
            Urls.Add(url);
        }

        public IList<string> Urls { get; } = new List<string>();
        public int? Port { get; set; }
        public IDictionary<string, string> Settings { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    }

    public static class WebApp
    {
        public static IDisposable Start<TStartup>(string url) => Start<TStartup>(new StartOptions(url));

        public static IDisposable Start<TStartup>(StartOptions options) => Start(options, app =>
        {
            var startup = Activator.CreateInstance(typeof(TStartup));
            var configure = typeof(TStartup).GetMethod("Configuration", new[] { typeof(IAppBuilder) })
                            ?? throw new MissingMethodException(typeof(TStartup).FullName, "Configuration");
            configure.Invoke(configure.IsStatic ? null : startup, new object[] { app });
        });

        public static IDisposable Start(string url, Action<IAppBuilder> startup) => Start(new StartOptions(url), startup);

        public static IDisposable Start(StartOptions options, Action<IAppBuilder> startup)
        {
            var builder = new AppBuilder();
            startup(builder);
            var urls = options.Urls.Count > 0 ? options.Urls.ToList() : new List<string> { "http://+:" + (options.Port ?? 5000) + "/" };
            return new ListenerServer(urls, builder.Build());
        }
    }

    internal sealed class ListenerServer : IDisposable
    {
        private static readonly HashSet<ListenerServer> Running = new HashSet<ListenerServer>();
        private readonly HttpListener listener = new HttpListener();
        private readonly Func<IOwinContext, Task> app;
        private readonly List<string> basePaths = new List<string>();

        public ListenerServer(IEnumerable<string> urls, Func<IOwinContext, Task> app)
        {
            this.app = app;
            foreach (var url in urls)
            {
                var prefix = url.EndsWith("/") ? url : url + "/";
                listener.Prefixes.Add(prefix);
                int hostStart = prefix.IndexOf("://", StringComparison.Ordinal) + 3;
                basePaths.Add(prefix.Substring(prefix.IndexOf('/', hostStart)).TrimEnd('/'));
            }
            listener.Start();
            lock (Running) Running.Add(this);
            Task.Run(AcceptLoop);
        }

        private async Task AcceptLoop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext lc;
                try
                {
                    lc = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    if (!listener.IsListening) return;
                    continue;
                }
                var _ = Task.Run(() => Handle(lc));
            }
        }

        private async Task Handle(HttpListenerContext lc)
        {
            var ctx = new OwinContext();
            var req = (OwinRequest)ctx.Request;
            var url = lc.Request.Url;
            string path = url.AbsolutePath;
            string pathBase = basePaths.Where(b => b.Length > 0 && path.StartsWith(b + "/", StringComparison.OrdinalIgnoreCase))
                                       .OrderByDescending(b => b.Length).FirstOrDefault() ?? "";
            req.Method = lc.Request.HttpMethod;
            req.Scheme = url.Scheme;
            req.Host = url.Authority;
            req.PathBase = new PathString(pathBase);
            req.Path = new PathString(path.Substring(pathBase.Length));
            req.QueryString = url.Query.TrimStart('?');
            req.Body = lc.Request.InputStream;
            req.RemoteIpAddress = lc.Request.RemoteEndPoint?.Address.ToString();
            foreach (string name in lc.Request.Headers.AllKeys)
                req.Headers[name] = lc.Request.Headers[name];
            ctx.Set("server.IsLocal", lc.Request.IsLocal);
            ctx.Set("server.RemoteIpAddress", req.RemoteIpAddress);

            var res = ctx.Response;
            try
            {
                await app(ctx);
            }
            catch (Exception)
            {
                res.StatusCode = 500;
                res.Body = new MemoryStream();
            }

            try
            {
                var lr = lc.Response;
                lr.StatusCode = res.StatusCode;
                if (!string.IsNullOrEmpty(res.ReasonPhrase)) lr.StatusDescription = res.ReasonPhrase;
                foreach (var h in res.Headers)
                {
                    // Content-Length from the app is dropped and replaced by the length of the
                    // buffered body, whereas Katana's HttpListener server passes the app's
                    // Content-Length through to the listener response.
                    if (h.Key.Equals("Content-Length", StringComparison.OrdinalIgnoreCase) || h.Key.Equals("Transfer-Encoding", StringComparison.OrdinalIgnoreCase)
                        || h.Key.Equals("Keep-Alive", StringComparison.OrdinalIgnoreCase))
                        continue;
                    if (h.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase))
                        lr.ContentType = string.Join(",", h.Value);
                    else
                        foreach (var v in h.Value)
                            try { lr.Headers.Add(h.Key, v); } catch (ArgumentException) { lr.AddHeader(h.Key, v); }
                }
                // A response body that is not a MemoryStream is sent as empty. Nothing reaches the
                // client until the whole app has finished, whereas Katana's HttpListener server
                // streams the body to the client as the app writes it.
                var body = res.Body is MemoryStream ms ? ms.ToArray() : new byte[0];
                if (req.Method != "HEAD") lr.ContentLength64 = body.Length;
                if (body.Length > 0 && req.Method != "HEAD") await lr.OutputStream.WriteAsync(body, 0, body.Length);
                lr.Close();
            }
            catch (Exception)
            {
                lc.Response.Abort();
            }
        }

        public void Dispose()
        {
            lock (Running) Running.Remove(this);
            listener.Stop();
            listener.Close();
        }
    }
}
