// Stand-in for the core library's LicenseVerifierChain: the licence's own check, then each
// verifier, stopping at the first failure.
namespace ch.cyberduck.core.aquaticprime
{
    public class LicenseVerifierChain : LicenseVerifier
    {
        private readonly License license;
        private readonly LicenseVerifier[] verifiers;

        public LicenseVerifierChain(License license, params LicenseVerifier[] verifiers)
        {
            this.license = license;
            this.verifiers = verifiers;
        }

        public bool verify(LicenseVerifierCallback callback)
        {
            if (!license.verify(callback))
            {
                return false;
            }

            foreach (var verifier in verifiers)
            {
                if (!verifier.verify(callback))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
