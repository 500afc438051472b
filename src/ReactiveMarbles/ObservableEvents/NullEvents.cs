namespace ReactiveMarbles.ObservableEvents
{
    /// <summary>
    /// Returned by Events() for hosts that have no events.
    /// </summary>
    internal struct NullEvents
    {
    }
}
