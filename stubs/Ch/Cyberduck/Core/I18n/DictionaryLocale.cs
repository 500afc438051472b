// Stand-in for the Windows layer's locale: named only by typeof in the factory settings.
namespace Ch.Cyberduck.Core.I18n
{
    public class DictionaryLocale
    {
    }
}
