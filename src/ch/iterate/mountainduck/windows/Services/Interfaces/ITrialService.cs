/*
 * Contract for registering a License object through one method.
 */
using ch.cyberduck.core.aquaticprime;

namespace ch.iterate.mountainduck.windows.Services.Interfaces
{
    public interface ITrialService
    {
        void register(License license);
    }
}
