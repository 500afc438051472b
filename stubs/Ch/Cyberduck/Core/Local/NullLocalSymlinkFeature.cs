// Stand-in for the Windows layer's symlink feature: named only by typeof in the factory settings.
namespace Ch.Cyberduck.Core.Local
{
    public class NullLocalSymlinkFeature
    {
    }
}
