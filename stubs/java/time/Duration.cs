// Stand-in for the Java runtime's java.time.Duration: a length of time in milliseconds.
namespace java.time
{
    public class Duration
    {
        private readonly long millis;

        private Duration(long millis)
        {
            this.millis = millis;
        }

        public static Duration ofMinutes(long minutes)
        {
            return new Duration(checked(minutes * 60 * 1000));
        }

        public long toMinutes()
        {
            return millis / (60 * 1000);
        }
    }
}
