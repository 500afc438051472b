using System.IO;
using System.Linq;
using ch.cyberduck.core.aquaticprime;
using ch.cyberduck.core.local;

namespace ch.iterate.mountainduck.registration
{
    /// <summary>
    /// Finds the licence file in the local support folder: the first *.license file there, else
    /// none.
    /// </summary>
    public class MountainduckLicenseFactory : LicenseFactory
    {
        protected override License open()
        {
            var folder = LocalSupportDirectoryFinderFactory.get().find().getAbsolute();
            var file = Directory.Exists(folder)
                ? Directory.EnumerateFiles(folder, "*.license").OrderBy(name => name).FirstOrDefault()
                : null;
            return new License(file == null ? null : LocalFactory.get(file));
        }
    }
}
