// Stand-in for the Windows layer's editor factory: named only by typeof in the factory settings.
namespace Ch.Cyberduck.Core.Editor
{
    public class SystemWatchEditorFactory
    {
    }
}
