// Stand-in for the Windows layer's roaming support directory finder: named only by typeof in the factory settings.
namespace Ch.Cyberduck.Core.Local.Factory
{
    public class RoamingSupportDirectoryFinder
    {
    }
}
