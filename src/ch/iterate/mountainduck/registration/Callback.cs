namespace ch.iterate.mountainduck.registration
{
    /// <summary>
    /// Told when the shutdown countdown has ended.
    /// </summary>
    public interface Callback
    {
        void done();
    }
}
