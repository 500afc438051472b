// Stand-in for the Java runtime's java.util.Date: a point in time in milliseconds since
// 1970-01-01 UTC.
namespace java.util
{
    public class Date
    {
        private readonly long millis;

        public Date(long millis)
        {
            this.millis = millis;
        }

        public long getTime()
        {
            return millis;
        }
    }
}
