// Stand-in for the core library's SupportDirectoryFinder: finds the program's data folder.
namespace ch.cyberduck.core.local
{
    public interface SupportDirectoryFinder
    {
        Local find();
    }
}
