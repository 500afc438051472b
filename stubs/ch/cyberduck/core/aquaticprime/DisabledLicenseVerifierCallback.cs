// Stand-in for the core library's DisabledLicenseVerifierCallback: ignores failures.
using ch.cyberduck.core.exception;

namespace ch.cyberduck.core.aquaticprime
{
    public class DisabledLicenseVerifierCallback : LicenseVerifierCallback
    {
        public void failure(InvalidLicenseException failure)
        {
        }
    }
}
