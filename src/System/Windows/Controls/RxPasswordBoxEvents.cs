/*
 * Exposes the events of one PasswordBox as Reactive Extensions observables, so that input, focus,
 * drag, touch, layout, binding and property-change notifications can be filtered and combined with
 * Rx operators instead of hand-written handlers. Every property builds a cold sequence with
 * Observable.Create. Subscribing attaches a new handler to the box in _data, each raised event is
 * pushed to that subscriber as its event-args object, and disposing the subscription detaches that
 * same handler. Subscriptions share nothing except the wrapped box. No sequence here ever calls
 * OnCompleted or OnError, so disposal by the caller is the only way one ends.
 */
using System.Reactive.Linq;

namespace System.Windows.Controls
{
    /// <summary>
    /// Adapter with no state beyond the wrapped element. It does not implement IDisposable, so the
    /// attached handlers belong to the individual subscriptions, and each subscription has to be
    /// disposed on its own for its handler to come off the box.
    /// </summary>
    internal class RxPasswordBoxEvents
    {
        /// <summary>
        /// The box that every subscribe lambda and every unsubscribe lambda reads. It is assigned
        /// once in the constructor and is readonly, so every sequence produced by one instance is
        /// tied to the same element for the instance's whole life.
        /// </summary>
        readonly PasswordBox _data;

        /// <summary>
        /// Stores the box without validating it. A null argument is accepted here and only fails,
        /// with a NullReferenceException, when some property is subscribed, because the subscribe
        /// lambda is the first place _data is dereferenced. Reading a property does not dereference
        /// it.
        /// </summary>
        public RxPasswordBoxEvents(PasswordBox data)
        {
            _data = data;
        }

        /// <summary>
        /// Expression-bodied getter, so each read builds a new observable and attaches nothing by
        /// itself. Reading the property twice and subscribing to both results attaches two
        /// handlers, while reading it and never subscribing attaches none. Every property below
        /// follows the same three steps: create a handler, add it, and return a disposable that
        /// removes it.
        /// </summary>
        public IObservable<System.Windows.Input.MouseButtonEventArgs> PreviewMouseDown => Observable.Create<System.Windows.Input.MouseButtonEventArgs>(obs =>
        {
            // The sender is dropped and only the args are forwarded, so a subscriber that needs
            // the element uses e.Source or the wrapped box. The same args instance is passed on
            // unchanged, so setting e.Handled inside OnNext is seen by later handlers on the same
            // route.
            System.Windows.Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            // The attach runs inside the subscribe callback, once for each subscription and on
            // whichever thread calls Subscribe. An item can only reach the observer after this
            // line has run, so an event raised earlier is never replayed.
            _data.PreviewMouseDown += handler;
            // Rx runs this disposable when the subscription is disposed. The lambda removes the
            // exact delegate instance built above. With two subscribers A and B attached,
            // disposing A removes only A's handler, and B still receives every later
            // PreviewMouseDown.
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewMouseDown -= handler);
        });

        /// <summary>
        /// Bubbling partner of PreviewMouseDown. For one press, the preview sequence emits first
        /// while the event tunnels down from the root, and this one emits afterwards while it
        /// bubbles up. The pair share one args object, so marking the preview args handled also
        /// affects this sequence.
        /// </summary>
        public IObservable<System.Windows.Input.MouseButtonEventArgs> MouseDown => Observable.Create<System.Windows.Input.MouseButtonEventArgs>(obs =>
        {
            // OnNext runs synchronously inside the WPF handler. An exception thrown by the
            // subscriber's pipeline therefore propagates out of this lambda and back into the
            // routine that raised MouseDown, rather than being turned into an OnError on the
            // sequence.
            System.Windows.Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            // A handler added with += on a routed event is not invoked for args that are already
            // marked handled. A press that the box or an earlier handler has consumed therefore
            // produces no item here.
            _data.MouseDown += handler;
            // Disposable.Create runs its action at most once. Disposing the same subscription
            // twice removes the handler only once, and removing a delegate that is no longer
            // attached is a no-op.
            return System.Reactive.Disposables.Disposable.Create(() => _data.MouseDown -= handler);
        });

