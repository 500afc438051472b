using System.Resources;

namespace ch.iterate.mountainduck.windows.i18n
{
    /// <summary>
    /// Strings about the mounted disk. Their English text is in DiskStrings.resx.
    /// </summary>
    public static class DiskStrings
    {
        private static readonly ResourceManager Resources = new ResourceManager(typeof(DiskStrings));

        public static string ExtendQuota => Resources.GetString(nameof(ExtendQuota));
    }
}
