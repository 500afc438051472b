using ch.cyberduck.core.aquaticprime;
using java.time;

namespace ch.iterate.mountainduck.registration
{
    /// <summary>
    /// Quits the application after a countdown unless a valid licence is registered in time.
    /// </summary>
    public interface ShutdownTimer
    {
        /// <summary>
        /// Starts the countdown and returns its length.
        /// </summary>
        Duration register(Callback callback);

        /// <summary>
        /// Stops the countdown.
        /// </summary>
        void unregister();

        /// <summary>
        /// Checks the licence and starts the countdown when it is not valid.
        /// </summary>
        void register(License license);
    }
}
