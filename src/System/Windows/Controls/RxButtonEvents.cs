/*
 * Exposes every event of one WPF Button as an IObservable stream, so callers can compose input,
 * focus, drag, touch, layout and lifetime events with Rx operators. Each property wraps exactly
 * one event of the wrapped button: subscribing attaches a handler that forwards the event argument
 * to the observer, and disposing the subscription detaches that same handler. No state is shared
 * between properties or between subscriptions beyond the button reference, so subscriptions are
 * independent and may be made in any order. The file sits in System.Windows.Controls, so partial
 * names such as Input., Data. and Reactive. resolve through the enclosing System and
 * System.Windows namespaces.
 */
using System.Windows.Data;

namespace System.Windows.Controls
{
    /// <summary>
    /// Holds only the button and builds a new observable on every property read, so an instance is
    /// cheap to keep and can hand out any number of independent subscriptions for the same button.
    /// </summary>
    internal class RxButtonEvents
    {
        /// <summary>
        /// Every property subscribes to this button's events. A subscription adds a handler to the
        /// button, and that handler reaches the observer, so the button keeps each undisposed
        /// observer reachable.
        /// </summary>
        private readonly Button _data;
        /// <summary>
        /// The argument is stored without a null check. A null button only fails later, with a
        /// NullReferenceException thrown when a returned observable is subscribed and the handler
        /// is added, not here or when a property is read.
        /// </summary>
        public RxButtonEvents(Button data)
        {
            _data = data;
        }
        /// <summary>
        /// Each property is expression-bodied, so every read returns a new cold observable whose
        /// subscribe function runs once per Subscribe call. For example, two Subscribe calls on
        /// PreviewMouseDown attach two separate handlers, and one mouse press then yields one
        /// OnNext to each observer. Nothing is attached until someone subscribes.
        /// </summary>
        public IObservable<Input.MouseButtonEventArgs> PreviewMouseDown   => Reactive.Linq.Observable.Create<Input.MouseButtonEventArgs> (obs =>
        {
            // The handler is kept in a local so that the disposal action below removes this exact
            // delegate instance. Removing a freshly written lambda would match nothing and would
            // leave the handler attached. The sender is dropped, so observers receive only the
            // event argument.
            Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);

            // The handler is added when Subscribe runs, on the thread that calls Subscribe. When
            // WPF raises the event, OnNext runs synchronously inside the handler, so an observer
            // can still set e.Handled and change further routing, unless its chain moves delivery
            // to a scheduler.
            _data.PreviewMouseDown += handler;

            // Disposing the subscription removes the handler, and Rx runs this action at most
            // once, so a second Dispose does nothing. The stream never calls OnCompleted or
            // OnError on its own, so disposal is the only way it ends.
            return Reactive.Disposables.Disposable.Create(() => _data.PreviewMouseDown -= handler);
        });
        /// <summary>
        /// Bubbling counterpart of the stream above. WPF first tunnels the Preview event from the
        /// root down to the button and then bubbles this one from the button upward, so for one
        /// press every PreviewMouseDown observer sees it before any MouseDown observer does.
        /// </summary>
        public IObservable<Input.MouseButtonEventArgs> MouseDown   => Reactive.Linq.Observable.Create<Input.MouseButtonEventArgs> (obs =>
        {
            Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.MouseDown += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.MouseDown -= handler);
        });
        /// <summary>
        /// Same pattern for release; e.ChangedButton tells which button went up, because the
        /// generic up and down streams carry every mouse button.
        /// </summary>
        public IObservable<Input.MouseButtonEventArgs> PreviewMouseUp   => Reactive.Linq.Observable.Create<Input.MouseButtonEventArgs> (obs =>
        {
            Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewMouseUp += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewMouseUp -= handler);
        });
        /// <summary>
        /// A handler added with += is not called for a routed event already marked handled, so this
        /// stream stays silent for a release that an earlier handler on the route has set Handled
        /// on.
        /// </summary>
        public IObservable<Input.MouseButtonEventArgs> MouseUp   => Reactive.Linq.Observable.Create<Input.MouseButtonEventArgs> (obs =>
        {
            Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.MouseUp += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.MouseUp -= handler);
        });
        /// <summary>
        /// The left and right button streams carry the same MouseButtonEventArgs type as the
        /// generic ones, so an observer that merges a generic stream with a button-specific stream
        /// receives two notifications for one physical press.
        /// </summary>
        public IObservable<Input.MouseButtonEventArgs> PreviewMouseLeftButtonDown   => Reactive.Linq.Observable.Create<Input.MouseButtonEventArgs> (obs =>
        {
            Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewMouseLeftButtonDown += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewMouseLeftButtonDown -= handler);
        });
        /// <summary>
        /// Bubbling left-press stream. It follows the rule that events marked handled earlier on
        /// the route are not delivered to += handlers, so it can emit fewer items than the Preview
        /// variant above.
        /// </summary>
        public IObservable<Input.MouseButtonEventArgs> MouseLeftButtonDown   => Reactive.Linq.Observable.Create<Input.MouseButtonEventArgs> (obs =>
        {
            Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.MouseLeftButtonDown += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.MouseLeftButtonDown -= handler);
        });
        /// <summary>
        /// Tunnel phase of left-button release; observers run before those of MouseLeftButtonUp for
        /// the same release.
        /// </summary>
        public IObservable<Input.MouseButtonEventArgs> PreviewMouseLeftButtonUp   => Reactive.Linq.Observable.Create<Input.MouseButtonEventArgs> (obs =>
        {
            Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewMouseLeftButtonUp += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewMouseLeftButtonUp -= handler);
        });
        /// <summary>
        /// Bubbling left-button release stream, built the same way as the press streams above.
        /// </summary>
        public IObservable<Input.MouseButtonEventArgs> MouseLeftButtonUp   => Reactive.Linq.Observable.Create<Input.MouseButtonEventArgs> (obs =>
        {
            Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.MouseLeftButtonUp += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.MouseLeftButtonUp -= handler);
        });
        /// <summary>
        /// Right-button press and release streams follow the same Preview-then-bubble order as the
        /// left-button ones.
        /// </summary>
        public IObservable<Input.MouseButtonEventArgs> PreviewMouseRightButtonDown   => Reactive.Linq.Observable.Create<Input.MouseButtonEventArgs> (obs =>
        {
            Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewMouseRightButtonDown += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewMouseRightButtonDown -= handler);
        });
        public IObservable<Input.MouseButtonEventArgs> MouseRightButtonDown   => Reactive.Linq.Observable.Create<Input.MouseButtonEventArgs> (obs =>
        {
            Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.MouseRightButtonDown += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.MouseRightButtonDown -= handler);
        });
        public IObservable<Input.MouseButtonEventArgs> PreviewMouseRightButtonUp   => Reactive.Linq.Observable.Create<Input.MouseButtonEventArgs> (obs =>
        {
            Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewMouseRightButtonUp += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewMouseRightButtonUp -= handler);
        });
        /// <summary>
        /// Bubbling right-button release stream; like the others it emits the event argument only
        /// and never completes.
        /// </summary>
        public IObservable<Input.MouseButtonEventArgs> MouseRightButtonUp   => Reactive.Linq.Observable.Create<Input.MouseButtonEventArgs> (obs =>
        {
            Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.MouseRightButtonUp += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.MouseRightButtonUp -= handler);
        });
        /// <summary>
        /// Move streams carry MouseEventArgs, not MouseButtonEventArgs. They fire once for every
        /// pointer move WPF reports, so any work in OnNext runs on the input path for each
        /// movement; e.GetPosition gives the position relative to a chosen element.
        /// </summary>
        public IObservable<Input.MouseEventArgs> PreviewMouseMove   => Reactive.Linq.Observable.Create<Input.MouseEventArgs> (obs =>
        {
            Input.MouseEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewMouseMove += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewMouseMove -= handler);
        });
        /// <summary>
        /// Bubbling move stream, raised after PreviewMouseMove for the same movement.
        /// </summary>
        public IObservable<Input.MouseEventArgs> MouseMove   => Reactive.Linq.Observable.Create<Input.MouseEventArgs> (obs =>
        {
            Input.MouseEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.MouseMove += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.MouseMove -= handler);
        });
        /// <summary>
        /// Wheel streams deliver MouseWheelEventArgs, whose Delta is signed: positive for rotation
        /// away from the user, negative toward. A single notch is usually reported as 120 or -120.
        /// </summary>
        public IObservable<Input.MouseWheelEventArgs> PreviewMouseWheel   => Reactive.Linq.Observable.Create<Input.MouseWheelEventArgs> (obs =>
        {
            Input.MouseWheelEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewMouseWheel += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewMouseWheel -= handler);
        });
        /// <summary>
        /// Bubbling wheel stream, raised after PreviewMouseWheel for the same rotation.
        /// </summary>
        public IObservable<Input.MouseWheelEventArgs> MouseWheel   => Reactive.Linq.Observable.Create<Input.MouseWheelEventArgs> (obs =>
        {
            Input.MouseWheelEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.MouseWheel += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.MouseWheel -= handler);
        });
        /// <summary>
        /// MouseEnter and MouseLeave are direct routed events in WPF. They are raised on this
        /// element only and do not travel up or down the tree, so there is no Preview pair for
        /// them.
        /// </summary>
        public IObservable<Input.MouseEventArgs> MouseEnter   => Reactive.Linq.Observable.Create<Input.MouseEventArgs> (obs =>
        {
            Input.MouseEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.MouseEnter += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.MouseEnter -= handler);
        });
        public IObservable<Input.MouseEventArgs> MouseLeave   => Reactive.Linq.Observable.Create<Input.MouseEventArgs> (obs =>
        {
            Input.MouseEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.MouseLeave += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.MouseLeave -= handler);
        });
        /// <summary>
        /// Capture streams fire when the button gains or loses mouse capture, for example during a
        /// press. The argument is the generic MouseEventArgs.
        /// </summary>
        public IObservable<Input.MouseEventArgs> GotMouseCapture   => Reactive.Linq.Observable.Create<Input.MouseEventArgs> (obs =>
        {
            Input.MouseEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.GotMouseCapture += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.GotMouseCapture -= handler);
        });
        public IObservable<Input.MouseEventArgs> LostMouseCapture   => Reactive.Linq.Observable.Create<Input.MouseEventArgs> (obs =>
        {
            Input.MouseEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.LostMouseCapture += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.LostMouseCapture -= handler);
        });
        /// <summary>
        /// QueryCursor lets an observer pick the pointer shape. Because OnNext runs synchronously,
        /// setting e.Cursor and e.Handled inside the observer takes effect for the current query.
        /// </summary>
        public IObservable<Input.QueryCursorEventArgs> QueryCursor   => Reactive.Linq.Observable.Create<Input.QueryCursorEventArgs> (obs =>
        {
            Input.QueryCursorEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.QueryCursor += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.QueryCursor -= handler);
        });
        /// <summary>
        /// Stylus press uses StylusDownEventArgs, while the release and move streams below use the
        /// base StylusEventArgs. Code that merges them must work with the common type.
        /// </summary>
        public IObservable<Input.StylusDownEventArgs> PreviewStylusDown   => Reactive.Linq.Observable.Create<Input.StylusDownEventArgs> (obs =>
        {
            Input.StylusDownEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewStylusDown += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewStylusDown -= handler);
        });
        public IObservable<Input.StylusDownEventArgs> StylusDown   => Reactive.Linq.Observable.Create<Input.StylusDownEventArgs> (obs =>
        {
            Input.StylusDownEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.StylusDown += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.StylusDown -= handler);
        });
        /// <summary>
        /// Stylus release streams, tunnel first and then bubble, typed as StylusEventArgs.
        /// </summary>
        public IObservable<Input.StylusEventArgs> PreviewStylusUp   => Reactive.Linq.Observable.Create<Input.StylusEventArgs> (obs =>
        {
            Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewStylusUp += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewStylusUp -= handler);
        });
        public IObservable<Input.StylusEventArgs> StylusUp   => Reactive.Linq.Observable.Create<Input.StylusEventArgs> (obs =>
        {
            Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.StylusUp += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.StylusUp -= handler);
        });
        /// <summary>
        /// Stylus move while the tip touches the surface; compare the in-air streams below.
        /// </summary>
        public IObservable<Input.StylusEventArgs> PreviewStylusMove   => Reactive.Linq.Observable.Create<Input.StylusEventArgs> (obs =>
        {
            Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewStylusMove += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewStylusMove -= handler);
        });
        public IObservable<Input.StylusEventArgs> StylusMove   => Reactive.Linq.Observable.Create<Input.StylusEventArgs> (obs =>
        {
            Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.StylusMove += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.StylusMove -= handler);
        });
        /// <summary>
        /// In-air move streams fire while the stylus hovers in range without touching.
        /// </summary>
        public IObservable<Input.StylusEventArgs> PreviewStylusInAirMove   => Reactive.Linq.Observable.Create<Input.StylusEventArgs> (obs =>
        {
            Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewStylusInAirMove += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewStylusInAirMove -= handler);
        });
        public IObservable<Input.StylusEventArgs> StylusInAirMove   => Reactive.Linq.Observable.Create<Input.StylusEventArgs> (obs =>
        {
            Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.StylusInAirMove += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.StylusInAirMove -= handler);
        });
        /// <summary>
        /// StylusEnter and StylusLeave have no Preview pair here, matching the mouse enter and
        /// leave streams.
        /// </summary>
        public IObservable<Input.StylusEventArgs> StylusEnter   => Reactive.Linq.Observable.Create<Input.StylusEventArgs> (obs =>
        {
            Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.StylusEnter += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.StylusEnter -= handler);
        });
        public IObservable<Input.StylusEventArgs> StylusLeave   => Reactive.Linq.Observable.Create<Input.StylusEventArgs> (obs =>
        {
            Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.StylusLeave += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.StylusLeave -= handler);
        });
        /// <summary>
        /// Range streams fire when the stylus comes within or leaves detection range of the
        /// digitizer, tunnel first and then bubble.
        /// </summary>
        public IObservable<Input.StylusEventArgs> PreviewStylusInRange   => Reactive.Linq.Observable.Create<Input.StylusEventArgs> (obs =>
        {
            Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewStylusInRange += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewStylusInRange -= handler);
        });
        public IObservable<Input.StylusEventArgs> StylusInRange   => Reactive.Linq.Observable.Create<Input.StylusEventArgs> (obs =>
        {
            Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.StylusInRange += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.StylusInRange -= handler);
        });
        public IObservable<Input.StylusEventArgs> PreviewStylusOutOfRange   => Reactive.Linq.Observable.Create<Input.StylusEventArgs> (obs =>
        {
            Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewStylusOutOfRange += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewStylusOutOfRange -= handler);
        });
        public IObservable<Input.StylusEventArgs> StylusOutOfRange   => Reactive.Linq.Observable.Create<Input.StylusEventArgs> (obs =>
        {
            Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.StylusOutOfRange += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.StylusOutOfRange -= handler);
        });
        /// <summary>
        /// System gesture streams carry StylusSystemGestureEventArgs, whose SystemGesture says
        /// which gesture, such as a tap or a drag, was recognised.
        /// </summary>
        public IObservable<Input.StylusSystemGestureEventArgs> PreviewStylusSystemGesture   => Reactive.Linq.Observable.Create<Input.StylusSystemGestureEventArgs> (obs =>
        {
            Input.StylusSystemGestureEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewStylusSystemGesture += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewStylusSystemGesture -= handler);
        });
        public IObservable<Input.StylusSystemGestureEventArgs> StylusSystemGesture   => Reactive.Linq.Observable.Create<Input.StylusSystemGestureEventArgs> (obs =>
        {
            Input.StylusSystemGestureEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.StylusSystemGesture += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.StylusSystemGesture -= handler);
        });
        /// <summary>
        /// Stylus capture streams, the stylus counterparts of the mouse capture streams.
        /// </summary>
        public IObservable<Input.StylusEventArgs> GotStylusCapture   => Reactive.Linq.Observable.Create<Input.StylusEventArgs> (obs =>
        {
            Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.GotStylusCapture += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.GotStylusCapture -= handler);
        });
        public IObservable<Input.StylusEventArgs> LostStylusCapture   => Reactive.Linq.Observable.Create<Input.StylusEventArgs> (obs =>
        {
            Input.StylusEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.LostStylusCapture += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.LostStylusCapture -= handler);
        });
        /// <summary>
        /// Stylus barrel-button streams. Here the bubbling ones are declared before the Preview
        /// ones, which has no effect on the order in which WPF raises them.
        /// </summary>
        public IObservable<Input.StylusButtonEventArgs> StylusButtonDown   => Reactive.Linq.Observable.Create<Input.StylusButtonEventArgs> (obs =>
        {
            Input.StylusButtonEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.StylusButtonDown += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.StylusButtonDown -= handler);
        });
        public IObservable<Input.StylusButtonEventArgs> StylusButtonUp   => Reactive.Linq.Observable.Create<Input.StylusButtonEventArgs> (obs =>
        {
            Input.StylusButtonEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.StylusButtonUp += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.StylusButtonUp -= handler);
        });
        public IObservable<Input.StylusButtonEventArgs> PreviewStylusButtonDown   => Reactive.Linq.Observable.Create<Input.StylusButtonEventArgs> (obs =>
        {
            Input.StylusButtonEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewStylusButtonDown += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewStylusButtonDown -= handler);
        });
        public IObservable<Input.StylusButtonEventArgs> PreviewStylusButtonUp   => Reactive.Linq.Observable.Create<Input.StylusButtonEventArgs> (obs =>
        {
            Input.StylusButtonEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewStylusButtonUp += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewStylusButtonUp -= handler);
        });
        /// <summary>
        /// Keyboard events route from the element that has keyboard focus, so these streams emit
        /// only while focus is on the button or inside its content. e.Key identifies the key, and
        /// e.IsRepeat is true for auto-repeat.
        /// </summary>
        public IObservable<Input.KeyEventArgs> PreviewKeyDown   => Reactive.Linq.Observable.Create<Input.KeyEventArgs> (obs =>
        {
            Input.KeyEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewKeyDown += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewKeyDown -= handler);
        });
        /// <summary>
        /// Bubbling key-down stream. It stays silent for keys that an earlier handler on the route
        /// has already marked handled.
        /// </summary>
        public IObservable<Input.KeyEventArgs> KeyDown   => Reactive.Linq.Observable.Create<Input.KeyEventArgs> (obs =>
        {
            Input.KeyEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.KeyDown += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.KeyDown -= handler);
        });
        /// <summary>
        /// Key release streams, tunnel first and then bubble.
        /// </summary>
        public IObservable<Input.KeyEventArgs> PreviewKeyUp   => Reactive.Linq.Observable.Create<Input.KeyEventArgs> (obs =>
        {
            Input.KeyEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewKeyUp += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewKeyUp -= handler);
        });
        public IObservable<Input.KeyEventArgs> KeyUp   => Reactive.Linq.Observable.Create<Input.KeyEventArgs> (obs =>
        {
            Input.KeyEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.KeyUp += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.KeyUp -= handler);
        });
        /// <summary>
        /// Keyboard focus change streams carry OldFocus and NewFocus. The Preview variants are
        /// raised before focus actually moves, so setting e.Handled in a synchronous observer can
        /// cancel the change.
        /// </summary>
        public IObservable<Input.KeyboardFocusChangedEventArgs> PreviewGotKeyboardFocus   => Reactive.Linq.Observable.Create<Input.KeyboardFocusChangedEventArgs> (obs =>
        {
            Input.KeyboardFocusChangedEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewGotKeyboardFocus += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewGotKeyboardFocus -= handler);
        });
        public IObservable<Input.KeyboardFocusChangedEventArgs> GotKeyboardFocus   => Reactive.Linq.Observable.Create<Input.KeyboardFocusChangedEventArgs> (obs =>
        {
            Input.KeyboardFocusChangedEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.GotKeyboardFocus += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.GotKeyboardFocus -= handler);
        });
        /// <summary>
        /// Preview and bubbling streams for losing keyboard focus, ordered the same way as the gain
        /// pair above.
        /// </summary>
        public IObservable<Input.KeyboardFocusChangedEventArgs> PreviewLostKeyboardFocus   => Reactive.Linq.Observable.Create<Input.KeyboardFocusChangedEventArgs> (obs =>
        {
            Input.KeyboardFocusChangedEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewLostKeyboardFocus += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewLostKeyboardFocus -= handler);
        });
        public IObservable<Input.KeyboardFocusChangedEventArgs> LostKeyboardFocus   => Reactive.Linq.Observable.Create<Input.KeyboardFocusChangedEventArgs> (obs =>
        {
            Input.KeyboardFocusChangedEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.LostKeyboardFocus += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.LostKeyboardFocus -= handler);
        });
        /// <summary>
        /// Text input streams carry TextCompositionEventArgs, whose Text holds the composed
        /// characters. This is separate from the key streams, so one keystroke can appear in both.
        /// </summary>
        public IObservable<Input.TextCompositionEventArgs> PreviewTextInput   => Reactive.Linq.Observable.Create<Input.TextCompositionEventArgs> (obs =>
        {
            Input.TextCompositionEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewTextInput += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewTextInput -= handler);
        });
        public IObservable<Input.TextCompositionEventArgs> TextInput   => Reactive.Linq.Observable.Create<Input.TextCompositionEventArgs> (obs =>
        {
            Input.TextCompositionEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.TextInput += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.TextInput -= handler);
        });
        /// <summary>
        /// QueryContinueDrag and GiveFeedback are raised on the drag source while a drag started
        /// from this button is in progress. A synchronous observer can set e.Action to continue,
        /// drop or cancel the drag.
        /// </summary>
        public IObservable<QueryContinueDragEventArgs> PreviewQueryContinueDrag   => Reactive.Linq.Observable.Create<QueryContinueDragEventArgs> (obs =>
        {
            QueryContinueDragEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewQueryContinueDrag += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewQueryContinueDrag -= handler);
        });
        public IObservable<QueryContinueDragEventArgs> QueryContinueDrag   => Reactive.Linq.Observable.Create<QueryContinueDragEventArgs> (obs =>
        {
            QueryContinueDragEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.QueryContinueDrag += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.QueryContinueDrag -= handler);
        });
        /// <summary>
        /// Feedback streams let a synchronous observer set e.UseDefaultCursors or change the cursor
        /// while this button is the drag source.
        /// </summary>
        public IObservable<GiveFeedbackEventArgs> PreviewGiveFeedback   => Reactive.Linq.Observable.Create<GiveFeedbackEventArgs> (obs =>
        {
            GiveFeedbackEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewGiveFeedback += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewGiveFeedback -= handler);
        });
        public IObservable<GiveFeedbackEventArgs> GiveFeedback   => Reactive.Linq.Observable.Create<GiveFeedbackEventArgs> (obs =>
        {
            GiveFeedbackEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.GiveFeedback += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.GiveFeedback -= handler);
        });
        /// <summary>
        /// Drop-target streams carry DragEventArgs. WPF raises them for a target only when its
        /// AllowDrop is true, and nothing here sets it. An observer can set e.Effects to signal the
        /// allowed operation.
        /// </summary>
        public IObservable<DragEventArgs> PreviewDragEnter   => Reactive.Linq.Observable.Create<DragEventArgs> (obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewDragEnter += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewDragEnter -= handler);
        });
        public IObservable<DragEventArgs> DragEnter   => Reactive.Linq.Observable.Create<DragEventArgs> (obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.DragEnter += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.DragEnter -= handler);
        });
        /// <summary>
        /// Drag-over streams repeat while the pointer moves over the button during a drag, so they
        /// can fire many times per drag.
        /// </summary>
        public IObservable<DragEventArgs> PreviewDragOver   => Reactive.Linq.Observable.Create<DragEventArgs> (obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewDragOver += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewDragOver -= handler);
        });
        public IObservable<DragEventArgs> DragOver   => Reactive.Linq.Observable.Create<DragEventArgs> (obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.DragOver += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.DragOver -= handler);
        });
        /// <summary>
        /// Drag-leave streams, tunnel first and then bubble, raised when a drag moves off the
        /// button without dropping.
        /// </summary>
        public IObservable<DragEventArgs> PreviewDragLeave   => Reactive.Linq.Observable.Create<DragEventArgs> (obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewDragLeave += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewDragLeave -= handler);
        });
        public IObservable<DragEventArgs> DragLeave   => Reactive.Linq.Observable.Create<DragEventArgs> (obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.DragLeave += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.DragLeave -= handler);
        });
        /// <summary>
        /// Drop streams fire once when data is released on the button; e.Data holds the dragged
        /// payload.
        /// </summary>
        public IObservable<DragEventArgs> PreviewDrop   => Reactive.Linq.Observable.Create<DragEventArgs> (obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewDrop += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewDrop -= handler);
        });
        public IObservable<DragEventArgs> Drop   => Reactive.Linq.Observable.Create<DragEventArgs> (obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.Drop += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.Drop -= handler);
        });
        /// <summary>
        /// Touch events use the generic EventHandler&lt;TouchEventArgs&gt; rather than a dedicated
        /// delegate type, so the local is declared with that type to match the event. e.TouchDevice
        /// identifies which finger each notification belongs to.
        /// </summary>
        public IObservable<Input.TouchEventArgs> PreviewTouchDown   => Reactive.Linq.Observable.Create<Input.TouchEventArgs> (obs =>
        {
    EventHandler<Input.TouchEventArgs> handler = (sender, e) => obs.OnNext(e);

            _data.PreviewTouchDown += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewTouchDown -= handler);
        });
        public IObservable<Input.TouchEventArgs> TouchDown   => Reactive.Linq.Observable.Create<Input.TouchEventArgs> (obs =>
        {
    EventHandler<Input.TouchEventArgs> handler = (sender, e) => obs.OnNext(e);

            _data.TouchDown += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.TouchDown -= handler);
        });
        /// <summary>
        /// Touch move streams fire for each reported contact movement and carry the same
        /// TouchEventArgs type as press and release.
        /// </summary>
        public IObservable<Input.TouchEventArgs> PreviewTouchMove   => Reactive.Linq.Observable.Create<Input.TouchEventArgs> (obs =>
        {
    EventHandler<Input.TouchEventArgs> handler = (sender, e) => obs.OnNext(e);

            _data.PreviewTouchMove += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewTouchMove -= handler);
        });
        public IObservable<Input.TouchEventArgs> TouchMove   => Reactive.Linq.Observable.Create<Input.TouchEventArgs> (obs =>
        {
    EventHandler<Input.TouchEventArgs> handler = (sender, e) => obs.OnNext(e);

            _data.TouchMove += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.TouchMove -= handler);
        });
        /// <summary>
        /// Touch release streams, tunnel first and then bubble.
        /// </summary>
        public IObservable<Input.TouchEventArgs> PreviewTouchUp   => Reactive.Linq.Observable.Create<Input.TouchEventArgs> (obs =>
        {
    EventHandler<Input.TouchEventArgs> handler = (sender, e) => obs.OnNext(e);

            _data.PreviewTouchUp += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewTouchUp -= handler);
        });
        public IObservable<Input.TouchEventArgs> TouchUp   => Reactive.Linq.Observable.Create<Input.TouchEventArgs> (obs =>
        {
    EventHandler<Input.TouchEventArgs> handler = (sender, e) => obs.OnNext(e);

            _data.TouchUp += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.TouchUp -= handler);
        });
        /// <summary>
        /// Touch capture streams report when a touch device gains or loses capture on the button.
        /// </summary>
        public IObservable<Input.TouchEventArgs> GotTouchCapture   => Reactive.Linq.Observable.Create<Input.TouchEventArgs> (obs =>
        {
    EventHandler<Input.TouchEventArgs> handler = (sender, e) => obs.OnNext(e);

            _data.GotTouchCapture += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.GotTouchCapture -= handler);
        });
        public IObservable<Input.TouchEventArgs> LostTouchCapture   => Reactive.Linq.Observable.Create<Input.TouchEventArgs> (obs =>
        {
    EventHandler<Input.TouchEventArgs> handler = (sender, e) => obs.OnNext(e);

            _data.LostTouchCapture += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.LostTouchCapture -= handler);
        });
        /// <summary>
        /// Touch enter and leave streams, also built on EventHandler&lt;TouchEventArgs&gt;.
        /// </summary>
        public IObservable<Input.TouchEventArgs> TouchEnter   => Reactive.Linq.Observable.Create<Input.TouchEventArgs> (obs =>
        {
    EventHandler<Input.TouchEventArgs> handler = (sender, e) => obs.OnNext(e);

            _data.TouchEnter += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.TouchEnter -= handler);
        });
        public IObservable<Input.TouchEventArgs> TouchLeave   => Reactive.Linq.Observable.Create<Input.TouchEventArgs> (obs =>
        {
    EventHandler<Input.TouchEventArgs> handler = (sender, e) => obs.OnNext(e);

            _data.TouchLeave += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.TouchLeave -= handler);
        });
        /// <summary>
        /// Property-change events are plain CLR events, not routed.
        /// DependencyPropertyChangedEventArgs is a struct carrying OldValue and NewValue as object,
        /// and there is no Handled flag, so an observer cannot stop other listeners.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsMouseDirectlyOverChanged   => Reactive.Linq.Observable.Create<DependencyPropertyChangedEventArgs> (obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.IsMouseDirectlyOverChanged += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.IsMouseDirectlyOverChanged -= handler);
        });
        /// <summary>
        /// Fires when focus moves into or out of the button's subtree, not only when the button
        /// itself is focused; compare IsKeyboardFocusedChanged below.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsKeyboardFocusWithinChanged   => Reactive.Linq.Observable.Create<DependencyPropertyChangedEventArgs> (obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.IsKeyboardFocusWithinChanged += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.IsKeyboardFocusWithinChanged -= handler);
        });
        /// <summary>
        /// Capture-state change streams, both mouse and stylus, each emitting the old and new
        /// boolean values as objects.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsMouseCapturedChanged   => Reactive.Linq.Observable.Create<DependencyPropertyChangedEventArgs> (obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.IsMouseCapturedChanged += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.IsMouseCapturedChanged -= handler);
        });
        public IObservable<DependencyPropertyChangedEventArgs> IsMouseCaptureWithinChanged   => Reactive.Linq.Observable.Create<DependencyPropertyChangedEventArgs> (obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.IsMouseCaptureWithinChanged += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.IsMouseCaptureWithinChanged -= handler);
        });
        public IObservable<DependencyPropertyChangedEventArgs> IsStylusDirectlyOverChanged   => Reactive.Linq.Observable.Create<DependencyPropertyChangedEventArgs> (obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.IsStylusDirectlyOverChanged += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.IsStylusDirectlyOverChanged -= handler);
        });
        public IObservable<DependencyPropertyChangedEventArgs> IsStylusCapturedChanged   => Reactive.Linq.Observable.Create<DependencyPropertyChangedEventArgs> (obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.IsStylusCapturedChanged += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.IsStylusCapturedChanged -= handler);
        });
        public IObservable<DependencyPropertyChangedEventArgs> IsStylusCaptureWithinChanged   => Reactive.Linq.Observable.Create<DependencyPropertyChangedEventArgs> (obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.IsStylusCaptureWithinChanged += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.IsStylusCaptureWithinChanged -= handler);
        });
        /// <summary>
        /// Fires only when the button itself gains or loses keyboard focus.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsKeyboardFocusedChanged   => Reactive.Linq.Observable.Create<DependencyPropertyChangedEventArgs> (obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.IsKeyboardFocusedChanged += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.IsKeyboardFocusedChanged -= handler);
        });
        /// <summary>
        /// LayoutUpdated uses the non-generic EventHandler, so the stream type is the base
        /// EventArgs. WPF raises it after layout passes that need not involve this button, so it
        /// can fire often.
        /// </summary>
        public IObservable<EventArgs> LayoutUpdated   => Reactive.Linq.Observable.Create<EventArgs> (obs =>
        {
            EventHandler handler = (sender, e) => obs.OnNext(e);

            _data.LayoutUpdated += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.LayoutUpdated -= handler);
        });
        /// <summary>
        /// GotFocus and LostFocus are bubbling routed events for logical focus. They can differ
        /// from the keyboard focus streams above, for example when focus moves between focus
        /// scopes.
        /// </summary>
        public IObservable<RoutedEventArgs> GotFocus   => Reactive.Linq.Observable.Create<RoutedEventArgs> (obs =>
        {
            RoutedEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.GotFocus += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.GotFocus -= handler);
        });
        public IObservable<RoutedEventArgs> LostFocus   => Reactive.Linq.Observable.Create<RoutedEventArgs> (obs =>
        {
            RoutedEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.LostFocus += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.LostFocus -= handler);
        });
        /// <summary>
        /// Fires when the effective enabled state changes, including when a parent's IsEnabled
        /// changes, since that value is inherited.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsEnabledChanged   => Reactive.Linq.Observable.Create<DependencyPropertyChangedEventArgs> (obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.IsEnabledChanged += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.IsEnabledChanged -= handler);
        });
        /// <summary>
        /// Visibility and hit-test property-change streams, built like the other
        /// DependencyPropertyChangedEventArgs wrappers.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsHitTestVisibleChanged   => Reactive.Linq.Observable.Create<DependencyPropertyChangedEventArgs> (obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.IsHitTestVisibleChanged += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.IsHitTestVisibleChanged -= handler);
        });
        /// <summary>
        /// IsVisible also changes when an ancestor is hidden or the button leaves the visual tree,
        /// not only when its own Visibility is set.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsVisibleChanged   => Reactive.Linq.Observable.Create<DependencyPropertyChangedEventArgs> (obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.IsVisibleChanged += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.IsVisibleChanged -= handler);
        });
        /// <summary>
        /// Fires when the Focusable property of the button changes.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> FocusableChanged   => Reactive.Linq.Observable.Create<DependencyPropertyChangedEventArgs> (obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.FocusableChanged += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.FocusableChanged -= handler);
        });
        /// <summary>
        /// Manipulation events are raised only when IsManipulationEnabled is true, and they use
        /// EventHandler&lt;T&gt;. A synchronous observer can set e.Mode or e.ManipulationContainer
        /// here before the manipulation begins.
        /// </summary>
        public IObservable<Input.ManipulationStartingEventArgs> ManipulationStarting   => Reactive.Linq.Observable.Create<Input.ManipulationStartingEventArgs> (obs =>
        {
    EventHandler<Input.ManipulationStartingEventArgs> handler = (sender, e) => obs.OnNext(e);

            _data.ManipulationStarting += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.ManipulationStarting -= handler);
        });
        /// <summary>
        /// Raised once per manipulation after Starting; e.ManipulationOrigin gives the starting
        /// point.
        /// </summary>
        public IObservable<Input.ManipulationStartedEventArgs> ManipulationStarted   => Reactive.Linq.Observable.Create<Input.ManipulationStartedEventArgs> (obs =>
        {
    EventHandler<Input.ManipulationStartedEventArgs> handler = (sender, e) => obs.OnNext(e);

            _data.ManipulationStarted += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.ManipulationStarted -= handler);
        });
        /// <summary>
        /// Delta streams fire repeatedly during a manipulation, with e.DeltaManipulation holding
        /// the change since the previous event and e.CumulativeManipulation the total so far.
        /// </summary>
        public IObservable<Input.ManipulationDeltaEventArgs> ManipulationDelta   => Reactive.Linq.Observable.Create<Input.ManipulationDeltaEventArgs> (obs =>
        {
    EventHandler<Input.ManipulationDeltaEventArgs> handler = (sender, e) => obs.OnNext(e);

            _data.ManipulationDelta += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.ManipulationDelta -= handler);
        });
        /// <summary>
        /// Raised when contacts lift with velocity. An observer can set deceleration behaviours
        /// here, and further Delta notifications then follow for the inertia phase.
        /// </summary>
        public IObservable<Input.ManipulationInertiaStartingEventArgs> ManipulationInertiaStarting   => Reactive.Linq.Observable.Create<Input.ManipulationInertiaStartingEventArgs> (obs =>
        {
    EventHandler<Input.ManipulationInertiaStartingEventArgs> handler = (sender, e) => obs.OnNext(e);

            _data.ManipulationInertiaStarting += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.ManipulationInertiaStarting -= handler);
        });
        /// <summary>
        /// Boundary feedback streams fire when a manipulation pushes past a container edge;
        /// e.BoundaryFeedback holds the overshoot.
        /// </summary>
        public IObservable<Input.ManipulationBoundaryFeedbackEventArgs> ManipulationBoundaryFeedback   => Reactive.Linq.Observable.Create<Input.ManipulationBoundaryFeedbackEventArgs> (obs =>
        {
    EventHandler<Input.ManipulationBoundaryFeedbackEventArgs> handler = (sender, e) => obs.OnNext(e);

            _data.ManipulationBoundaryFeedback += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.ManipulationBoundaryFeedback -= handler);
        });
        /// <summary>
        /// Raised once when a manipulation ends, after any inertia, and it marks the last
        /// manipulation notification for that interaction.
        /// </summary>
        public IObservable<Input.ManipulationCompletedEventArgs> ManipulationCompleted   => Reactive.Linq.Observable.Create<Input.ManipulationCompletedEventArgs> (obs =>
        {
    EventHandler<Input.ManipulationCompletedEventArgs> handler = (sender, e) => obs.OnNext(e);

            _data.ManipulationCompleted += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.ManipulationCompleted -= handler);
        });
        /// <summary>
        /// Binding transfer events are raised only for bindings that set NotifyOnTargetUpdated or
        /// NotifyOnSourceUpdated. The argument type resolves to System.Windows.Data through the
        /// enclosing namespace.
        /// </summary>
        public IObservable<Data.DataTransferEventArgs> TargetUpdated   => Reactive.Linq.Observable.Create<Data.DataTransferEventArgs> (obs =>
        {
    EventHandler<Data.DataTransferEventArgs> handler = (sender, e) => obs.OnNext(e);

            _data.TargetUpdated += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.TargetUpdated -= handler);
        });
        /// <summary>
        /// Fires when a binding writes a value from the button back to its source, provided the
        /// binding asks for the notification.
        /// </summary>
        public IObservable<Data.DataTransferEventArgs> SourceUpdated   => Reactive.Linq.Observable.Create<Data.DataTransferEventArgs> (obs =>
        {
    EventHandler<Data.DataTransferEventArgs> handler = (sender, e) => obs.OnNext(e);

            _data.SourceUpdated += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.SourceUpdated -= handler);
        });
        /// <summary>
        /// DataContext is inherited, so this fires when an ancestor's DataContext change flows
        /// down, not only when the button's own value is set.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> DataContextChanged   => Reactive.Linq.Observable.Create<DependencyPropertyChangedEventArgs> (obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.DataContextChanged += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.DataContextChanged -= handler);
        });
        /// <summary>
        /// RequestBringIntoView streams let a synchronous observer mark the request handled so that
        /// an enclosing scroll viewer does not scroll.
        /// </summary>
        public IObservable<RequestBringIntoViewEventArgs> RequestBringIntoView   => Reactive.Linq.Observable.Create<RequestBringIntoViewEventArgs> (obs =>
        {
            RequestBringIntoViewEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.RequestBringIntoView += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.RequestBringIntoView -= handler);
        });
        /// <summary>
        /// SizeChanged streams carry PreviousSize and NewSize; for example a width change from 80
        /// to 120 arrives as one notification whose WidthChanged is true.
        /// </summary>
        public IObservable<SizeChangedEventArgs> SizeChanged   => Reactive.Linq.Observable.Create<SizeChangedEventArgs> (obs =>
        {
            SizeChangedEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.SizeChanged += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.SizeChanged -= handler);
        });
        /// <summary>
        /// Initialized uses the non-generic EventHandler. Observable.Create keeps no history, so a
        /// subscription made after the button is initialized never sees this event.
        /// </summary>
        public IObservable<EventArgs> Initialized   => Reactive.Linq.Observable.Create<EventArgs> (obs =>
        {
            EventHandler handler = (sender, e) => obs.OnNext(e);

            _data.Initialized += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.Initialized -= handler);
        });
        /// <summary>
        /// Loaded can fire more than once, for example after the button is removed and added back
        /// to a tree. Subscriptions are not disposed on Unloaded, so they keep receiving later
        /// Loaded events.
        /// </summary>
        public IObservable<RoutedEventArgs> Loaded   => Reactive.Linq.Observable.Create<RoutedEventArgs> (obs =>
        {
            RoutedEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.Loaded += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.Loaded -= handler);
        });
        /// <summary>
        /// Unloaded streams, the counterpart of Loaded, emitting RoutedEventArgs with no further
        /// data.
        /// </summary>
        public IObservable<RoutedEventArgs> Unloaded   => Reactive.Linq.Observable.Create<RoutedEventArgs> (obs =>
        {
            RoutedEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.Unloaded += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.Unloaded -= handler);
        });
        /// <summary>
        /// Tooltip streams fire before a tooltip opens and when it closes. Setting e.Handled in a
        /// synchronous opening observer stops the tooltip from showing.
        /// </summary>
        public IObservable<ToolTipEventArgs> ToolTipOpening   => Reactive.Linq.Observable.Create<ToolTipEventArgs> (obs =>
        {
            ToolTipEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.ToolTipOpening += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.ToolTipOpening -= handler);
        });
        public IObservable<ToolTipEventArgs> ToolTipClosing   => Reactive.Linq.Observable.Create<ToolTipEventArgs> (obs =>
        {
            ToolTipEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.ToolTipClosing += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.ToolTipClosing -= handler);
        });
        /// <summary>
        /// Context menu streams carry ContextMenuEventArgs with CursorLeft and CursorTop. Handling
        /// the opening event synchronously prevents the menu from opening.
        /// </summary>
        public IObservable<ContextMenuEventArgs> ContextMenuOpening   => Reactive.Linq.Observable.Create<ContextMenuEventArgs> (obs =>
        {
            ContextMenuEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.ContextMenuOpening += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.ContextMenuOpening -= handler);
        });
        public IObservable<ContextMenuEventArgs> ContextMenuClosing   => Reactive.Linq.Observable.Create<ContextMenuEventArgs> (obs =>
        {
            ContextMenuEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.ContextMenuClosing += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.ContextMenuClosing -= handler);
        });
        /// <summary>
        /// Double-click streams come from the Control base of the button and carry
        /// MouseButtonEventArgs, so e.ChangedButton tells which button was double-clicked.
        /// </summary>
        public IObservable<Input.MouseButtonEventArgs> PreviewMouseDoubleClick   => Reactive.Linq.Observable.Create<Input.MouseButtonEventArgs> (obs =>
        {
            Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.PreviewMouseDoubleClick += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.PreviewMouseDoubleClick -= handler);
        });
        /// <summary>
        /// Bubbling double-click stream, raised after PreviewMouseDoubleClick for the same gesture.
        /// </summary>
        public IObservable<Input.MouseButtonEventArgs> MouseDoubleClick   => Reactive.Linq.Observable.Create<Input.MouseButtonEventArgs> (obs =>
        {
            Input.MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.MouseDoubleClick += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.MouseDoubleClick -= handler);
        });
        /// <summary>
        /// Click is the Button's own routed event and is raised for mouse, keyboard or programmatic
        /// activation. The argument carries no position or button data, only the routing
        /// information.
        /// </summary>
        public IObservable<RoutedEventArgs> Click   => Reactive.Linq.Observable.Create<RoutedEventArgs> (obs =>
        {
            RoutedEventHandler handler = (sender, e) => obs.OnNext(e);

            _data.Click += handler;

            return Reactive.Disposables.Disposable.Create(() => _data.Click -= handler);
        });
    }
}
