// Stand-in for the core library's License: the key=value lines of a registration key file. Its own
// check is the maker's signature check, whose key is not to be had, so it always refuses.
using System.Collections.Generic;
using System.IO;
using ch.cyberduck.core.exception;
using ch.cyberduck.core.local;

namespace ch.cyberduck.core.aquaticprime
{
    public class License
    {
        private readonly Local file;
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        /// <summary>
        /// A null file stands for no licence installed.
        /// </summary>
        public License(Local file)
        {
            this.file = file;
            if (file == null)
            {
                return;
            }

            foreach (var line in File.ReadAllLines(file.getAbsolute()))
            {
                var index = line.IndexOf('=');
                if (index > 0)
                {
                    values[line.Substring(0, index).Trim()] = line.Substring(index + 1).Trim();
                }
            }
        }

        public string getValue(string property)
        {
            return values.TryGetValue(property, out var value) ? value : null;
        }

        /// <summary>
        /// The signature check. The maker's key that it needs is not available, so no licence
        /// passes; the callback hears why.
        /// </summary>
        public bool verify(LicenseVerifierCallback callback)
        {
            callback.failure(new InvalidLicenseException(file == null
                ? "No registration key is installed."
                : $"The signature of the registration key {Path.GetFileName(file.getAbsolute())} cannot be verified."));
            return false;
        }

        /// <summary>
        /// The name the licence is registered to, else the key file's name.
        /// </summary>
        public override string ToString()
        {
            return getValue("Name") ?? (file == null ? "Not registered" : Path.GetFileName(file.getAbsolute()));
        }
    }
}
