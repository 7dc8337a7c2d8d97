/*
 * Tests the service manager's controller against a recording view, real copies of the built
 * service and a temporary Mono registry. RecordingView stores every status, path, rendered setting
 * and message the controller sends, so assertions can read them. ManagerFixture creates a unique
 * temp root and points MONO_REGISTRY_PATH into it. It copies the service output into per-test
 * install folders and runs helper exes under mono. On dispose it restores the
 * ServiceParamManager.Self settings captured at construction and deletes the root. The "manager"
 * collection shares one fixture and runs without parallelism, because its tests share the
 * environment variable, the singleton settings and the registered service name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using Microsoft.Win32;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Service.WSManager;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace NetOpenX.Rest.Tests
{
    /// <summary>
    /// The manager's window as the controller sees it: messages are recorded, never shown.
    /// </summary>
    public class RecordingView : INetOpenXRestView
    {
        /// <summary>
        /// Fields are public so tests can read what the controller last wrote; Status and
        /// ConfigPath keep only the latest value, while the message lists keep every call in order.
        /// </summary>
        public string Status, ConfigPath;
        public ServiceParams Rendered;
        public int DbConnectionForms;
        public bool OkCancelAnswer;
        public readonly List<string> Errors = new List<string>(), Warnings = new List<string>(), Infos = new List<string>();

        public void SetServiceStatusTextBox(string status) => Status = status;
        public void SetConfigFilePathTextBox(string configPath) => ConfigPath = configPath;
        /// <summary>
        /// Returns whatever the controller last set, so the view echoes the path back rather than
        /// holding a separate text box value.
        /// </summary>
        public string GetConfigFilePathTextBox => ConfigPath;
        public void RenderParams(ServiceParams prms) => Rendered = prms;
        public void RenderErrorMessage(string message) => Errors.Add(message);
        public void RenderWarningMessage(string message) => Warnings.Add(message);
        public void RenderInfoMessage(string message) => Infos.Add(message);
        /// <summary>
        /// Every confirm dialog gets the answer fixed by the test through OkCancelAnswer, which is
        /// false unless set.
        /// </summary>
        public bool RenderOkCancelMessage(string message) => OkCancelAnswer;
        /// <summary>
        /// Only counts how often the database connection form would open; the SSO test expects
        /// zero.
        /// </summary>
        public void RenderDbConnectionInfoForm() => DbConnectionForms++;
    }

    /// <summary>
    /// A temp folder holding the Mono registry (MONO_REGISTRY_PATH) and copies of the built service; the shared
    /// service settings are put back afterwards.
    /// </summary>
    public class ManagerFixture : IDisposable
    {
        public string Root { get; }
        /// <summary>
        /// Folder of the test assembly, taken from its CodeBase URI; ServiceOutput climbs from here
        /// and Run looks for exes here.
        /// </summary>
        public string OutputDir { get; } = Path.GetDirectoryName(new Uri(typeof(ManagerFixture).Assembly.CodeBase).LocalPath);
        /// <summary>
        /// Captured when the fixture is built, before any test changes the shared settings, so that
        /// Dispose can put them back.
        /// </summary>
        private readonly ServiceParams saved = ServiceParamManager.Self.Param;

        public ManagerFixture()
        {
            Root = Path.Combine(Path.GetTempPath(), "netopenx-manager-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Root);
            // Set before any test touches the registry, so registry reads and writes under mono
            // land in the temp root.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
        }

        /// <summary>The built service output, beside the tests' own output in the repository.</summary>
        public string ServiceOutput()
        {
            var dir = new DirectoryInfo(OutputDir);
            var sub = new List<string>();
            // Climbs one parent at a time until a folder containing 008_NetOpenXRestService is
            // found, recording each folder name passed on the way; reaching the file-system root
            // leaves dir null, and the assert then fails.
            while (dir != null && !Directory.Exists(Path.Combine(dir.FullName, "008_NetOpenXRestService")))
            {
                sub.Insert(0, dir.Name);
                dir = dir.Parent;
            }
            Assert.NotNull(dir);
            // tests/<project>/bin/<config>/<tfm> -> 008_NetOpenXRestService/bin/<config>/<tfm>
            var path = Path.Combine(new[] { dir.FullName, "008_NetOpenXRestService" }.Concat(sub.Skip(2)).ToArray());
            Assert.True(File.Exists(Path.Combine(path, "NetOpenX.Rest.Service.exe")), "service not built: " + path);
            return path;
        }

        /// <summary>A manager install: &lt;name&gt;/Manager and its service folder &lt;name&gt;/WS, copied from the service output.</summary>
        public string NewServiceFolder(string name)
        {
            var ws = Path.Combine(Root, name, "WS");
            var from = ServiceOutput();
            foreach (var file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                // Strips the source prefix and its separator to keep each file's relative path and
                // recreates the subfolders under WS; File.Copy does not overwrite, so each test
                // passes its own folder name.
                var to = Path.Combine(ws, file.Substring(from.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(file, to);
            }
            // The empty Manager sibling completes the <name>/Manager and <name>/WS layout of a
            // manager install.
            Directory.CreateDirectory(Path.Combine(Root, name, "Manager"));
            return ws;
        }


        /// <summary>Runs one of the built exes under mono; its exit code and output.</summary>
        public int Run(string exe, string args, out string output)
        {
            // The exe path is quoted so spaces survive; args are passed unchanged, so callers
            // quote their own values.
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(OutputDir, exe) + "\" " + args)
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var p = Process.Start(psi))
            {
                // Both streams are read to their end before waiting, so the combined text is
                // complete when the exit code is taken; the process gets one minute to finish.
                output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                Assert.True(p.WaitForExit(60000), exe + " " + args + " did not end");
                return p.ExitCode;
            }
        }

        public void Dispose()
        {
            // Writes the captured settings back through Update and then removes the temp tree; an
            // IOException during the delete is swallowed, so cleanup does not fail the run.
            ServiceParamManager.Self.Update(saved);
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Test classes marked [Collection("manager")] share one ManagerFixture and do not run in
    /// parallel with other collections.
    /// </summary>
    [CollectionDefinition("manager", DisableParallelization = true)]
    public class ManagerCollection : ICollectionFixture<ManagerFixture>
    {
    }

    [Collection("manager")]
    public class ManagerTests
    {
        private readonly ManagerFixture fx;
        private readonly RecordingView view = new RecordingView();
        private readonly NetOpenXRestController controller;

        public ManagerTests(ManagerFixture fx)
        {
            this.fx = fx;
            // xUnit builds a new ManagerTests for each test, so each test gets its own view and
            // controller around the shared fixture.
            controller = new NetOpenXRestController(view);
        }

        /// <summary>
        /// Reads a string from the manager's generated Resources class by reflection, whatever its
        /// accessibility, so expected messages match the controller's own texts.
        /// </summary>
        private static string Resource(string name) =>
            (string)typeof(NetOpenXRestController).Assembly.GetType("NetOpenX.Rest.Service.WSManager.Properties.Resources")
                .GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);

        private static string ConfigFile(string ws) => Path.Combine(ws, "appsettings.json");

        /// <summary>The form's save: the values of its controls handed to the controller.</summary>
        private static ServiceParams FormValues(string url) => new ServiceParams
        {
            ServiceHttpUrl = url, MaxThreadCount = 7, MinThreadCount = 2, AccessTokenTimeOut = 33, RefreshTokenTimeOut = 99,
            LogErrors = true, LogInfo = false, LogTrace = true, LogIn_OutData = true,
            DisposeWhenTokenExpired = true, RunExecQuery = true, ExistingLoginCreateNewKernel = true
        };

        /// <summary>
        /// Calls the public Ping endpoint with a ten-second timeout and unwraps its JSON string; a
        /// connection failure comes out of .Result as an AggregateException, which the start and
        /// stop test relies on.
        /// </summary>
        private static string Ping(string baseUrl)
        {
            using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
                return JsonConvert.DeserializeObject<string>(client.GetStringAsync(baseUrl + "api/v2/public/Ping").Result);
        }

        [Fact]
        public void SavedSettingsAreWhatTheFileHoldsAndWhatTheServiceLoads()
        {
            var ws = fx.NewServiceFolder("settings");
            var original = JObject.Parse(File.ReadAllText(ConfigFile(ws)));
            // the shipped settings fit the form's thread counters (0..10)
            Assert.InRange((int)original["MaxThreadCount"], 0, 10);

            // Choosing the WS folder as the config path loads its appsettings.json into the view
            // and makes that folder the controller's ConfigNodeKey.
            controller.ChangeConfigFilePath(ws);
            Assert.Empty(view.Errors);
            Assert.Equal(ws, view.ConfigPath);
            Assert.Equal(ws, controller.ConfigNodeKey);
            Assert.Equal((string)original["ServiceHttpUrl"], view.Rendered.ServiceHttpUrl);

            // Saving the form's values must write them into the same appsettings.json, which the
            // JSON checks below read back.
            controller.ChangeServiceParams(FormValues("http://127.0.0.1:12345/"), true);
            Assert.Empty(view.Errors);
            Assert.Contains("Ayarlar kaydedildi.", view.Infos);

            var json = JObject.Parse(File.ReadAllText(ConfigFile(ws)));
            Assert.Equal("http://127.0.0.1:12345/", (string)json["ServiceHttpUrl"]);
            Assert.Equal(7, (int)json["MaxThreadCount"]);
            Assert.Equal(99, (int)json["RefreshTokenTimeOut"]);
            Assert.False((bool)json["LogInfo"]);
            Assert.True((bool)json["RunExecQuery"]);

            // A fresh ServiceParamManager, not the Self singleton, shows that the file itself
            // holds the values and not just memory.
            var loaded = new ServiceParamManager();
            Assert.True(loaded.Load(ConfigFile(ws)));
            var p = loaded.Param;
            Assert.Equal("http://127.0.0.1:12345/", p.ServiceHttpUrl);
            Assert.Equal(new[] { 7, 2, 33, 99 }, new[] { p.MaxThreadCount, p.MinThreadCount, p.AccessTokenTimeOut, p.RefreshTokenTimeOut });
            Assert.Equal(new[] { true, false, true, true }, new[] { p.LogErrors, p.LogInfo, p.LogTrace, p.LogIn_OutData });
            Assert.True(p.DisposeWhenTokenExpired && p.RunExecQuery && p.ExistingLoginCreateNewKernel);
            // what the form does not show stays as it was
            Assert.Equal((string)original["ConnectionString"], p.ConnectionString);
            Assert.Equal((int)original["QueueIdleTime"], p.QueueIdleTime);

            // a manager opened later shows the saved values
            var view2 = new RecordingView();
            new NetOpenXRestController(view2).InitializeServiceParams();
            Assert.Equal(33, view2.Rendered.AccessTokenTimeOut);
        }

        [Fact]
        public void StartMakesTheRegisteredServiceAnswerAndStopEndsIt()
        {
            var ws = fx.NewServiceFolder("service");
            // A free port keeps the started service from clashing with other listeners.
            var url = "http://127.0.0.1:" + ServiceFixture.FreePort() + "/";
            controller.ChangeConfigFilePath(ws);
            var par = FormValues(url);
            // LogInfo is switched on here; the log check at the end expects the start message in
            // the Logs folder.
            par.LogInfo = true;
            par.LogTrace = false;
            controller.ChangeServiceParams(par, false);
            Assert.Empty(view.Errors);

            // Before registration the status shows the not-installed text.
            controller.CheckServiceStatus();
            Assert.Equal("NetOpenXRest servisi yüklü değil", view.Status);

            // Registers the service as NetOpenXRest with a demand start through the
            // ServiceControl.exe helper; the finally block stops and deletes it, so later runs
            // find no leftover registration.
            Assert.True(0 == fx.Run("ServiceControl.exe",
                $"create NetOpenXRest binPath= \"{Path.Combine(ws, "NetOpenX.Rest.Service.exe")}\" start= demand", out var output), output);
            try
            {
                controller.CheckServiceStatus();
                Assert.Equal("Durduruldu", view.Status);

                // The controller reports running at once, but the HTTP listener may come up later,
                // so Ping is retried every 300 ms for up to 30 s; the exception filter lets a
                // failure after the deadline escape and fail the test.
                controller.StartService();
                Assert.Empty(view.Errors);
                Assert.Equal("Çalışıyor", view.Status);
                string pong = null;
                for (var end = DateTime.UtcNow.AddSeconds(30); pong == null; System.Threading.Thread.Sleep(300))
                {
                    try { pong = Ping(url); }
                    catch (AggregateException) when (DateTime.UtcNow < end) { }
                }
                Assert.Equal("Pong", pong);

                // A second start while the service is running must only warn with the resource
                // message, and that is the only warning in this test.
                controller.StartService();
                Assert.Equal(new[] { Resource("netOpenXWarningMessage") }, view.Warnings);

                controller.StopService();
                Assert.Empty(view.Errors);
                Assert.Equal("Durduruldu", view.Status);
                // After stopping, the port no longer answers, so Ping throws.
                Assert.Throws<AggregateException>(() => Ping(url));
                // the log folder the manager opens
                Assert.Contains("Servis Başlatıldı.", File.ReadAllText(Directory.GetFiles(Path.Combine(ws, "Logs")).Single()));
            }
            finally
            {
                // Cleanup errors are swallowed so that a failed assertion above is the one
                // reported.
                try { controller.StopProcedure(); } catch (Exception) { }
                fx.Run("ServiceControl.exe", "delete NetOpenXRest", out output);
            }
        }

        [Fact]
        public void SsoReadFillsConnectionLicenceAndSsoSettings()
        {
            var ws = fx.NewServiceFolder("sso");
            var port = ServiceFixture.FreePort();
            // The connection parameters are serialized and TripleDES-encrypted; the same text must
            // later appear unchanged in appsettings.json and in the registry.
            var connection = new SymmetricAlgorithms<TripleDESCryptoServiceProvider>("<ENCRYPTION_KEY>", "<ENCRYPTION_IV>").Encryption(
                new ServiceParams.SSODBConnectionParams { ApplicationName = "NetOpenXRest", DbUserName = "SSOUSER", DBPassword = "secret" }.Serialize());
            var settings = Path.Combine(fx.Root, "sso-settings.json");
            // Settings are grouped under NetOpenXRest, the same name as ApplicationName in the
            // encrypted parameters.
            File.WriteAllText(settings, new JObject
            {
                ["NetOpenXRest"] = new JObject
                {
                    ["LoginTimeout"] = 30, ["ConnectionString"] = connection,
                    ["LicenseServerUrl"] = "127.0.0.1:7999", ["SsoServiceAddr"] = "127.0.0.1:" + port + "/SsoService"
                }
            }.ToString());

            // The SSO helper exe gets this settings file and the free port; the test waits for its
            // first output line before the controller reads from it.
            var psi = new ProcessStartInfo("mono", $"\"{Path.Combine(fx.OutputDir, "NetsisSso.exe")}\" \"{settings}\" {port}")
            { UseShellExecute = false, RedirectStandardOutput = true };
            using (var sso = Process.Start(psi))
            {
                try
                {
                    var started = sso.StandardOutput.ReadLineAsync();
                    // Waits up to 30 s for the banner line; a null line means the process ended
                    // without printing it.
                    Assert.True(started.Wait(30000) && started.Result != null && started.Result.StartsWith("SSO service on"), "SSO stand-in did not start");

                    controller.ChangeConfigFilePath(ws);
                    // Reading the SSO config must succeed with no errors and no warnings, and
                    // without opening the database connection form.
                    controller.ReadSsoConfig(true);
                    Assert.Empty(view.Errors);
                    Assert.Empty(view.Warnings);
                    Assert.Equal(0, view.DbConnectionForms);
                    Assert.Contains("SSO ayarları yüklendi.", view.Infos);
                }
                finally
                {
                    // Kill ends the helper process whether the assertions passed or failed.
                    sso.Kill();
                }
            }

            // The values read over SSO must be persisted both to appsettings.json and to the
            // registry key, which lives in the temp root because of the redirected
            // MONO_REGISTRY_PATH.
            var loaded = new ServiceParamManager();
            Assert.True(loaded.Load(ConfigFile(ws)));
            Assert.Equal(connection, loaded.Param.ConnectionString);
            Assert.Equal("127.0.0.1:7999", loaded.Param.LicenseServerUrl);
            Assert.Equal("127.0.0.1:" + port + "/SsoService", loaded.Param.SsoServiceAddr);
            using (var key = Registry.LocalMachine.OpenSubKey(@"Software\Netsis\NetOpenXRest"))
            {
                Assert.Equal(connection, key.GetValue("ConnectionString"));
                Assert.Equal("127.0.0.1:7999", key.GetValue("LicenseServerUrl"));
            }
        }

        [Fact]
        public void MissingServiceFolderGivesTheWarning()
        {
            var ws = fx.NewServiceFolder("missing");
            controller.ChangeConfigFilePath(ws);
            // Deleting the folder after selecting it leaves the controller holding a path that no
            // longer exists.
            Directory.Delete(ws, true);

            // Both open commands warn with the missing-file message followed by the path: first
            // the service folder, then its Logs subfolder, in call order.
            controller.OpenServiceFolder();
            controller.OpenLogFolder();
            var missing = Resource("FileDoesNotExistMessage");
            Assert.Equal(new[] { missing + " " + ws, missing + " " + Path.Combine(ws, "Logs") }, view.Warnings);

            // Choosing the deleted folder again gives an error instead of a warning, because no
            // config file can be read.
            controller.ChangeConfigFilePath(ws);
            Assert.Equal(new[] { Resource("NotValidConfigFileMessage") }, view.Errors);
        }
    }
}
