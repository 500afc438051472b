/*
 * Tray command that opens the address in the website.quota preference with the browser launcher.
 */
using ch.cyberduck.core.local;
using ch.cyberduck.core.preferences;

namespace ch.iterate.mountainduck.windows.Controller
{
    public class ExtendQuotaCommand : MenuCommand
    {
        public override void Execute(object parameter)
        {
            BrowserLauncherFactory.get().open(PreferencesFactory.get().getProperty("website.quota"));
        }
    }
}
