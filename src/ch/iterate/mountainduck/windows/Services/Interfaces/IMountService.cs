/*
 * Marker contract with no members; RxIMountServiceEvents wraps it.
 */
namespace ch.iterate.mountainduck.windows.Services.Interfaces
{
    public interface IMountService
    {
    }
}
