// Stand-in for the Windows layer's SystemLocal: a file or folder on this machine, as the core
// library's Local handles it.
namespace Ch.Cyberduck.Core.Local
{
    public class SystemLocal : global::ch.cyberduck.core.local.Local
    {
        public SystemLocal(string path) : base(path)
        {
        }
    }
}
