using System;
using ch.cyberduck.core.aquaticprime;
using ch.cyberduck.core.exception;
using ch.cyberduck.core.preferences;

namespace ch.iterate.mountainduck.registration
{
    /// <summary>
    /// Passes when the licence was bought for the major version of the running program or a later
    /// one. The licence's "Version" value holds that major version.
    /// </summary>
    public class UpgradeLicenseVerifier : LicenseVerifier
    {
        private readonly License license;

        public UpgradeLicenseVerifier(License license)
        {
            this.license = license;
        }

        public bool verify(LicenseVerifierCallback callback)
        {
            // "application.version" is major.minor.build, e.g. "4.2.1" gives 4.
            var current = int.Parse(PreferencesFactory.get().getProperty("application.version").Split('.')[0]);
            if (!int.TryParse(license.getValue("Version"), out var licensed))
            {
                callback.failure(new InvalidLicenseException(
                    String.Format("The registration key does not name the version it was bought for. "
                                  + "Version {0} needs a new key.", current)));
                return false;
            }

            if (licensed < current)
            {
                callback.failure(new InvalidLicenseException(
                    String.Format("The registration key is for version {0}. Version {1} needs an upgraded key.",
                        licensed, current)));
                return false;
            }

            return true;
        }
    }
}
