/*
 * Registers the server as a Windows service named SEServer that starts automatically under the
 * LocalSystem account. It depends on the Firebird server service, so Windows starts the database
 * first.
 */
using System.ServiceProcess;

namespace Scale_Expert_Server
{
    [System.ComponentModel.RunInstaller(true)]
    public class SEInstaller : System.Configuration.Install.Installer
    {
        public SEInstaller()
        {
            var spi = new ServiceProcessInstaller();
            spi.Account = ServiceAccount.LocalSystem;

            var si = new ServiceInstaller();
            si.StartType = ServiceStartMode.Automatic;
            si.ServiceName = "SEServer";
            si.DisplayName = "Scale Expert Server Service";
            si.ServicesDependedOn = new string[] { "FirebirdServerDefaultInstance" };

            this.Installers.Add(spi);
            this.Installers.Add(si);
        }
    }
}
