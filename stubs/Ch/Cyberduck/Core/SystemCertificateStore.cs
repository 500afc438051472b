// Stand-in for the Windows layer's certificate store: named only by typeof in the factory settings.
namespace Ch.Cyberduck.Core
{
    public class SystemCertificateStore
    {
    }
}
