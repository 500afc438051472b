// Stand-in for the Windows layer's reachability check: named only by typeof in the factory settings.
namespace Ch.Cyberduck.Core.Diagnostics
{
    public class TcpReachability
    {
    }
}
