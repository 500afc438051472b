// Stand-in for the core library's ExpiryLicenseVerifier: a licence's Expiry date (ISO 8601) must
// not be past; a licence without one passes.
using System;
using ch.cyberduck.core.date;
using ch.cyberduck.core.exception;

namespace ch.cyberduck.core.aquaticprime
{
    public class ExpiryLicenseVerifier : LicenseVerifier
    {
        private readonly License license;

        public ExpiryLicenseVerifier(License license)
        {
            this.license = license;
        }

        public bool verify(LicenseVerifierCallback callback)
        {
            var expiry = license.getValue("Expiry");
            if (expiry == null)
            {
                return true;
            }

            long millis;
            try
            {
                millis = new ISO8601DateParser().parse(expiry).getTime();
            }
            catch (FormatException)
            {
                callback.failure(new InvalidLicenseException($"The expiry date {expiry} cannot be read."));
                return false;
            }

            if (millis < DateTimeOffset.UtcNow.ToUnixTimeMilliseconds())
            {
                callback.failure(new InvalidLicenseException($"The registration key expired on {expiry}."));
                return false;
            }

            return true;
        }
    }
}
