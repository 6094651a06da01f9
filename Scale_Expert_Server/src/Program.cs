/*
 * Keeps a single process running through a named mutex, then switches every FTP method in the
 * framework's shared method table to require a working-directory change. After that it either
 * hands the service to the service control manager or, when run from a console, installs,
 * uninstalls or starts the service as an ordinary application.
 */
using System;
using System.Reflection;
using System.ServiceProcess;
using System.Configuration.Install;
using System.Threading;

using System.Net;

namespace Scale_Expert_Server
{
    static class Program
    {    
        /// <summary>
        /// Named, so other processes opening the same name contend for this one mutex.
        /// </summary>
        static readonly Mutex Mutex = new Mutex(false, "ScaleExpertServer");

        [STAThread]
        private static void Main(string[] args)
        {
            // Gives up after two seconds and returns before the try, so the finally releases the
            // mutex only when this process holds it.
            if (!Mutex.WaitOne(TimeSpan.FromSeconds(2), false))
            {
                Globals.WriteToLog("Процесс Scale Expert Server уже запущен", true);
                return;
            }

            try
            {
                // Runs before any FTP request exists, because it edits a table that later requests
                // read.
                SetMethodRequiresCWD();

                var service = new SEService();
                ServiceBase[] servicesToRun = { service };

                if (!Environment.UserInteractive)
                {
                    ServiceBase.Run(servicesToRun);
                }
                else
                {
                    // Arguments are joined without separators, so no arguments gives "" and starts
                    // the app, and "--install" plus any extra argument also falls to default.
                    switch (string.Concat(args))
                    {
                        case "--install":
                            ManagedInstallerClass.InstallHelper(new[] { Assembly.GetExecutingAssembly().Location });
                            break;

                        case "--uninstall":
                            ManagedInstallerClass.InstallHelper(new[] { "/u", Assembly.GetExecutingAssembly().Location });
                            break;

                        default:
                            service.StartAsApp();
                            break;
                    }
                }
            }
            finally
            {
                Mutex.ReleaseMutex();
            }
        }

        private static void SetMethodRequiresCWD()
        {
            // Mono's FtpWebRequest has no such field: there is nothing to set.
            var flagObjType = typeof(FtpWebRequest).GetField("m_MethodInfo", BindingFlags.NonPublic | BindingFlags.Instance)?.FieldType;
            if (flagObjType == null) return;

            // The table is static, so the change affects every FtpWebRequest in the process.
            var knownMethodInfo = (Array)flagObjType.GetField("KnownMethodInfo", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var flagsField = flagObjType.GetField("Flags", BindingFlags.NonPublic | BindingFlags.Instance);
            int flagMethodRequiresCWD = 256;

            foreach (var methodInfo in knownMethodInfo)
            {
                var flags = (int)flagsField.GetValue(methodInfo);
                // OR keeps the existing flags, and repeating it changes nothing.
                flags |= flagMethodRequiresCWD;
                flagsField.SetValue(methodInfo, flags);
            }
        }
    }
}
