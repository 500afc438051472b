using ch.cyberduck.core.preferences;

namespace ch.iterate.mountainduck.windows.ViewModel
{
    /// <summary>
    /// The tray menu's two preferences, saved as soon as they are set.
    /// </summary>
    public class PreferencesViewModel
    {
        private readonly Preferences preferences = PreferencesFactory.get();

        public bool QuotaEnabled
        {
            get => preferences.getBoolean("menu.quota.enable");
            set => preferences.setProperty("menu.quota.enable", value.ToString());
        }

        public bool HelpEnabled
        {
            get => preferences.getBoolean("menu.help.enable");
            set => preferences.setProperty("menu.help.enable", value.ToString());
        }
    }
}
