using System.Reactive.Linq;

using ReactiveMarbles.ObservableEvents;


using System.Windows;
using ch.iterate.mountainduck.windows;

using System.Windows.Controls;
using ch.iterate.mountainduck.windows.Views;

namespace ReactiveMarbles.ObservableEvents
{
    /// <summary>
    /// Generates More Observable Extensions.
    /// </summary>
    internal static class ObservableGeneratorExtensions
    {
        /// <summary>
        /// Returns The specified Event host.
        /// </summary>
        /// <typeparam name = "T">The type of host.</typeparam>
        /// <param name = "eventHost">The host.</param>
        /// <returns>An observable for the specified events.</returns>
        public static global::ReactiveMarbles.ObservableEvents.NullEvents Events<T>(this T eventHost)
        {
            return default(global::ReactiveMarbles.ObservableEvents.NullEvents);
        }

        /// <summary>
        /// Returns an observable for the specified type.
        /// </summary>
        /// <param name="item">The item to convert to an observable.</param>
        /// <returns>An observable for the specified events.</returns>
        public static global::System.Windows.RxWindowEvents Events(this global::System.Windows.Window item)
        {
            return new global::System.Windows.RxWindowEvents(item);
        }

        /// <summary>
        /// Returns an observable for the specified type.
        /// </summary>
        /// <param name="item">The item to convert to an observable.</param>
        /// <returns>An observable for the specified events.</returns>
        public static global::ch.iterate.mountainduck.windows.Services.Interfaces.RxIMountServiceEvents Events(this global::ch.iterate.mountainduck.windows.Services.Interfaces.IMountService item)
        {
            return new global::ch.iterate.mountainduck.windows.Services.Interfaces.RxIMountServiceEvents(item);
        }

        /// <summary>
        /// Returns an observable for the specified type.
        /// </summary>
        /// <param name="item">The item to convert to an observable.</param>
        /// <returns>An observable for the specified events.</returns>
        public static global::System.Windows.Controls.RxPasswordBoxEvents Events(this global::System.Windows.Controls.PasswordBox item)
        {
            return new global::System.Windows.Controls.RxPasswordBoxEvents(item);
        }

        /// <summary>
        /// Returns an observable for the specified type.
        /// </summary>
        /// <param name="item">The item to convert to an observable.</param>
        /// <returns>An observable for the specified events.</returns>
        public static global::ch.iterate.mountainduck.windows.Views.RxBookmarkWindowEvents Events(this global::ch.iterate.mountainduck.windows.Views.BookmarkWindow item)
        {
            return new global::ch.iterate.mountainduck.windows.Views.RxBookmarkWindowEvents(item);
        }

        /// <summary>
        /// Returns an observable for the specified type.
        /// </summary>
        /// <param name="item">The item to convert to an observable.</param>
        /// <returns>An observable for the specified events.</returns>
        public static global::System.Windows.Controls.RxButtonEvents Events(this global::System.Windows.Controls.Button item)
        {
            return new global::System.Windows.Controls.RxButtonEvents(item);
        }

    }
}
