/*
 * Tray command that quits through the IAppService that App.OnStartup registers in Splat's locator.
 */
using ch.iterate.mountainduck.windows.Services.Interfaces;

namespace ch.iterate.mountainduck.windows.Controller
{
    public class ShutdownCommand : MenuCommand
    {
        public override void Execute(object parameter)
        {
            Splat.Locator.Current.GetService<IAppService>().ShutdownApp();
        }
    }
}
