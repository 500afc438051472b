// Stand-in for the Windows layer's proxy credentials store: named only by typeof in the factory settings.
namespace Ch.Cyberduck.Core.Proxy
{
    public class CredentialManagerProxyCredentialsStore
    {
    }
}
