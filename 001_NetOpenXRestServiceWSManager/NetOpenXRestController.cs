/*
 * Runs the manager's actions behind INetOpenXRestView. It starts, stops and queries the Windows
 * service through ServiceController, keeps the service folder and connection values under one HKLM
 * registry key, and writes settings to that folder's appsettings.json through the shared
 * ServiceParamManager.Self. The folder comes from the view's path box first and the registry
 * second, so nothing can be loaded or saved until one of them holds a folder. Connection values
 * come either from the SSO client or from the manual dialog, whose encrypted result waits in
 * _addedConnectionString until PrepareAddedSsoConfigServiceParams applies and clears it. Most
 * errors are logged or shown through the view rather than thrown.
 */
using Microsoft.Win32;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Service.WSManager.Properties;
using NetOpenX.Rest.Service.WSManager.SSO;
using NetOpenX.Rest.Utils;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Windows.Forms;

namespace NetOpenX.Rest.Service.WSManager
{
    public class NetOpenXRestController
    {
        public const string ServiceName = "NetOpenXRest";
        private const string ConfigFileName = "appsettings.json";
        /// <summary>
        /// Holds both the service folder and the connection values; every read and write in this
        /// class goes to this key under HKLM.
        /// </summary>
        private const string RegistryNode = @"Software\Netsis\NetOpenXRest";
        private const string ConfigPathValue = "ConfigPath";
        /// <summary>
        /// Upper bound for WaitForStatus. If the service has not reached the state by then,
        /// ServiceController throws a timeout exception, which StartService and StopService report.
        /// </summary>
        private static readonly TimeSpan StatusTimeout = TimeSpan.FromSeconds(30);

        private readonly INetOpenXRestView _form;
        /// <summary>
        /// Encrypted connection text from the manual dialog, held between ManualSsoConfig and
        /// PrepareAddedSsoConfigServiceParams; it is null when nothing is pending.
        /// </summary>
        private string _addedConnectionString;

        public NetOpenXRestController(INetOpenXRestView form)
        {
            _form = form;
        }

        public string GetVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>Service folder kept in the registry; empty until one is chosen.</summary>
        public string ConfigNodeKey { get { return ReadRegistryValue(ConfigPathValue); } }

        public ServiceParams GetServiceParams { get { return ServiceParamManager.Self.Param; } }

        public ServiceController GetService()
        {
            // A new controller is created on each call and each caller disposes it. Creating it
            // does not check that the service exists. Reading Status on a missing service throws
            // InvalidOperationException, which CheckServiceStatus and IsRunning catch.
            return new ServiceController(ServiceName);
        }

        #region Service

        public void StopProcedure()
        {
            using (var sc = GetService())
            {
                // Stop throws on a service that isn't running, so this early return keeps a
                // repeated stop quiet.
                if (sc.Status == ServiceControllerStatus.Stopped) return;
                sc.Stop();
                // Blocks the calling thread for up to StatusTimeout. Any exception propagates to
                // the caller; StopService catches it.
                sc.WaitForStatus(ServiceControllerStatus.Stopped, StatusTimeout);
            }
        }

