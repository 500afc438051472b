/*
 * Tray command that shows the program's name, version and revision in a message box titled with
 * the localized About text.
 */
using ch.cyberduck.core.preferences;
using ch.iterate.mountainduck.windows.i18n;

namespace ch.iterate.mountainduck.windows.Controller
{
    public class AboutWindowCommand : MenuCommand
    {
        public override void Execute(object parameter)
        {
            var preferences = PreferencesFactory.get();
            // For example, name "Name", version "4.2.1" and revision "123" show "Name 4.2.1
            // (123)".
            System.Windows.MessageBox.Show(
                $"{preferences.getProperty("application.name")} {preferences.getProperty("application.version")} ({preferences.getProperty("application.revision")})",
                Localization.About);
        }
    }
}
