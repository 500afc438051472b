// Stand-in for the Windows layer's temporary file service: named only by typeof in the factory settings.
namespace Ch.Cyberduck.Core.Local
{
    public class FlatTemporaryFileService
    {
    }
}
