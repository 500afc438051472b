// Stand-in for the core library's LocalFactory: creates the file class named by
// factory.local.class.
using System.IO;

namespace ch.cyberduck.core.local
{
    public static class LocalFactory
    {
        public static Local get(string path)
        {
            return (Local) FactoryClass.create("factory.local.class", path);
        }

        public static Local get(Local parent, string name)
        {
            return get(Path.Combine(parent.getAbsolute(), name));
        }
    }
}
