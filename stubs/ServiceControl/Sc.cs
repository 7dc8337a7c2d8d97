// Stands in for Windows' "sc" command: create/delete write the service's key
// (HKLM\SYSTEM\CurrentControlSet\Services\<name>: ImagePath, Start, DelayedAutostart) as an installer does;
// start/stop/query go through ServiceController.
using System;
using System.ServiceProcess;
using Microsoft.Win32;

namespace ServiceControl
{
    internal static class Sc
    {
        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: sc create <name> binPath= <exe> [start= auto|demand|delayed-auto] [DisplayName= <text>]\n" +
                                        "       sc delete|start|stop|query <name>");
                return 1;
            }
            var name = args[1];
            try
            {
                var sc = new ServiceController(name);
                switch (args[0].ToLowerInvariant())
                {
                    case "create":
                        string bin = null, start = "demand", display = name;
                        for (int i = 2; i + 1 < args.Length; i += 2)
                        {
                            var opt = args[i].TrimEnd('=').ToLowerInvariant();
                            if (opt == "binpath") bin = args[i + 1];
                            else if (opt == "start") start = args[i + 1].ToLowerInvariant();
                            else if (opt == "displayname") display = args[i + 1];
                        }
                        if (string.IsNullOrEmpty(bin)) throw new ArgumentException("binPath= is required");
                        using (var key = Registry.LocalMachine.CreateSubKey(ServiceController.ServicesKey + name))
                        {
                            key.SetValue("ImagePath", System.IO.Path.GetFullPath(bin.Trim('"')));
                            key.SetValue("DisplayName", display);
                            key.SetValue("Type", 0x10);
                            // Any start= value but demand gives 2, so disabled, which Windows
                            // stores as 4, becomes automatic here.
                            key.SetValue("Start", start == "demand" ? 3 : 2);
                            key.SetValue("DelayedAutostart", start == "delayed-auto" ? 1 : 0);
                        }
                        break;
                    case "delete":
                        Registry.LocalMachine.DeleteSubKeyTree(ServiceController.ServicesKey + name);
                        Console.WriteLine($"[SC] DeleteService SUCCESS: {name}");
                        return 0;
                    case "start":
                        // Waits up to 30 seconds for Running; Windows' sc start returns at once in
                        // START_PENDING.
                        sc.Start();
                        sc.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                        break;
                    case "stop":
                        sc.Stop();
                        sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                        break;
                    case "query":
                        break;
                    default:
                        throw new ArgumentException("unknown command " + args[0]);
                }
                Console.WriteLine($"SERVICE_NAME: {name}  STATE: {sc.Status}");
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("[SC] " + ex.Message);
                // Every failure exits with 1, not the Win32 error code Windows' sc returns.
                return 1;
            }
        }
    }
}
