// Stand-in for the Windows layer's application resources finder: named only by typeof in the factory settings.
namespace Ch.Cyberduck.Core.Preferences
{
    public class AssemblyApplicationResourcesFinder
    {
    }
}
