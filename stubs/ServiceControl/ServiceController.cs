// Stands in for System.ServiceProcess.ServiceController (the Windows service control manager), which
// Mono does not implement on Linux: a service is the exe registered under
// HKLM\SYSTEM\CurrentControlSet\Services\<name> (ImagePath), run by mono-service with a lock file.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.Win32;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4
    }

    public class ServiceController : Component
    {
        internal const string ServicesKey = @"SYSTEM\CurrentControlSet\Services\";

        public ServiceController(string name)
        {
            ServiceName = name;
        }

        public string ServiceName { get; }

        // beside the registered exe, so each installed copy has its own
        public string LockFile => Path.Combine(Path.GetDirectoryName(ImagePath()), ServiceName + ".lock");

        public ServiceControllerStatus Status
        {
            get
            {
                ImagePath();
                // Only Running or Stopped is ever reported here; the Windows service manager can
                // also give StartPending, StopPending or Paused.
                return RunningPid() > 0 ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
            }
        }

        public void Refresh() { }

        public void Start()
        {
            var exe = ImagePath();
            if (RunningPid() > 0)
                throw new InvalidOperationException($"Cannot start service {ServiceName}: an instance is already running.");
            var psi = new ProcessStartInfo("mono-service",
                $"-l:\"{LockFile}\" -d:\"{Path.GetDirectoryName(exe)}\" \"{exe}\"") { UseShellExecute = false };
            using (var p = Process.Start(psi)) p.WaitForExit();
        }

        public void Stop()
        {
            var pid = RunningPid();
            if (pid <= 0)
                throw new InvalidOperationException($"Cannot stop service {ServiceName}: it is not running.");
            using (var p = Process.Start(new ProcessStartInfo("kill", pid.ToString()) { UseShellExecute = false }))
                p.WaitForExit();
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            var end = DateTime.UtcNow + timeout;
            while (Status != desiredStatus)
            {
                if (DateTime.UtcNow > end)
                    throw new TimeoutException($"Service {ServiceName} did not reach {desiredStatus} in time.");
                Thread.Sleep(250);
            }
        }

        // the registered exe; throws like Windows when the service is not installed
        private string ImagePath()
        {
            using (var key = Registry.LocalMachine.OpenSubKey(ServicesKey + ServiceName))
            {
                var path = key?.GetValue("ImagePath") as string;
                if (string.IsNullOrEmpty(path))
                    throw new InvalidOperationException($"Service {ServiceName} was not found on computer '.'.");
                path = path.Trim();
                if (path.StartsWith("\""))
                    path = path.Substring(1, path.IndexOf('"', 1) - 1);
                return path;
            }
        }

        // pid from the lock file, when that process (mono-service) still lives
        private int RunningPid()
        {
            try
            {
                if (!File.Exists(LockFile) || !int.TryParse(File.ReadAllText(LockFile).Trim(), out var pid))
                    return 0;
                var cmd = "/proc/" + pid + "/cmdline";
                return File.Exists(cmd) && File.ReadAllText(cmd).Contains("mono-service") ? pid : 0;
            }
            catch (IOException)
            {
                return 0;
            }
        }
    }
}
