using System;
using ch.cyberduck.core.preferences;
using org.apache.logging.log4j;

namespace ch.iterate.mountainduck.windows.Controller
{
    /// <summary>
    /// Base of the program's controllers: its logger, the current preferences, and a dispose that
    /// runs once.
    /// </summary>
    public abstract class AppController : ch.cyberduck.core.Controller, IDisposable
    {
        private bool disposed;

        public abstract Logger Log { get; }

        public ch.cyberduck.core.preferences.Preferences Preferences => PreferencesFactory.get();

        public void Dispose()
        {
            if (disposed)
            {
                return;
            }

            disposed = true;
            OnDispose(true);
        }

        protected abstract void OnDispose(bool disposing);
    }
}
