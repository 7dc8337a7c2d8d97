// Stands in for the Owin IAppBuilder contract, Microsoft.Owin's Use/Run extensions and the Katana pipeline builder.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Owin;

namespace Owin
{
    public interface IAppBuilder
    {
        IDictionary<string, object> Properties { get; }
        IAppBuilder Use(object middleware, params object[] args);
    }

    public static class AppBuilderUseExtensions
    {
        /// <summary>
        /// Run adds a terminal handler that never calls next, so anything registered after it is
        /// never reached.
        /// </summary>
        public static IAppBuilder Use(this IAppBuilder app, Func<IOwinContext, Func<Task>, Task> handler) => app.Use((object)handler);

        public static void Run(this IAppBuilder app, Func<IOwinContext, Task> handler) =>
            app.Use((object)new Func<IOwinContext, Func<Task>, Task>((c, next) => handler(c)));
    }
}

namespace Microsoft.Owin.Builder
{
    using IAppBuilder = global::Owin.IAppBuilder;

    /// <summary>Chains the middleware: a Func&lt;IOwinContext, Func&lt;Task&gt;, Task&gt; or an OwinMiddleware type.</summary>
    public class AppBuilder : IAppBuilder
    {
        private readonly List<Func<Func<IOwinContext, Task>, Func<IOwinContext, Task>>> components =
            new List<Func<Func<IOwinContext, Task>, Func<IOwinContext, Task>>>();

        public IDictionary<string, object> Properties { get; } = new Dictionary<string, object>(StringComparer.Ordinal);

        public IAppBuilder Use(object middleware, params object[] args)
        {
            // Only two middleware forms are accepted here: a Func<IOwinContext, Func<Task>, Task>
            // or an OwinMiddleware type; anything else throws NotSupportedException. Katana's
            // AppBuilder also takes other forms, such as a Func<AppFunc, AppFunc> or an object
            // with an Invoke method.
            if (middleware is Func<IOwinContext, Func<Task>, Task> handler)
                components.Add(next => c => handler(c, () => next(c)));
            else if (middleware is Type t && typeof(OwinMiddleware).IsAssignableFrom(t))
                components.Add(next =>
                {
                    var m = (OwinMiddleware)Activator.CreateInstance(t, new object[] { new Tail(next) }.Concat(args ?? new object[0]).ToArray());
                    return m.Invoke;
                });
            else
                throw new NotSupportedException("Middleware not supported: " + middleware);
            return this;
        }

        public Func<IOwinContext, Task> Build()
        {
            Func<IOwinContext, Task> app = c =>
            {
                c.Response.StatusCode = 404;
                return Task.FromResult<object>(null);
            };
            for (int i = components.Count - 1; i >= 0; i--) app = components[i](app);
            return app;
        }

        private sealed class Tail : OwinMiddleware
        {
            private readonly Func<IOwinContext, Task> app;

            public Tail(Func<IOwinContext, Task> app) : base(null)
            {
                this.app = app;
            }

            public override Task Invoke(IOwinContext context) => app(context);
        }
    }
}
