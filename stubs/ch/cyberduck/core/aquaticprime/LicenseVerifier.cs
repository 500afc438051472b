// Stand-in for the core library's LicenseVerifier: one check of a licence.
namespace ch.cyberduck.core.aquaticprime
{
    public interface LicenseVerifier
    {
        bool verify(LicenseVerifierCallback callback);
    }
}
