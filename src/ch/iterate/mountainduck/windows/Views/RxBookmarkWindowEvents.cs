using System.Windows;

namespace ch.iterate.mountainduck.windows.Views
{
    /// <summary>
    /// Event wrapper for BookmarkWindow; its events are those of any Window.
    /// </summary>
    internal class RxBookmarkWindowEvents : RxWindowEvents
    {
        public RxBookmarkWindowEvents(BookmarkWindow data) : base(data)
        {
        }
    }
}
