// Stand-in for the Windows layer's URL scheme handler: named only by typeof in the factory settings.
namespace Ch.Cyberduck.Core.Urlhandler
{
    public class URLSchemeHandlerConfiguration
    {
    }
}
