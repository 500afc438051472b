using System.Resources;

namespace ch.iterate.mountainduck.windows
{
    /// <summary>
    /// Strings of the About entry. Their English text is in Localization.resx.
    /// </summary>
    public static class Localization
    {
        private static readonly ResourceManager Resources = new ResourceManager(typeof(Localization));

        public static string About => Resources.GetString(nameof(About));
    }
}
