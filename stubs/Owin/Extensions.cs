// Stands in for Microsoft.Owin.Extensions (stage markers) and Microsoft.AspNet.Identity.Owin's UseExternalSignInCookie.
using Owin;

namespace Microsoft.Owin.Extensions
{
    public enum PipelineStage
    {
        Authenticate,
        PostAuthenticate,
        Authorize,
        PostAuthorize,
        ResolveCache,
        PostResolveCache,
        MapHandler,
        PostMapHandler,
        AcquireState,
        PostAcquireState,
        PreHandlerExecute
    }

    public static class IntegratedPipelineExtensions
    {
        /// <summary>Stages only matter under IIS; an HttpListener host runs the chain in order.</summary>
        public static IAppBuilder UseStageMarker(this IAppBuilder app, PipelineStage stage) => app;
    }
}

namespace Owin
{
    public static class AppBuilderExtensions
    {
        /// <summary>
        /// Names the type external sign-ins are kept under. Its cookie is passive: it only acts when a
        /// sign-in or challenge names that type, which the REST service never does.
        /// </summary>
        public static void UseExternalSignInCookie(this IAppBuilder app, string externalAuthenticationType)
        {
            app.Properties["Microsoft.Owin.Security.Constants.DefaultSignInAsAuthenticationType"] = externalAuthenticationType;
        }
    }
}