        /// <summary>
        /// Tunnelling release event. Like the press pair above, it emits before the bubbling
        /// MouseUp for the same release, and it shares that release's args instance.
        /// </summary>
        public IObservable<System.Windows.Input.MouseButtonEventArgs> PreviewMouseUp => Observable.Create<System.Windows.Input.MouseButtonEventArgs>(obs =>
        {
            System.Windows.Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseUp += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewMouseUp -= handler);
        });

        /// <summary>
        /// Emits only for releases that no earlier handler on the route has marked handled, for the
        /// same reason given for MouseDown.
        /// </summary>
        public IObservable<System.Windows.Input.MouseButtonEventArgs> MouseUp => Observable.Create<System.Windows.Input.MouseButtonEventArgs>(obs =>
        {
            System.Windows.Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.MouseUp += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.MouseUp -= handler);
        });

        /// <summary>
        /// WPF raises the button-specific events from the generic mouse-button path. One left press
        /// can therefore produce an item here and another on PreviewMouseDown, so a subscriber that
        /// merges both sequences receives two items per press, not one.
        /// </summary>
        public IObservable<System.Windows.Input.MouseButtonEventArgs> PreviewMouseLeftButtonDown => Observable.Create<System.Windows.Input.MouseButtonEventArgs>(obs =>
        {
            System.Windows.Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseLeftButtonDown += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewMouseLeftButtonDown -= handler);
        });

        /// <summary>
        /// Direct left-button event raised during the bubbling MouseDown. It is still subject to
        /// the handled rule, so it stays silent when that MouseDown has already been marked
        /// handled.
        /// </summary>
        public IObservable<System.Windows.Input.MouseButtonEventArgs> MouseLeftButtonDown => Observable.Create<System.Windows.Input.MouseButtonEventArgs>(obs =>
        {
            System.Windows.Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.MouseLeftButtonDown += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.MouseLeftButtonDown -= handler);
        });

        public IObservable<System.Windows.Input.MouseButtonEventArgs> PreviewMouseLeftButtonUp => Observable.Create<System.Windows.Input.MouseButtonEventArgs>(obs =>
        {
            System.Windows.Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseLeftButtonUp += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewMouseLeftButtonUp -= handler);
        });

        /// <summary>
        /// Left-button release. If a caller pairs this with MouseLeftButtonDown to detect clicks,
        /// the two sequences are independent subscriptions, so each must be disposed separately.
        /// </summary>
        public IObservable<System.Windows.Input.MouseButtonEventArgs> MouseLeftButtonUp => Observable.Create<System.Windows.Input.MouseButtonEventArgs>(obs =>
        {
            System.Windows.Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.MouseLeftButtonUp += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.MouseLeftButtonUp -= handler);
        });

        /// <summary>
        /// Right-button counterparts of the left-button sequences above. They follow the same
        /// tunnelling-then-direct order and the same handled rule, with e.ChangedButton reporting
        /// the right button.
        /// </summary>
        public IObservable<System.Windows.Input.MouseButtonEventArgs> PreviewMouseRightButtonDown => Observable.Create<System.Windows.Input.MouseButtonEventArgs>(obs =>
        {
            System.Windows.Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseRightButtonDown += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewMouseRightButtonDown -= handler);
        });

        public IObservable<System.Windows.Input.MouseButtonEventArgs> MouseRightButtonDown => Observable.Create<System.Windows.Input.MouseButtonEventArgs>(obs =>
        {
            System.Windows.Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.MouseRightButtonDown += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.MouseRightButtonDown -= handler);
        });

        /// <summary>
        /// Right-button release in tunnelling form. It emits before MouseRightButtonUp for the same
        /// release.
        /// </summary>
        public IObservable<System.Windows.Input.MouseButtonEventArgs> PreviewMouseRightButtonUp => Observable.Create<System.Windows.Input.MouseButtonEventArgs>(obs =>
        {
            System.Windows.Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseRightButtonUp += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewMouseRightButtonUp -= handler);
        });

        public IObservable<System.Windows.Input.MouseButtonEventArgs> MouseRightButtonUp => Observable.Create<System.Windows.Input.MouseButtonEventArgs>(obs =>
        {
            System.Windows.Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.MouseRightButtonUp += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.MouseRightButtonUp -= handler);
        });

        /// <summary>
        /// Move events can fire many times a second while the pointer is over the box. Each one
        /// becomes an OnNext with no throttling here, so rate limiting such as Sample or Throttle
        /// belongs in the subscriber's own pipeline.
        /// </summary>
        public IObservable<System.Windows.Input.MouseEventArgs> PreviewMouseMove => Observable.Create<System.Windows.Input.MouseEventArgs>(obs =>
        {
            System.Windows.Input.MouseEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseMove += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewMouseMove -= handler);
        });

        /// <summary>
        /// Bubbling move. It gives the same per-event cost as the preview sequence, and the
        /// position has to be read through e.GetPosition relative to a chosen element.
        /// </summary>
        public IObservable<System.Windows.Input.MouseEventArgs> MouseMove => Observable.Create<System.Windows.Input.MouseEventArgs>(obs =>
        {
            System.Windows.Input.MouseEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.MouseMove += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.MouseMove -= handler);
        });

        /// <summary>
        /// The wheel args carry Delta, and a subscriber reads its sign for direction. Nothing here
        /// accumulates or scales it, so every raw wheel event becomes exactly one item.
        /// </summary>
        public IObservable<System.Windows.Input.MouseWheelEventArgs> PreviewMouseWheel => Observable.Create<System.Windows.Input.MouseWheelEventArgs>(obs =>
        {
            System.Windows.Input.MouseWheelEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseWheel += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewMouseWheel -= handler);
        });

        public IObservable<System.Windows.Input.MouseWheelEventArgs> MouseWheel => Observable.Create<System.Windows.Input.MouseWheelEventArgs>(obs =>
        {
            System.Windows.Input.MouseWheelEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.MouseWheel += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.MouseWheel -= handler);
        });

        /// <summary>
        /// Enter and leave are raised on the element itself rather than routed through its
        /// ancestors, so each subscription sees only this box's own transitions. One pass of the
        /// pointer gives one item here and one on MouseLeave.
        /// </summary>
        public IObservable<System.Windows.Input.MouseEventArgs> MouseEnter => Observable.Create<System.Windows.Input.MouseEventArgs>(obs =>
        {
            System.Windows.Input.MouseEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.MouseEnter += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.MouseEnter -= handler);
        });

        public IObservable<System.Windows.Input.MouseEventArgs> MouseLeave => Observable.Create<System.Windows.Input.MouseEventArgs>(obs =>
        {
            System.Windows.Input.MouseEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.MouseLeave += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.MouseLeave -= handler);
        });

        /// <summary>
        /// Capture events fire when the box gains or loses mouse capture, including capture that
        /// another part of the program takes or releases. No item is emitted for capture calls made
        /// before the subscription exists.
        /// </summary>
        public IObservable<System.Windows.Input.MouseEventArgs> GotMouseCapture => Observable.Create<System.Windows.Input.MouseEventArgs>(obs =>
        {
            System.Windows.Input.MouseEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.GotMouseCapture += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.GotMouseCapture -= handler);
        });

        public IObservable<System.Windows.Input.MouseEventArgs> LostMouseCapture => Observable.Create<System.Windows.Input.MouseEventArgs>(obs =>
        {
            System.Windows.Input.MouseEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.LostMouseCapture += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.LostMouseCapture -= handler);
        });

        /// <summary>
        /// The args let a handler choose the cursor by setting Cursor and Handled. Because they
        /// reach subscribers unchanged, an assignment made synchronously inside OnNext affects the
        /// cursor shown. An assignment made after an ObserveOn hop arrives too late, because the
        /// event has already returned by then.
        /// </summary>
        public IObservable<System.Windows.Input.QueryCursorEventArgs> QueryCursor => Observable.Create<System.Windows.Input.QueryCursorEventArgs>(obs =>
        {
            System.Windows.Input.QueryCursorEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.QueryCursor += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.QueryCursor -= handler);
        });

        /// <summary>
        /// The stylus sections repeat the mouse pattern with stylus delegates and args. Each
        /// preview sequence emits before its bubbling partner for the same pen action.
        /// </summary>
        public IObservable<System.Windows.Input.StylusDownEventArgs> PreviewStylusDown => Observable.Create<System.Windows.Input.StylusDownEventArgs>(obs =>
        {
            System.Windows.Input.StylusDownEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusDown += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewStylusDown -= handler);
        });

        public IObservable<System.Windows.Input.StylusDownEventArgs> StylusDown => Observable.Create<System.Windows.Input.StylusDownEventArgs>(obs =>
        {
            System.Windows.Input.StylusDownEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.StylusDown += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.StylusDown -= handler);
        });

        /// <summary>
        /// Stylus release uses the general StylusEventArgs instead of the down-specific args type,
        /// which is why the element type of this sequence differs from PreviewStylusDown.
        /// </summary>
        public IObservable<System.Windows.Input.StylusEventArgs> PreviewStylusUp => Observable.Create<System.Windows.Input.StylusEventArgs>(obs =>
        {
            System.Windows.Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusUp += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewStylusUp -= handler);
        });

        public IObservable<System.Windows.Input.StylusEventArgs> StylusUp => Observable.Create<System.Windows.Input.StylusEventArgs>(obs =>
        {
            System.Windows.Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.StylusUp += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.StylusUp -= handler);
        });

        public IObservable<System.Windows.Input.StylusEventArgs> PreviewStylusMove => Observable.Create<System.Windows.Input.StylusEventArgs>(obs =>
        {
            System.Windows.Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusMove += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewStylusMove -= handler);
        });

        public IObservable<System.Windows.Input.StylusEventArgs> StylusMove => Observable.Create<System.Windows.Input.StylusEventArgs>(obs =>
        {
            System.Windows.Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.StylusMove += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.StylusMove -= handler);
        });

        /// <summary>
        /// In-air moves arrive while the pen hovers without touching. Like mouse moves, they are
        /// emitted one item per event with no coalescing.
        /// </summary>
        public IObservable<System.Windows.Input.StylusEventArgs> PreviewStylusInAirMove => Observable.Create<System.Windows.Input.StylusEventArgs>(obs =>
        {
            System.Windows.Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusInAirMove += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewStylusInAirMove -= handler);
        });

        public IObservable<System.Windows.Input.StylusEventArgs> StylusInAirMove => Observable.Create<System.Windows.Input.StylusEventArgs>(obs =>
        {
            System.Windows.Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.StylusInAirMove += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.StylusInAirMove -= handler);
        });

        public IObservable<System.Windows.Input.StylusEventArgs> StylusEnter => Observable.Create<System.Windows.Input.StylusEventArgs>(obs =>
        {
            System.Windows.Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.StylusEnter += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.StylusEnter -= handler);
        });

        public IObservable<System.Windows.Input.StylusEventArgs> StylusLeave => Observable.Create<System.Windows.Input.StylusEventArgs>(obs =>
        {
            System.Windows.Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.StylusLeave += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.StylusLeave -= handler);
        });

        /// <summary>
        /// Range events report the pen entering or leaving detection range. They are separate from
        /// StylusEnter and StylusLeave, which concern the box's bounds.
        /// </summary>
        public IObservable<System.Windows.Input.StylusEventArgs> PreviewStylusInRange => Observable.Create<System.Windows.Input.StylusEventArgs>(obs =>
        {
            System.Windows.Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusInRange += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewStylusInRange -= handler);
        });

        public IObservable<System.Windows.Input.StylusEventArgs> StylusInRange => Observable.Create<System.Windows.Input.StylusEventArgs>(obs =>
        {
            System.Windows.Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.StylusInRange += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.StylusInRange -= handler);
        });

        public IObservable<System.Windows.Input.StylusEventArgs> PreviewStylusOutOfRange => Observable.Create<System.Windows.Input.StylusEventArgs>(obs =>
        {
            System.Windows.Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusOutOfRange += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewStylusOutOfRange -= handler);
        });

        public IObservable<System.Windows.Input.StylusEventArgs> StylusOutOfRange => Observable.Create<System.Windows.Input.StylusEventArgs>(obs =>
        {
            System.Windows.Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.StylusOutOfRange += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.StylusOutOfRange -= handler);
        });

        /// <summary>
        /// System-gesture args carry the recognized gesture in e.SystemGesture. The preview
        /// sequence emits before the bubbling one for the same gesture.
        /// </summary>
        public IObservable<System.Windows.Input.StylusSystemGestureEventArgs> PreviewStylusSystemGesture => Observable.Create<System.Windows.Input.StylusSystemGestureEventArgs>(obs =>
        {
            System.Windows.Input.StylusSystemGestureEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusSystemGesture += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewStylusSystemGesture -= handler);
        });

        public IObservable<System.Windows.Input.StylusSystemGestureEventArgs> StylusSystemGesture => Observable.Create<System.Windows.Input.StylusSystemGestureEventArgs>(obs =>
        {
            System.Windows.Input.StylusSystemGestureEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.StylusSystemGesture += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.StylusSystemGesture -= handler);
        });

        /// <summary>
        /// Stylus capture changes, emitted from the moment of subscription onward, in the same way
        /// as the mouse capture sequences.
        /// </summary>
        public IObservable<System.Windows.Input.StylusEventArgs> GotStylusCapture => Observable.Create<System.Windows.Input.StylusEventArgs>(obs =>
        {
            System.Windows.Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.GotStylusCapture += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.GotStylusCapture -= handler);
        });

        public IObservable<System.Windows.Input.StylusEventArgs> LostStylusCapture => Observable.Create<System.Windows.Input.StylusEventArgs>(obs =>
        {
            System.Windows.Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.LostStylusCapture += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.LostStylusCapture -= handler);
        });

        /// <summary>
        /// Barrel-button events. The bubbling pair is declared before the preview pair here, but
        /// the declaration order has no effect on the order in which events are raised.
        /// </summary>
        public IObservable<System.Windows.Input.StylusButtonEventArgs> StylusButtonDown => Observable.Create<System.Windows.Input.StylusButtonEventArgs>(obs =>
        {
            System.Windows.Input.StylusButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.StylusButtonDown += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.StylusButtonDown -= handler);
        });

        public IObservable<System.Windows.Input.StylusButtonEventArgs> StylusButtonUp => Observable.Create<System.Windows.Input.StylusButtonEventArgs>(obs =>
        {
            System.Windows.Input.StylusButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.StylusButtonUp += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.StylusButtonUp -= handler);
        });

        /// <summary>
        /// Tunnelling stylus-button press. Marking its args handled synchronously keeps
        /// StylusButtonDown subscriptions from receiving that press.
        /// </summary>
        public IObservable<System.Windows.Input.StylusButtonEventArgs> PreviewStylusButtonDown => Observable.Create<System.Windows.Input.StylusButtonEventArgs>(obs =>
        {
            System.Windows.Input.StylusButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusButtonDown += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewStylusButtonDown -= handler);
        });

        public IObservable<System.Windows.Input.StylusButtonEventArgs> PreviewStylusButtonUp => Observable.Create<System.Windows.Input.StylusButtonEventArgs>(obs =>
        {
            System.Windows.Input.StylusButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusButtonUp += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewStylusButtonUp -= handler);
        });

        /// <summary>
        /// Keys reach this sequence before the bubbling KeyDown. A subscriber that sets e.Handled
        /// synchronously inside OnNext keeps handlers that ignore handled args, including KeyDown
        /// subscriptions from this class, from seeing that key.
        /// </summary>
        public IObservable<System.Windows.Input.KeyEventArgs> PreviewKeyDown => Observable.Create<System.Windows.Input.KeyEventArgs>(obs =>
        {
            System.Windows.Input.KeyEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewKeyDown += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewKeyDown -= handler);
        });

        /// <summary>
        /// Because this attaches with +=, any key that the box or an earlier handler marks handled
        /// never arrives here. PreviewKeyDown is the sequence that still observes such keys.
        /// </summary>
        public IObservable<System.Windows.Input.KeyEventArgs> KeyDown => Observable.Create<System.Windows.Input.KeyEventArgs>(obs =>
        {
            System.Windows.Input.KeyEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.KeyDown += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.KeyDown -= handler);
        });

        /// <summary>
        /// Key release in tunnelling form. Key repeat affects only the down events, so holding a
        /// key produces many KeyDown items but a single release.
        /// </summary>
        public IObservable<System.Windows.Input.KeyEventArgs> PreviewKeyUp => Observable.Create<System.Windows.Input.KeyEventArgs>(obs =>
        {
            System.Windows.Input.KeyEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewKeyUp += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewKeyUp -= handler);
        });

        public IObservable<System.Windows.Input.KeyEventArgs> KeyUp => Observable.Create<System.Windows.Input.KeyEventArgs>(obs =>
        {
            System.Windows.Input.KeyEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.KeyUp += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.KeyUp -= handler);
        });

        /// <summary>
        /// Focus-change args carry OldFocus and NewFocus. Since the sender is dropped, these two
        /// fields are how a subscriber tells where keyboard focus came from and where it went.
        /// </summary>
        public IObservable<System.Windows.Input.KeyboardFocusChangedEventArgs> PreviewGotKeyboardFocus => Observable.Create<System.Windows.Input.KeyboardFocusChangedEventArgs>(obs =>
        {
            System.Windows.Input.KeyboardFocusChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewGotKeyboardFocus += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewGotKeyboardFocus -= handler);
        });

        public IObservable<System.Windows.Input.KeyboardFocusChangedEventArgs> GotKeyboardFocus => Observable.Create<System.Windows.Input.KeyboardFocusChangedEventArgs>(obs =>
        {
            System.Windows.Input.KeyboardFocusChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.GotKeyboardFocus += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.GotKeyboardFocus -= handler);
        });

        /// <summary>
        /// Tunnelling loss of keyboard focus. Marking it handled synchronously is the documented
        /// WPF way to refuse the focus change, and it also suppresses LostKeyboardFocus items for
        /// that change.
        /// </summary>
        public IObservable<System.Windows.Input.KeyboardFocusChangedEventArgs> PreviewLostKeyboardFocus => Observable.Create<System.Windows.Input.KeyboardFocusChangedEventArgs>(obs =>
        {
            System.Windows.Input.KeyboardFocusChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewLostKeyboardFocus += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewLostKeyboardFocus -= handler);
        });

        public IObservable<System.Windows.Input.KeyboardFocusChangedEventArgs> LostKeyboardFocus => Observable.Create<System.Windows.Input.KeyboardFocusChangedEventArgs>(obs =>
        {
            System.Windows.Input.KeyboardFocusChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.LostKeyboardFocus += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.LostKeyboardFocus -= handler);
        });

        /// <summary>
        /// Text-composition args hold the entered characters in e.Text. The preview form emits
        /// before the box applies the input, so handling it synchronously keeps those characters
        /// out of the box.
        /// </summary>
        public IObservable<System.Windows.Input.TextCompositionEventArgs> PreviewTextInput => Observable.Create<System.Windows.Input.TextCompositionEventArgs>(obs =>
        {
            System.Windows.Input.TextCompositionEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewTextInput += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewTextInput -= handler);
        });

        /// <summary>
        /// Bubbling text input. It only emits for compositions that no earlier handler on the route
        /// has marked handled.
        /// </summary>
        public IObservable<System.Windows.Input.TextCompositionEventArgs> TextInput => Observable.Create<System.Windows.Input.TextCompositionEventArgs>(obs =>
        {
            System.Windows.Input.TextCompositionEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.TextInput += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.TextInput -= handler);
        });

        /// <summary>
        /// Drag-source events, raised while this box is the source of an active drag. A subscriber
        /// decides whether the drag continues by setting e.Action synchronously inside OnNext.
        /// </summary>
        public IObservable<QueryContinueDragEventArgs> PreviewQueryContinueDrag => Observable.Create<QueryContinueDragEventArgs>(obs =>
        {
            QueryContinueDragEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewQueryContinueDrag += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewQueryContinueDrag -= handler);
        });

        public IObservable<QueryContinueDragEventArgs> QueryContinueDrag => Observable.Create<QueryContinueDragEventArgs>(obs =>
        {
            QueryContinueDragEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.QueryContinueDrag += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.QueryContinueDrag -= handler);
        });

        /// <summary>
        /// Feedback events let a drag source set its own cursor through e.UseDefaultCursors and
        /// e.Handled. As with QueryCursor, any change has to be made before OnNext returns.
        /// </summary>
        public IObservable<GiveFeedbackEventArgs> PreviewGiveFeedback => Observable.Create<GiveFeedbackEventArgs>(obs =>
        {
            GiveFeedbackEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewGiveFeedback += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewGiveFeedback -= handler);
        });

        public IObservable<GiveFeedbackEventArgs> GiveFeedback => Observable.Create<GiveFeedbackEventArgs>(obs =>
        {
            GiveFeedbackEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.GiveFeedback += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.GiveFeedback -= handler);
        });

        /// <summary>
        /// Drop-target events. The drag system reads e.Effects back after the handlers run, so a
        /// subscriber that wants to accept a drop must set Effects synchronously inside OnNext on
        /// each DragEnter and DragOver item.
        /// </summary>
        public IObservable<DragEventArgs> PreviewDragEnter => Observable.Create<DragEventArgs>(obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewDragEnter += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewDragEnter -= handler);
        });

        public IObservable<DragEventArgs> DragEnter => Observable.Create<DragEventArgs>(obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.DragEnter += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.DragEnter -= handler);
        });

        /// <summary>
        /// DragOver repeats while the pointer moves over the box during a drag, so it behaves like
        /// a move sequence, with one item per raised event.
        /// </summary>
        public IObservable<DragEventArgs> PreviewDragOver => Observable.Create<DragEventArgs>(obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewDragOver += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewDragOver -= handler);
        });

        public IObservable<DragEventArgs> DragOver => Observable.Create<DragEventArgs>(obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.DragOver += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.DragOver -= handler);
        });

        public IObservable<DragEventArgs> PreviewDragLeave => Observable.Create<DragEventArgs>(obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewDragLeave += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewDragLeave -= handler);
        });

        public IObservable<DragEventArgs> DragLeave => Observable.Create<DragEventArgs>(obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.DragLeave += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.DragLeave -= handler);
        });

        /// <summary>
        /// Tunnelling drop. It emits before Drop, and e.Data is where the dropped payload is read.
        /// </summary>
        public IObservable<DragEventArgs> PreviewDrop => Observable.Create<DragEventArgs>(obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewDrop += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewDrop -= handler);
        });

        /// <summary>
        /// Final drop notification. It does not emit if a PreviewDrop handler has already marked
        /// the args handled.
        /// </summary>
        public IObservable<DragEventArgs> Drop => Observable.Create<DragEventArgs>(obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.Drop += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.Drop -= handler);
        });

        /// <summary>
        /// Touch events use the generic EventHandler of TouchEventArgs rather than a dedicated
        /// delegate, so the handler type differs from the mouse and stylus sections while the
        /// subscribe and dispose steps stay the same.
        /// </summary>
        public IObservable<System.Windows.Input.TouchEventArgs> PreviewTouchDown => Observable.Create<System.Windows.Input.TouchEventArgs>(obs =>
        {
            EventHandler<System.Windows.Input.TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.PreviewTouchDown += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewTouchDown -= handler);
        });

        public IObservable<System.Windows.Input.TouchEventArgs> TouchDown => Observable.Create<System.Windows.Input.TouchEventArgs>(obs =>
        {
            EventHandler<System.Windows.Input.TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.TouchDown += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.TouchDown -= handler);
        });

        /// <summary>
        /// Touch moves emit one item per raised event for every active touch point. e.TouchDevice
        /// distinguishes the fingers when several are down at once.
        /// </summary>
        public IObservable<System.Windows.Input.TouchEventArgs> PreviewTouchMove => Observable.Create<System.Windows.Input.TouchEventArgs>(obs =>
        {
            EventHandler<System.Windows.Input.TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.PreviewTouchMove += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewTouchMove -= handler);
        });

        public IObservable<System.Windows.Input.TouchEventArgs> TouchMove => Observable.Create<System.Windows.Input.TouchEventArgs>(obs =>
        {
            EventHandler<System.Windows.Input.TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.TouchMove += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.TouchMove -= handler);
        });

        public IObservable<System.Windows.Input.TouchEventArgs> PreviewTouchUp => Observable.Create<System.Windows.Input.TouchEventArgs>(obs =>
        {
            EventHandler<System.Windows.Input.TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.PreviewTouchUp += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewTouchUp -= handler);
        });

        public IObservable<System.Windows.Input.TouchEventArgs> TouchUp => Observable.Create<System.Windows.Input.TouchEventArgs>(obs =>
        {
            EventHandler<System.Windows.Input.TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.TouchUp += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.TouchUp -= handler);
        });

        /// <summary>
        /// Touch capture changes, which like the other capture sequences only report changes that
        /// happen after the subscription is made.
        /// </summary>
        public IObservable<System.Windows.Input.TouchEventArgs> GotTouchCapture => Observable.Create<System.Windows.Input.TouchEventArgs>(obs =>
        {
            EventHandler<System.Windows.Input.TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.GotTouchCapture += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.GotTouchCapture -= handler);
        });

        public IObservable<System.Windows.Input.TouchEventArgs> LostTouchCapture => Observable.Create<System.Windows.Input.TouchEventArgs>(obs =>
        {
            EventHandler<System.Windows.Input.TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.LostTouchCapture += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.LostTouchCapture -= handler);
        });

        /// <summary>
        /// Touch enter and leave report one touch point crossing the box's bounds, in the same way
        /// as the mouse and stylus enter and leave sequences.
        /// </summary>
        public IObservable<System.Windows.Input.TouchEventArgs> TouchEnter => Observable.Create<System.Windows.Input.TouchEventArgs>(obs =>
        {
            EventHandler<System.Windows.Input.TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.TouchEnter += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.TouchEnter -= handler);
        });

        public IObservable<System.Windows.Input.TouchEventArgs> TouchLeave => Observable.Create<System.Windows.Input.TouchEventArgs>(obs =>
        {
            EventHandler<System.Windows.Input.TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.TouchLeave += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.TouchLeave -= handler);
        });

        /// <summary>
        /// The property-change events are plain CLR events, not routed ones, so their args have no
        /// Handled flag. e.OldValue and e.NewValue are boxed: a change from not-over to over
        /// arrives as OldValue false and NewValue true, and a cast to bool is needed.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsMouseDirectlyOverChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.IsMouseDirectlyOverChanged += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.IsMouseDirectlyOverChanged -= handler);
        });

        /// <summary>
        /// Fires when focus enters or leaves the box or any of its descendants. It is emitted once
        /// per change of that flag, not once per focus move inside the box.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsKeyboardFocusWithinChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.IsKeyboardFocusWithinChanged += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.IsKeyboardFocusWithinChanged -= handler);
        });

        public IObservable<DependencyPropertyChangedEventArgs> IsMouseCapturedChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.IsMouseCapturedChanged += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.IsMouseCapturedChanged -= handler);
        });

        public IObservable<DependencyPropertyChangedEventArgs> IsMouseCaptureWithinChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.IsMouseCaptureWithinChanged += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.IsMouseCaptureWithinChanged -= handler);
        });

        public IObservable<DependencyPropertyChangedEventArgs> IsStylusDirectlyOverChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.IsStylusDirectlyOverChanged += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.IsStylusDirectlyOverChanged -= handler);
        });

        public IObservable<DependencyPropertyChangedEventArgs> IsStylusCapturedChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.IsStylusCapturedChanged += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.IsStylusCapturedChanged -= handler);
        });

        public IObservable<DependencyPropertyChangedEventArgs> IsStylusCaptureWithinChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.IsStylusCaptureWithinChanged += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.IsStylusCaptureWithinChanged -= handler);
        });

        /// <summary>
        /// Fires when the box itself gains or loses keyboard focus. It complements the routed
        /// keyboard-focus sequences above without any handled semantics.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsKeyboardFocusedChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.IsKeyboardFocusedChanged += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.IsKeyboardFocusedChanged -= handler);
        });

        /// <summary>
        /// LayoutUpdated uses plain EventHandler args that carry no detail. WPF raises it after
        /// layout passes anywhere in the element's dispatcher, so items can appear even when this
        /// box's own layout did not change.
        /// </summary>
        public IObservable<EventArgs> LayoutUpdated => Observable.Create<EventArgs>(obs =>
        {
            EventHandler handler = (sender, e) => obs.OnNext(e);
            _data.LayoutUpdated += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.LayoutUpdated -= handler);
        });

        /// <summary>
        /// Logical-focus routed events, distinct from the keyboard-focus sequences above. The box
        /// can gain logical focus within its focus scope without also gaining keyboard focus.
        /// </summary>
        public IObservable<RoutedEventArgs> GotFocus => Observable.Create<RoutedEventArgs>(obs =>
        {
            RoutedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.GotFocus += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.GotFocus -= handler);
        });

        public IObservable<RoutedEventArgs> LostFocus => Observable.Create<RoutedEventArgs>(obs =>
        {
            RoutedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.LostFocus += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.LostFocus -= handler);
        });

        /// <summary>
        /// The enabled, hit-test-visible, visible and focusable changes each report a boxed bool
        /// pair in OldValue and NewValue. Each item marks one flip of the flag.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsEnabledChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.IsEnabledChanged += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.IsEnabledChanged -= handler);
        });

        public IObservable<DependencyPropertyChangedEventArgs> IsHitTestVisibleChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.IsHitTestVisibleChanged += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.IsHitTestVisibleChanged -= handler);
        });

        public IObservable<DependencyPropertyChangedEventArgs> IsVisibleChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.IsVisibleChanged += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.IsVisibleChanged -= handler);
        });

        public IObservable<DependencyPropertyChangedEventArgs> FocusableChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.FocusableChanged += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.FocusableChanged -= handler);
        });

        /// <summary>
        /// Manipulation events are only raised when IsManipulationEnabled is true on the element.
        /// Subscribing here does not turn that on, so the manipulation sequences stay silent until
        /// the caller sets it.
        /// </summary>
        public IObservable<System.Windows.Input.ManipulationStartingEventArgs> ManipulationStarting => Observable.Create<System.Windows.Input.ManipulationStartingEventArgs>(obs =>
        {
            EventHandler<System.Windows.Input.ManipulationStartingEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.ManipulationStarting += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.ManipulationStarting -= handler);
        });

        public IObservable<System.Windows.Input.ManipulationStartedEventArgs> ManipulationStarted => Observable.Create<System.Windows.Input.ManipulationStartedEventArgs>(obs =>
        {
            EventHandler<System.Windows.Input.ManipulationStartedEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.ManipulationStarted += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.ManipulationStarted -= handler);
        });

        /// <summary>
        /// Delta events arrive repeatedly during a gesture, one item each, with translation, scale
        /// and rotation changes in e.DeltaManipulation.
        /// </summary>
        public IObservable<System.Windows.Input.ManipulationDeltaEventArgs> ManipulationDelta => Observable.Create<System.Windows.Input.ManipulationDeltaEventArgs>(obs =>
        {
            EventHandler<System.Windows.Input.ManipulationDeltaEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.ManipulationDelta += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.ManipulationDelta -= handler);
        });

        public IObservable<System.Windows.Input.ManipulationInertiaStartingEventArgs> ManipulationInertiaStarting => Observable.Create<System.Windows.Input.ManipulationInertiaStartingEventArgs>(obs =>
        {
            EventHandler<System.Windows.Input.ManipulationInertiaStartingEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.ManipulationInertiaStarting += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.ManipulationInertiaStarting -= handler);
        });

        /// <summary>
        /// Boundary feedback fires when a manipulation pushes past a container's limits. It shares
        /// the args-mutation rule, so any adjustment must happen inside OnNext.
        /// </summary>
        public IObservable<System.Windows.Input.ManipulationBoundaryFeedbackEventArgs> ManipulationBoundaryFeedback => Observable.Create<System.Windows.Input.ManipulationBoundaryFeedbackEventArgs>(obs =>
        {
            EventHandler<System.Windows.Input.ManipulationBoundaryFeedbackEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.ManipulationBoundaryFeedback += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.ManipulationBoundaryFeedback -= handler);
        });

        public IObservable<System.Windows.Input.ManipulationCompletedEventArgs> ManipulationCompleted => Observable.Create<System.Windows.Input.ManipulationCompletedEventArgs>(obs =>
        {
            EventHandler<System.Windows.Input.ManipulationCompletedEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.ManipulationCompleted += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.ManipulationCompleted -= handler);
        });

        /// <summary>
        /// TargetUpdated only fires for bindings that have NotifyOnTargetUpdated set. Without that
        /// setting on some binding of the box, the sequence never emits.
        /// </summary>
        public IObservable<System.Windows.Data.DataTransferEventArgs> TargetUpdated => Observable.Create<System.Windows.Data.DataTransferEventArgs>(obs =>
        {
            EventHandler<System.Windows.Data.DataTransferEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.TargetUpdated += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.TargetUpdated -= handler);
        });

        /// <summary>
        /// SourceUpdated likewise depends on NotifyOnSourceUpdated being set on a binding of the
        /// box.
        /// </summary>
        public IObservable<System.Windows.Data.DataTransferEventArgs> SourceUpdated => Observable.Create<System.Windows.Data.DataTransferEventArgs>(obs =>
        {
            EventHandler<System.Windows.Data.DataTransferEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.SourceUpdated += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.SourceUpdated -= handler);
        });

        /// <summary>
        /// Data-context changes report the previous and new context in OldValue and NewValue. This
        /// includes changes inherited from ancestors.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> DataContextChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.DataContextChanged += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.DataContextChanged -= handler);
        });

        /// <summary>
        /// The args name the target object and rectangle. Marking them handled synchronously stops
        /// parent scroll containers from acting on the request.
        /// </summary>
        public IObservable<RequestBringIntoViewEventArgs> RequestBringIntoView => Observable.Create<RequestBringIntoViewEventArgs>(obs =>
        {
            RequestBringIntoViewEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.RequestBringIntoView += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.RequestBringIntoView -= handler);
        });

        /// <summary>
        /// Size args carry PreviousSize and NewSize. When the width goes from 100 to 150 and the
        /// height stays the same, the item has WidthChanged true and HeightChanged false.
        /// </summary>
        public IObservable<SizeChangedEventArgs> SizeChanged => Observable.Create<SizeChangedEventArgs>(obs =>
        {
            SizeChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.SizeChanged += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.SizeChanged -= handler);
        });

        /// <summary>
        /// Nothing here replays an earlier event. Subscribing after the box has already been
        /// initialized yields no item for that past initialization.
        /// </summary>
        public IObservable<EventArgs> Initialized => Observable.Create<EventArgs>(obs =>
        {
            EventHandler handler = (sender, e) => obs.OnNext(e);
            _data.Initialized += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.Initialized -= handler);
        });

        /// <summary>
        /// Loaded and Unloaded can each fire more than once if the box is removed from a tree and
        /// later re-added, so this sequence may emit repeatedly. It does not complete after the
        /// first Loaded.
        /// </summary>
        public IObservable<RoutedEventArgs> Loaded => Observable.Create<RoutedEventArgs>(obs =>
        {
            RoutedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.Loaded += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.Loaded -= handler);
        });

        /// <summary>
        /// Unloaded does not dispose any subscription here. The handlers stay attached until each
        /// subscription is disposed, and while attached they keep the observer chain reachable from
        /// the box.
        /// </summary>
        public IObservable<RoutedEventArgs> Unloaded => Observable.Create<RoutedEventArgs>(obs =>
        {
            RoutedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.Unloaded += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.Unloaded -= handler);
        });

        /// <summary>
        /// Marking the args handled synchronously in OnNext stops the tooltip from opening for that
        /// request.
        /// </summary>
        public IObservable<ToolTipEventArgs> ToolTipOpening => Observable.Create<ToolTipEventArgs>(obs =>
        {
            ToolTipEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.ToolTipOpening += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.ToolTipOpening -= handler);
        });

        public IObservable<ToolTipEventArgs> ToolTipClosing => Observable.Create<ToolTipEventArgs>(obs =>
        {
            ToolTipEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.ToolTipClosing += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.ToolTipClosing -= handler);
        });

        /// <summary>
        /// Marking the args handled synchronously in OnNext stops the context menu from opening.
        /// The args also carry the cursor offsets where the request occurred.
        /// </summary>
        public IObservable<ContextMenuEventArgs> ContextMenuOpening => Observable.Create<ContextMenuEventArgs>(obs =>
        {
            ContextMenuEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.ContextMenuOpening += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.ContextMenuOpening -= handler);
        });

        public IObservable<ContextMenuEventArgs> ContextMenuClosing => Observable.Create<ContextMenuEventArgs>(obs =>
        {
            ContextMenuEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.ContextMenuClosing += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.ContextMenuClosing -= handler);
        });

        /// <summary>
        /// Double-click comes from Control. Each click of a double click also raises the ordinary
        /// button events, so a double click gives two items on a left-button-down sequence and one
        /// item here.
        /// </summary>
        public IObservable<System.Windows.Input.MouseButtonEventArgs> PreviewMouseDoubleClick => Observable.Create<System.Windows.Input.MouseButtonEventArgs>(obs =>
        {
            System.Windows.Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseDoubleClick += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.PreviewMouseDoubleClick -= handler);
        });

        /// <summary>
        /// Bubbling double-click. It follows its preview partner for the same double click and
        /// shares its args.
        /// </summary>
        public IObservable<System.Windows.Input.MouseButtonEventArgs> MouseDoubleClick => Observable.Create<System.Windows.Input.MouseButtonEventArgs>(obs =>
        {
            System.Windows.Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.MouseDoubleClick += handler;
            return System.Reactive.Disposables.Disposable.Create(() => _data.MouseDoubleClick -= handler);
        });

        /// <summary>
        /// The args carry no text and the sender is dropped, so a subscriber reads the new value
        /// from the box itself, for example by selecting its Password for each item. The event
        /// fires once per change, so typing three characters yields three items.
        /// </summary>
        public IObservable<RoutedEventArgs> PasswordChanged => Observable.Create<RoutedEventArgs>(obs =>
        {
            RoutedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PasswordChanged += handler;
            // As with every other sequence, the handler is removed only when the subscription is
            // disposed.
            return System.Reactive.Disposables.Disposable.Create(() => _data.PasswordChanged -= handler);
        });
    }
}
