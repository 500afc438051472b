// Stand-in for the core library's InvalidLicenseException: a licence that fails a check, with the
// reason as its detail.
using System;

namespace ch.cyberduck.core.exception
{
    public class InvalidLicenseException : Exception
    {
        private readonly string detail;

        public InvalidLicenseException(string detail) : base(detail)
        {
            this.detail = detail;
        }

        public string getDetail()
        {
            return detail;
        }
    }
}
