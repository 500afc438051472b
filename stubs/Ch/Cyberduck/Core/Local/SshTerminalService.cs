// Stand-in for the Windows layer's terminal service: named only by typeof in the factory settings.
namespace Ch.Cyberduck.Core.Local
{
    public class SshTerminalService
    {
    }
}
