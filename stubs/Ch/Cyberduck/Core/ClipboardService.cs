// Stand-in for the Windows layer's clipboard service: named only by typeof in the factory settings.
namespace Ch.Cyberduck.Core
{
    public class ClipboardService
    {
    }
}
