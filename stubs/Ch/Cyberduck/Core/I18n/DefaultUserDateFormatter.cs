// Stand-in for the Windows layer's DefaultUserDateFormatter: formats a time as the current culture's
// short date, in local time.
using System;
using System.Globalization;
using ch.cyberduck.core.date;

namespace Ch.Cyberduck.Core.I18n
{
    public class DefaultUserDateFormatter : UserDateFormatter
    {
        public string getShortFormat(long millis)
        {
            return DateTimeOffset.FromUnixTimeMilliseconds(millis).LocalDateTime.ToString("d", CultureInfo.CurrentCulture);
        }
    }
}
