// Stand-in for log4j's Logger: writes to the trace output.
using System;
using System.Diagnostics;

namespace org.apache.logging.log4j
{
    public class Logger
    {
        private readonly string name;

        internal Logger(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Info messages go somewhere only while the trace output has a listener.
        /// </summary>
        public bool isInfoEnabled()
        {
            return Trace.Listeners.Count > 0;
        }

        public void info(string message)
        {
            Trace.TraceInformation("{0}: {1}", name, message);
        }

        public void warn(string message)
        {
            Trace.TraceWarning("{0}: {1}", name, message);
        }

        public void warn(string message, Exception exception)
        {
            Trace.TraceWarning("{0}: {1} {2}", name, message, exception);
        }
    }
}
