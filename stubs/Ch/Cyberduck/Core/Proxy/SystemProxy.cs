// Stand-in for the Windows layer's proxy finder: named only by typeof in the factory settings.
namespace Ch.Cyberduck.Core.Proxy
{
    public class SystemProxy
    {
    }
}
