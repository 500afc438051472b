// Stand-in for the licence server's trial key service: the server can't be reached from here, so
// every request is refused.
using ch.cyberduck.core.aquaticprime;
using ch.cyberduck.core.exception;

namespace ch.iterate.mountainduck.registration
{
    public class TrialKeyLicenseService
    {
        /// <summary>
        /// The controller would show the server's prompts; no request gets that far here.
        /// </summary>
        public TrialKeyLicenseService(ch.cyberduck.core.Controller controller)
        {
        }

        /// <summary>
        /// Refuses at once, on the caller's thread.
        /// </summary>
        public void install(Callback callback)
        {
            callback.failure(new InvalidLicenseException("No trial key can be requested: the registration server is not available."));
        }

        public interface Callback
        {
            void failure(InvalidLicenseException failure);

            void installed(License trial);
        }
    }
}
