// Stand-in for the core library's BrowserLauncher: opens an address in the user's browser.
namespace ch.cyberduck.core.local
{
    public interface BrowserLauncher
    {
        bool open(string url);
    }
}
