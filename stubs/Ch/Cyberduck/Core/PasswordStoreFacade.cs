// Stand-in for the Windows layer's password store: named only by typeof in the factory settings.
namespace Ch.Cyberduck.Core
{
    public class PasswordStoreFacade
    {
    }
}
