// Stand-in for the Windows layer's LocalSupportDirectoryFinder: the program's folder in the user's
// local application data, named by application.datafolder.name.
using System;
using System.IO;

namespace Ch.Cyberduck.Core.Local.Factory
{
    public class LocalSupportDirectoryFinder : global::ch.cyberduck.core.local.SupportDirectoryFinder
    {
        public global::ch.cyberduck.core.local.Local find()
        {
            return global::ch.cyberduck.core.local.LocalFactory.get(Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                global::ch.cyberduck.core.preferences.PreferencesFactory.get().getProperty("application.datafolder.name")));
        }
    }
}
