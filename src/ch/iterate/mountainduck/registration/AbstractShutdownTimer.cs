using System;
using System.Threading;
using ch.cyberduck.core.aquaticprime;
using java.time;

namespace ch.iterate.mountainduck.registration
{
    /// <summary>
    /// Runs the countdown as a timer whose period is its delay, so it starts again each time it
    /// ends until it is unregistered. Registering again restarts it.
    /// </summary>
    public abstract class AbstractShutdownTimer : ShutdownTimer
    {
        private static readonly Duration Delay = Duration.ofMinutes(10);

        private Timer timer;

        public Duration register(Callback callback)
        {
            var delay = TimeSpan.FromMinutes(Delay.toMinutes());
            var next = new Timer(state => callback.done(), null, delay, delay);
            Interlocked.Exchange(ref timer, next)?.Dispose();
            return Delay;
        }

        public void unregister()
        {
            Interlocked.Exchange(ref timer, null)?.Dispose();
        }

        public abstract void register(License license);
    }
}
