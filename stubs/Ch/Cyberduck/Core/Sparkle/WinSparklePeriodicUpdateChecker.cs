// Stand-in for the Windows layer's WinSparkle update checker: named only by typeof in the factory settings.
namespace Ch.Cyberduck.Core.Sparkle
{
    public class WinSparklePeriodicUpdateChecker
    {
    }
}
