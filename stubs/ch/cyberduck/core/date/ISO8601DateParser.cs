// Stand-in for the core library's ISO8601DateParser: reads an ISO 8601 date or time.
using System;
using System.Globalization;
using java.util;

namespace ch.cyberduck.core.date
{
    public class ISO8601DateParser
    {
        /// <summary>
        /// A date alone, or a date and time with or without seconds, fractions and offset. No
        /// offset means UTC. Throws FormatException on anything else.
        /// </summary>
        private static readonly string[] Formats =
        {
            "yyyy-MM-dd",
            "yyyy-MM-dd'T'HH:mmK",
            "yyyy-MM-dd'T'HH:mm:ssK",
            "yyyy-MM-dd'T'HH:mm:ss.FFFFFFFK"
        };

        public Date parse(string text)
        {
            var time = DateTimeOffset.ParseExact(text, Formats, CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeUniversal);
            return new Date(time.ToUnixTimeMilliseconds());
        }
    }
}
