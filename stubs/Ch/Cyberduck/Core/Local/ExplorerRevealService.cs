// Stand-in for the Windows layer's reveal-in-Explorer service: named only by typeof in the factory settings.
namespace Ch.Cyberduck.Core.Local
{
    public class ExplorerRevealService
    {
    }
}
