// Stand-in for the core library's BrowserLauncherFactory: creates the launcher named by
// factory.browserlauncher.class.
namespace ch.cyberduck.core.local
{
    public static class BrowserLauncherFactory
    {
        public static BrowserLauncher get()
        {
            return (BrowserLauncher) FactoryClass.create("factory.browserlauncher.class");
        }
    }
}
