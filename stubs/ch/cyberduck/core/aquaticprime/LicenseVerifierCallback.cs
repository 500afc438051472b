// Stand-in for the core library's LicenseVerifierCallback: told when a licence check fails.
using ch.cyberduck.core.exception;

namespace ch.cyberduck.core.aquaticprime
{
    public interface LicenseVerifierCallback
    {
        void failure(InvalidLicenseException failure);
    }
}
