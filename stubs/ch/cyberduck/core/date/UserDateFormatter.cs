// Stand-in for the core library's UserDateFormatter: formats a time for the user.
namespace ch.cyberduck.core.date
{
    public interface UserDateFormatter
    {
        string getShortFormat(long millis);
    }
}
