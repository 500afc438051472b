// Stand-in for log4j's LogManager: hands out loggers that write to the trace output.
namespace org.apache.logging.log4j
{
    public static class LogManager
    {
        public static Logger getLogger(string name)
        {
            return new Logger(name);
        }
    }
}
