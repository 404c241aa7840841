/*
 * Starts the application only when it runs with administrator rights, and otherwise relaunches
 * itself through the "runas" verb and exits. An elevated run installs the global exception
 * handlers and the UI culture, then uses a named mutex to keep a single instance. Run shows the
 * wait form on a background thread while MainForm is built, sets DevManager's local and search
 * addresses, starts the device manager, then runs the message loop. The device manager is stopped
 * only after the main form closes.
 */
using System;
using System.Globalization;
using System.Net;
using System.Security.Principal;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.app.Lib;
using Ixdenex.app.Service;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Lib;

namespace Ixdenex.app
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            // Under UAC an administrator who is not elevated fails this check, so the program
            // starts a second, elevated copy of itself.
            if (!IsRunAsAdmin())
            {
                var startInfo = new ProcessStartInfo
                {
                    UseShellExecute = true,
                    WorkingDirectory = Environment.CurrentDirectory,
                    FileName = Application.ExecutablePath,
                    Verb = "runas"
                };
                // If the elevation prompt is declined, Process.Start throws; the exception is
                // ignored and this copy exits either way.
                try
                {
                    Process.Start(startInfo);
                }
                catch
                {
                }
                Application.Exit();
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.ThreadException += FormCommons.SmartExceptionHandle;
                AppDomain.CurrentDomain.UnhandledException += FormCommons.CurrentDomain_UnhandledException;
                // The culture name comes from the settings; a name the system does not know makes
                // the CultureInfo constructor throw here.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(Configuration.DeviceConfig.SysConfig.Language);
                bool createdNew;
                // The mutex is held for the whole run. A second instance exits when the mutex
                // already exists.
                using (new Mutex(true, Application.ProductName, out createdNew))
                {
                    if (createdNew)
                    {
                        Run();
                    }
                }
            }
        }

        public static MainForm MainForm;

        private static void Run()
        {
            // The wait form runs on its own background thread, so it shows while MainForm is built
            // and cannot keep the process alive.
            var t = new Thread(WaitForm.ShowWaitForm) { IsBackground = true };
            t.Start();
            MainForm = new MainForm();
            MsgBoxEx.MainWnd = MainForm;
            // The device addresses come from the settings (the README's start points them at 127.0.0.1).
            DevManager.LocalAddress = IPAddress.Parse(Configuration.DeviceConfig.SysConfig.LocalIp);
            DevManager.SearchEndPoint = new IPEndPoint(IPAddress.Parse(Configuration.DeviceConfig.SysConfig.SearchIp), UDP.DevicePort);
            // Started only after both addresses are set, because the device manager is handed
            // MainForm and those endpoints.
            DevManager.Instance.Start(MainForm);
            ParamResetService.Init();

            Application.Run(MainForm);
            DevManager.Instance.Stop();
        }
      
        /// <summary>
        /// Returns whether the current Windows token belongs to the built-in Administrators role.
        /// </summary>
        private static bool IsRunAsAdmin()
        {
            var identity = WindowsIdentity.GetCurrent();
            var principal = new WindowsPrincipal(identity);
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }
    }
}
