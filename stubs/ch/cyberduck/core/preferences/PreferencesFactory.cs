// Stand-in for the core library's PreferencesFactory: holds the program's current preferences.
namespace ch.cyberduck.core.preferences
{
    public static class PreferencesFactory
    {
        private static volatile Preferences current;

        public static Preferences get()
        {
            return current;
        }

        /// <summary>
        /// Makes the preferences current first, since setting their defaults already goes through
        /// the factories, then sets their factories and defaults and reads the user's values.
        /// </summary>
        public static void set(Preferences preferences)
        {
            current = preferences;
            preferences.setFactories();
            preferences.setDefaults();
            preferences.load();
        }
    }
}
