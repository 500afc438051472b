// Stand-in for the core library's vault class, named only by its type in the factory settings.
namespace ch.cyberduck.core.cryptomator
{
    public class CryptoVault
    {
    }
}
