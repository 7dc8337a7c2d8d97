// Stands in for the Netsis SSO service: answers GetAppSettings/GetAllAppSettings over net.tcp on
// 127.0.0.1 from a JSON file ({ "<application>": { settings }, ... }), and writes its address into
// HKLM\Software\Netsis\10.0 (value Sso), where Netsis clients look for it.
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Microsoft.Win32;
using Netsis.Framework.SsoService.SsoContracts.Enums;
using Netsis.Framework.SsoService.SsoContracts.Interfaces;
using Netsis.Framework.SsoService.SsoContracts.Request;
using Netsis.Framework.SsoService.SsoContracts.Response;
using Newtonsoft.Json.Linq;

namespace Netsis.Framework.SsoService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class SsoService : ISsoServiceImpl
    {
        private readonly string settingsFile;

        public SsoService(string settingsFile)
        {
            this.settingsFile = settingsFile;
        }

        private AppSettingsDTO[] Read()
        {
            return JObject.Parse(File.ReadAllText(settingsFile)).Properties()
                .Select(p => new AppSettingsDTO { AppName = p.Name, Settings = p.Value.ToString(Newtonsoft.Json.Formatting.None) })
                .ToArray();
        }

        // the machine's application settings: the file's first entry
        public GetAppSettingsResponse GetAppSettings(GetAppSettingsRequest request)
        {
            try
            {
                var first = Read().FirstOrDefault();
                return first == null
                    ? new GetAppSettingsResponse { ResultCode = ResultCodes.Error, ResultMessage = "No application settings." }
                    : new GetAppSettingsResponse { ResultCode = ResultCodes.Success, AppSettingsDTO = first };
            }
            catch (Exception ex)
            {
                return new GetAppSettingsResponse { ResultCode = ResultCodes.Error, ResultMessage = ex.Message };
            }
        }

        public GetAllAppSettingsResponse GetAllAppSettings()
        {
            try
            {
                return new GetAllAppSettingsResponse { ResultCode = ResultCodes.Success, AppSettingsList = Read().ToList() };
            }
            catch (Exception ex)
            {
                return new GetAllAppSettingsResponse { ResultCode = ResultCodes.Error, ResultMessage = ex.Message };
            }
        }

        // NetsisSso.exe [settings.json] [port]
        private static int Main(string[] args)
        {
            var file = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sso-settings.json"));
            var port = args.Length > 1 ? int.Parse(args[1]) : 7575;
            if (!File.Exists(file))
            {
                Console.Error.WriteLine("settings file not found: " + file);
                return 1;
            }

            var addr = "127.0.0.1:" + port + "/SsoService";
            var host = new ServiceHost(new SsoService(file));
            host.AddServiceEndpoint(typeof(ISsoServiceImpl), new NetTcpBinding(SecurityMode.None), "net.tcp://" + addr);
            host.Open();
            using (var key = Registry.LocalMachine.CreateSubKey(@"Software\Netsis\10.0"))
                key.SetValue("Sso", addr);

            Console.WriteLine("SSO service on net.tcp://" + addr + " answering from " + file);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
