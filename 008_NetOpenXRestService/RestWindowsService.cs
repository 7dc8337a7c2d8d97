using System;
using System.IO;
using System.ServiceProcess;
using NetOpenX.Rest.Core.BLL;

namespace NetOpenX.Rest.Service
{
    /// <summary>
    /// The Windows service that hosts the REST service: loads appsettings.json from the exe's folder and starts ServiceManager.
    /// </summary>
    public class RestWindowsService : ServiceBase
    {
        public const string SettingsFileName = "appsettings.json";

        public RestWindowsService()
        {
            ServiceName = "NetOpenX.Rest.Service";
        }

        public static void Main()
        {
            ServiceBase.Run(new RestWindowsService());
        }

        /// <summary>
        /// Loads the settings of the given folder and starts the service.
        /// </summary>
        public static bool StartIn(string exeFolder)
        {
            // EXEPATH is stored before Load, so it is already present while the settings load.
            ServiceParamManager.Self.CustomCache.Add("EXEPATH", exeFolder);
            ServiceParamManager.Self.Load(Path.Combine(exeFolder, SettingsFileName));
            return ServiceManager.Self.Start();
        }

        protected override void OnStart(string[] args)
        {
            // BaseDirectory ends with a separator, so "C:\svc\" becomes "C:\svc".
            if (!StartIn(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\')))
            {
                // Throwing from OnStart makes the service controller report that the start failed.
                throw new InvalidOperationException("NetOpenX Rest Service could not start.");
            }
        }

        protected override void OnStop()
        {
            ServiceManager.Self.Stop();
        }
    }
}
