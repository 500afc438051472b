namespace ch.iterate.mountainduck.windows.Services.Interfaces
{
    /// <summary>
    /// Event wrapper for IMountService, which has no events.
    /// </summary>
    internal class RxIMountServiceEvents
    {
        public RxIMountServiceEvents(IMountService data)
        {
        }
    }
}
