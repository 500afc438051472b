using System.Resources;

namespace ch.iterate.mountainduck.windows.i18n
{
    /// <summary>
    /// Strings of the main menu. Their English text is in MainStrings.resx.
    /// </summary>
    public static class MainStrings
    {
        private static readonly ResourceManager Resources = new ResourceManager(typeof(MainStrings));

        public static string Help => Resources.GetString(nameof(Help));

        public static string Preferences => Resources.GetString(nameof(Preferences));
    }
}