        public static void ChangeDelayedAutoStart(ServiceController service)
        {
            // Needs write access under HKLM. Unlike most methods here, it reports nothing to the
            // view and leaves every error to its caller.
            using (var key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\" + service.ServiceName, true))
            {
                if (key == null) throw new InvalidOperationException(service.ServiceName + " servisi yüklü değil.");
                // Start 2 means automatic start, and DelayedAutostart 1 turns that into delayed
                // automatic start.
                key.SetValue("Start", 2, RegistryValueKind.DWord);
                key.SetValue("DelayedAutostart", 1, RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// The status box is filled on every path: with a known state, a not-installed message, or
        /// the exception text.
        /// </summary>
        public void CheckServiceStatus()
        {
            try
            {
                using (var sc = GetService())
                    _form.SetServiceStatusTextBox(StatusText(sc.Status));
            }
            catch (InvalidOperationException)
            {
                // Any InvalidOperationException from reading Status is reported as the service not
                // being installed.
                _form.SetServiceStatusTextBox(ServiceName + " servisi yüklü değil");
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "CheckServiceStatus");
                _form.SetServiceStatusTextBox(ex.Message);
            }
        }

        public void StartService()
        {
            try
            {
                using (var sc = GetService())
                {
                    // A running service only gets a warning, because Start on it would throw.
                    if (sc.Status == ServiceControllerStatus.Running)
                    {
                        _form.RenderWarningMessage(Resources.netOpenXWarningMessage);
                    }
                    else
                    {
                        sc.Start();
                        // A service that fails to start, or takes longer than StatusTimeout,
                        // throws into the catch below.
                        sc.WaitForStatus(ServiceControllerStatus.Running, StatusTimeout);
                    }
                }
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "StartService");
                _form.RenderErrorMessage(Resources.NetOpenXErrorMessage + " " + ex.Message);
            }
            // Refreshes the status box after both success and failure.
            CheckServiceStatus();
        }

        public void StopService()
        {
            try
            {
                StopProcedure();
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "StopService");
                _form.RenderErrorMessage(ex.Message);
            }
            CheckServiceStatus();
        }

        /// <summary>
        /// Gives Turkish labels for four states; Paused, PausePending and ContinuePending fall back
        /// to the enum name.
        /// </summary>
        private static string StatusText(ServiceControllerStatus status)
        {
            switch (status)
            {
                case ServiceControllerStatus.Running: return "Çalışıyor";
                case ServiceControllerStatus.Stopped: return "Durduruldu";
                case ServiceControllerStatus.StartPending: return "Başlatılıyor";
                case ServiceControllerStatus.StopPending: return "Durduruluyor";
                default: return status.ToString();
            }
        }

        /// <summary>
        /// A missing service counts as not running, so ChangeServiceParams then only reports that
        /// the settings were saved.
        /// </summary>
        private bool IsRunning()
        {
            try
            {
                using (var sc = GetService()) return sc.Status == ServiceControllerStatus.Running;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }

        #endregion

        #region Settings

        public void InitializeConfigFilePath()
        {
            // Shows an empty box when no folder is stored or the key can't be read.
            _form.SetConfigFilePathTextBox(ConfigNodeKey ?? "");
        }

        public void ChangeConfigFilePath(string path)
        {
            // GetFullPath resolves a relative entry against the current directory and throws on an
            // empty or malformed path; nothing here catches that.
            path = Path.GetFullPath(path);
            // A folder is accepted only if appsettings.json already exists in it: C:\Svc passes
            // only when C:\Svc\appsettings.json is present.
            if (!File.Exists(Path.Combine(path, ConfigFileName)))
            {
                _form.RenderErrorMessage(Resources.NotValidConfigFileMessage);
                return;
            }
            // The registry is written first. If that write fails (for example, the manager isn't
            // elevated), the box and the loaded settings stay unchanged, and WriteRegistryValue
            // has already shown the message.
            if (!WriteRegistryValue(ConfigPathValue, path)) return;
            _form.SetConfigFilePathTextBox(path);
            // Reloads from the new folder, which ConfigFile now finds in the path box.
            InitializeServiceParams();
        }

        public void InitializeServiceParams()
        {
            var file = ConfigFile();
            // With no folder known, nothing is loaded and the current values are still rendered. A
            // file that fails to load only produces a warning, and the form then shows whatever
            // ServiceParamManager already holds.
            if (file.isAssigned() && !ServiceParamManager.Self.Load(file))
                _form.RenderWarningMessage(Resources.NotValidConfigFileMessage);
            try
            {
                _form.RenderParams(GetServiceParams);
            }
            catch (Exception ex)
            {
                _form.RenderErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Copies the connection, licence, SSO, queue idle time and Swagger fields from the current
        /// settings into par, so these values survive whatever par carries. When warn is false, the
        /// method saves without any prompt or message.
        /// </summary>
        public void ChangeServiceParams(ServiceParams par, bool warn)
        {
            var current = GetServiceParams;
            par.ConnectionString = current.ConnectionString;
            par.LicenseServerUrl = current.LicenseServerUrl;
            par.SsoServiceAddr = current.SsoServiceAddr;
            par.QueueIdleTime = current.QueueIdleTime;
            par.IsSwaggerActivated = current.IsSwaggerActivated;
            ServiceParamManager.Self.Update(par);
            // Stops after a failed save, where SaveParams has already shown the error, or when
            // warn is false.
            if (!SaveParams() || !warn) return;

            if (IsRunning())
            {
                if (_form.RenderOkCancelMessage("Ayarların geçerli olması için servis yeniden başlatılmalı. Şimdi yeniden başlatılsın mı?"))
                {
                    // The stop runs before the start. If stopping fails, StartService still runs,
                    // warns if the service is still running, and refreshes the status.
                    StopService();
                    StartService();
                }
            }
            else
            {
                _form.RenderInfoMessage("Ayarlar kaydedildi.");
            }
        }

        /// <summary>Takes the DB connection and licence settings an earlier setup kept in the registry into the service folder's settings.</summary>
        public bool ReadFromRegistery(string path)
        {
            // Needs both a stored ConnectionString and a loadable appsettings.json in path;
            // otherwise it returns false and leaves the file untouched. A missing licence or SSO
            // value becomes null in the settings.
            var conn = ReadRegistryValue("ConnectionString");
            var file = Path.Combine(path, ConfigFileName);
            if (conn.isNotAssigned() || !ServiceParamManager.Self.Load(file)) return false;

            var prms = GetServiceParams;
            prms.ConnectionString = conn;
            prms.LicenseServerUrl = ReadRegistryValue("LicenseServerUrl");
            prms.SsoServiceAddr = ReadRegistryValue("SsoServiceAddr");
            return ServiceParamManager.Self.Save(file);
        }

        private string ConfigFile()
        {
            // The path box wins over the registry, so load and save use the folder shown in the
            // view. The result is null when neither source holds a folder.
            var dir = _form.GetConfigFilePathTextBox;
            if (dir.isNotAssigned()) dir = ConfigNodeKey;
            return dir.isAssigned() ? Path.Combine(dir, ConfigFileName) : null;
        }

        private bool SaveParams()
        {
            var file = ConfigFile();
            // A missing folder, a deleted folder and a failed save all produce the same
            // config-file error.
            if (file.isNotAssigned() || !Directory.Exists(Path.GetDirectoryName(file)) || !ServiceParamManager.Self.Save(file))
            {
                _form.RenderErrorMessage(Resources.ConfigFileErrorMessage);
                return false;
            }
            return true;
        }

        #endregion

        #region SSO

        public void ReadSsoConfig(bool warn)
        {
            // A failure in the SSO client is logged and then treated like missing settings.
            SSOSettings settings = null;
            try
            {
                settings = SSOSettingsClient.Instance.GetSetings();
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "ReadSsoConfig");
            }

            // PrepareAddedSsoConfigServiceParams runs right after the dialog call. It applies only
            // what ManualSsoConfig stored before RenderDbConnectionInfoForm returned, and does
            // nothing when nothing was stored.
            if (settings.isNotAssigned() || settings.ConnectionString.isNotAssigned())
            {
                if (warn) _form.RenderWarningMessage("SSO servisinden ayarlar okunamadı. Veritabanı bağlantı bilgilerini giriniz.");
                _form.RenderDbConnectionInfoForm();
                PrepareAddedSsoConfigServiceParams();
                return;
            }

            // Writes the SSO values to the registry and the settings file. The info message
            // appears only when every write succeeds and warn is set.
            if (ApplyConnection(settings.ConnectionString, settings.LicenseServerUrl, settings.SsoServiceAddr) && warn)
                _form.RenderInfoMessage("SSO ayarları yüklendi.");
        }

        /// <summary>
        /// Serializes the dialog's values and keeps them only in memory, encrypted with TripleDES
        /// through SymmetricAlgorithms. Nothing is written until PrepareAddedSsoConfigServiceParams
        /// runs.
        /// </summary>
        public void ManualSsoConfig(ServiceParams.SSODBConnectionParams connectionParams)
        {
            var enc = new SymmetricAlgorithms<TripleDESCryptoServiceProvider>("<ENCRYPTION_KEY>", "<ENCRYPTION_IV>");
            _addedConnectionString = enc.Encryption(connectionParams.Serialize());
        }

        public void PrepareAddedSsoConfigServiceParams()
        {
            if (_addedConnectionString.isNotAssigned()) return;
            var prms = GetServiceParams;
            // Only the connection changes; the licence URL and SSO address are passed back as they
            // currently stand.
            if (ApplyConnection(_addedConnectionString, prms.LicenseServerUrl, prms.SsoServiceAddr))
                _form.RenderInfoMessage("Veritabanı bağlantı bilgileri kaydedildi.");
            // Cleared even when applying failed, so a later call does not retry the same entry.
            _addedConnectionString = null;
        }

        /// <summary>
        /// Sets the shared settings first, then writes the three registry values and the file in
        /// that order. The &amp;&amp; chain stops at the first failure, so a failed registry write
        /// leaves the file unsaved while the in-memory settings already hold the new values. Nulls
        /// are stored in the registry as empty strings.
        /// </summary>
        private bool ApplyConnection(string connectionString, string licenseServerUrl, string ssoServiceAddr)
        {
            var prms = GetServiceParams;
            prms.ConnectionString = connectionString;
            prms.LicenseServerUrl = licenseServerUrl;
            prms.SsoServiceAddr = ssoServiceAddr;
            return WriteRegistryValue("ConnectionString", connectionString ?? "")
                && WriteRegistryValue("LicenseServerUrl", licenseServerUrl ?? "")
                && WriteRegistryValue("SsoServiceAddr", ssoServiceAddr ?? "")
                && SaveParams();
        }

        #endregion

        #region Folders and pages

        public void OpenLogFolder()
        {
            var dir = ConfigNodeKey;
            // The Logs folder sits inside the service folder. With no folder stored, OpenFolder
            // receives null and shows a warning.
            OpenFolder(dir.isAssigned() ? Path.Combine(dir, "Logs") : null);
        }

        public void OpenServiceFolder()
        {
            OpenFolder(ConfigNodeKey);
        }

        public void OpenManagerFolder()
        {
            OpenFolder(Application.StartupPath);
        }

        public void OpenDocumentFolder()
        {
            // Looks for a Documents folder beside the manager's own folder: C:\App\Manager gives
            // C:\App\Documents.
            OpenFolder(Path.Combine(Directory.GetParent(Application.StartupPath).FullName, "Documents"));
        }

        public void OpenTestApp(string url)
        {
            var baseUrl = FirstUrl(url);
            if (baseUrl.isAssigned()) OpenWebPageOnly(baseUrl + "/api/v2/public/Ping");
        }

        public void OpenWebPage(string baseUrl)
        {
            OpenWebPageOnly(FirstUrl(baseUrl) + "/swagger/docs/v2");
        }

        public void OpenWebPageOnly(string url)
        {
            Open(url);
        }

        // first address of the service's list, with its wildcard host made browsable
        private static string FirstUrl(string urls)
        {
            if (urls.isNotAssigned()) return null;
            // The wildcard hosts + and * are replaced with localhost so the address can be
            // browsed. The trailing slash is cut so callers can append paths that start with /.
            return urls.Split(';')[0].Trim().Replace("://+", "://localhost").Replace("://*", "://localhost").TrimEnd('/');
        }

        private void OpenFolder(string dir)
        {
            // The warning names the path, which is blank when no folder is stored.
            if (dir.isNotAssigned() || !Directory.Exists(dir))
            {
                _form.RenderWarningMessage(Resources.FileDoesNotExistMessage + " " + dir);
                return;
            }
            Open(dir);
        }

        private void Open(string target)
        {
            try
            {
                // Shell execution lets Windows choose the handler for the target, whether a folder
                // or a URL. Failures are logged and shown, not thrown.
                Process.Start(new ProcessStartInfo(target) { UseShellExecute = true, Verb = "open" });
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "Open " + target);
                _form.RenderErrorMessage(ex.Message);
            }
        }

        #endregion

        #region Registry

        private static string ReadRegistryValue(string name)
        {
            try
            {
                // Opened read-only. A missing key, a missing value, a non-string value or any
                // exception (which is logged) all yield null.
                using (var key = Registry.LocalMachine.OpenSubKey(RegistryNode))
                    return key?.GetValue(name) as string;
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "ReadRegistryValue " + name);
                return null;
            }
        }

        private bool WriteRegistryValue(string name, string value)
        {
            try
            {
                // CreateSubKey opens the key, or creates it, with write access, which under HKLM
                // needs elevation.
                using (var key = Registry.LocalMachine.CreateSubKey(RegistryNode))
                    key.SetValue(name, value);
                return true;
            }
            catch (Exception ex) when (ex is UnauthorizedAccessException || ex is System.Security.SecurityException)
            {
                // Only access errors are caught here, producing the run-as-administrator message
                // and a false result; any other exception propagates to the caller.
                _form.RenderErrorMessage(Resources.runAsAdministratorMessage);
                return false;
            }
        }

        #endregion
    }
}
