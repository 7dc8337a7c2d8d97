/*
 * Starts the Windows Forms manager window on an STA thread and sends any unhandled exception in
 * the app domain to the shared log.
 */
using System;
using System.Windows.Forms;

namespace NetOpenX.Rest.Service.WSManager
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Registered before Run so that failures while the form is being built are logged too.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new NetOpenXRestForm());
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            NetOpenX.Rest.Core.Helper.LogMe.Add((Exception)((Exception)e.ExceptionObject), "CurrentDomain_UnhandledException");
        }
    }
}
