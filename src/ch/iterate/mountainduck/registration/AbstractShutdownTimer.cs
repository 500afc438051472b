using System;
using System.Threading;
using ch.cyberduck.core.aquaticprime;
using java.time;

namespace ch.iterate.mountainduck.registration
{
    /// <summary>
    /// Runs the countdown as a one-shot timer. Registering again restarts it.
    /// </summary>
    public abstract class AbstractShutdownTimer : ShutdownTimer
    {
        private static readonly Duration Delay = Duration.ofMinutes(10);

        private Timer timer;

        public Duration register(Callback callback)
        {
            var next = new Timer(state => callback.done(), null, TimeSpan.FromMinutes(Delay.toMinutes()),
                Timeout.InfiniteTimeSpan);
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
