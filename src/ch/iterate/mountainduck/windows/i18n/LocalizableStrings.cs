using System.Resources;

namespace ch.iterate.mountainduck.windows.i18n
{
    /// <summary>
    /// Strings shared across the program. Their English text is in LocalizableStrings.resx.
    /// </summary>
    public static class LocalizableStrings
    {
        private static readonly ResourceManager Resources = new ResourceManager(typeof(LocalizableStrings));

        public static string Exit => Resources.GetString(nameof(Exit));
    }
}
