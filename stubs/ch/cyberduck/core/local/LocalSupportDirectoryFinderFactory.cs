// Stand-in for the core library's LocalSupportDirectoryFinderFactory: creates the finder named by
// factory.localsupportdirectoryfinder.class.
namespace ch.cyberduck.core.local
{
    public static class LocalSupportDirectoryFinderFactory
    {
        public static SupportDirectoryFinder get()
        {
            return (SupportDirectoryFinder) FactoryClass.create("factory.localsupportdirectoryfinder.class");
        }
    }
}
