using System.Resources;

namespace ch.iterate.mountainduck.windows.i18n
{
    /// <summary>
    /// Strings of the licence dialogs. Their English text is in LicenseStrings.resx.
    /// </summary>
    public static class LicenseStrings
    {
        private static readonly ResourceManager Resources = new ResourceManager(typeof(LicenseStrings));

        public static string Continue => Resources.GetString(nameof(Continue));

        public static string NotAValidRegistrationKey => Resources.GetString(nameof(NotAValidRegistrationKey));

        /// <summary>
        /// Looks a string up by its name.
        /// </summary>
        public static string Localize(string key)
        {
            return Resources.GetString(key);
        }
    }
}
