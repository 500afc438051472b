// Stand-in for the core library's random number provider, named only by its type in the factory
// settings.
namespace ch.cyberduck.core.cryptomator.random
{
    public class FastSecureRandomProvider
    {
    }
}
