/*
 * Opens a new, modeless Preferences window each time the tray command runs.
 */
using ch.iterate.mountainduck.windows.Views;

namespace ch.iterate.mountainduck.windows.Controller
{
    public class PreferencesCommand : MenuCommand
    {
        public override void Execute(object parameter)
        {
            new PreferencesWindow().Show();
        }
    }
}
