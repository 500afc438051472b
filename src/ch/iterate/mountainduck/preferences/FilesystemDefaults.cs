using System.Collections.Generic;

namespace ch.iterate.mountainduck.preferences
{
    /// <summary>
    /// Defaults that the program reads and nothing else sets. Branding holds the names, websites
    /// and icons.
    /// </summary>
    public static class FilesystemDefaults
    {
        public static IDictionary<string, string> get()
        {
            return new Dictionary<string, string>
            {
                {"update.feed", "release"},
                {"menu.quota.enable", "true"},
                {"menu.help.enable", "true"},
                // The well-known id is the shell's own string for "New folder", which
                // ApplicationPreferences replaces with its localized text.
                {"fs.folders.temporary.regexp", "windows-well-known-id:16888"},
                // Empty: every locale the program ships is enabled.
                {"locales.enabled", ""}
            };
        }

        public static IDictionary<string, string> getBranding()
        {
            return new Dictionary<string, string>
            {
                {"website.buy", "https://example.com/buy/"},
                {"website.upgrade", "https://example.com/upgrade/"},
                {"website.help", "https://example.com/help/"},
                {"website.quota", "https://example.com/quota/"},
                {"app.icon.idle.index", "0"},
                {"nativity.contextmenu.icon.reload.name", "reload.ico"}
            };
        }
    }
}
