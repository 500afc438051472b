/*
 * Quits by shutting down the WPF application, which raises Exit and so runs App.OnExit.
 */
using System.Windows;
using ch.iterate.mountainduck.windows.Services.Interfaces;

namespace ch.iterate.mountainduck.windows.Services
{
    public class AppService : IAppService
    {
        public void ShutdownApp()
        {
            Application.Current.Shutdown();
        }
    }
}
