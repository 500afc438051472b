// Stand-in for the Windows layer's application launcher: named only by typeof in the factory settings.
namespace Ch.Cyberduck.Core.Local
{
    public class WindowsApplicationLauncher
    {
    }
}
