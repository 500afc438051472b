// Stand-in for Liferay Nativity's Windows control, named only by its type in the factory settings.
namespace com.liferay.nativity.control.win
{
    public class WindowsNativityControlImpl
    {
    }
}
