// Stand-in for the Windows layer's file descriptor: named only by typeof in the factory settings.
namespace Ch.Cyberduck.Core.Local
{
    public class Win32FileDescriptor
    {
    }
}
