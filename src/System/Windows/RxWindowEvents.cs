/*
 * Exposes the events of one WPF Window as Rx observable sequences, one read-only property per
 * event. Each property builds its sequence with Observable.Create, so reading a property attaches
 * nothing. Each Subscribe call runs the lambda, which creates a fresh handler, adds it to the
 * window's event and returns a disposable that removes that same handler. Event arguments are
 * pushed to the observer synchronously, from inside the window's own handler call. No sequence
 * ever completes or errors, so disposing the subscription is the only way an observer is detached.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace System.Windows
{
    /// <summary>
    /// Keeps no record of subscriptions itself. Handlers live on the window's events and in the
    /// closures of the disposables handed to subscribers. An instance can therefore be dropped
    /// while its subscriptions stay active. Until each subscription is disposed, the window holds
    /// those handlers and, through them, the observers.
    /// </summary>
    class RxWindowEvents
    {
        /// <summary>
        /// This is the only state. Every property reads it, but only inside its subscribe lambda,
        /// so the window is touched when a sequence is subscribed or disposed, not when a property
        /// is read.
        /// </summary>
        private readonly Window _data;

        /// <summary>
        /// A null window is accepted here. Nothing dereferences the field until the first
        /// subscription adds a handler to it.
        /// </summary>
        public RxWindowEvents(Window data)
        {
            // Set once and shared by every observable below, so every sequence from one instance
            // refers to this same window.
            this._data = data;
        }

        /// <summary>
        /// Because the property is expression-bodied, every read builds a new observable, and two
        /// reads give two independent sequences. PreviewMouseDown is the tunneling event. The
        /// window is the root, so presses arrive here before any child's handlers see them.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseDown => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            // A new delegate is made per subscription, capturing this observer. It drops sender
            // and forwards the args object itself. A subscriber that sets e.Handled during OnNext
            // therefore changes the event the window is routing. Marking a PreviewMouseDown
            // handled keeps the bubbling MouseDown from reaching handlers added without
            // handledEventsToo, including the MouseDown observable below.
            MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            // The handler is added at subscribe time. Subscribing twice adds two handlers, and
            // each press is then delivered once to each observer.
            _data.PreviewMouseDown += handler;
            // Removal needs the exact delegate that was added, so the handler is kept in a local
            // that this closure captures rather than rebuilt at disposal. Disposable.Create runs
            // its action only once, so disposing the same subscription twice removes the handler
            // once. Without this removal the window would keep the observer reachable.
            return Disposable.Create(() => _data.PreviewMouseDown -= handler);
        });

        /// <summary>
        /// This is the bubbling counterpart of PreviewMouseDown. It reaches the window last, after
        /// the element under the pointer and every ancestor between it and the window.
        /// </summary>
        public IObservable<MouseButtonEventArgs> MouseDown => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            // Adding with += registers an ordinary handler, which WPF skips once the routed event
            // is marked handled. A press that a child control handles never appears in this
            // sequence.
            _data.MouseDown += handler;
            return Disposable.Create(() => _data.MouseDown -= handler);
        });

        /// <summary>
        /// The release pair follows the same pattern as the press pair. A Preview subscriber that
        /// handles the release hides it from the bubbling MouseUp sequence.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseUp => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseUp += handler;
            // The event named here must match the one in the += above. Removing a delegate from a
            // different event removes nothing and leaves the observer attached to the window.
            return Disposable.Create(() => _data.PreviewMouseUp -= handler);
        });

        public IObservable<MouseButtonEventArgs> MouseUp => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.MouseUp += handler;
            return Disposable.Create(() => _data.MouseUp -= handler);
        });

        /// <summary>
        /// These are the button-specific variants. Their args type is the same MouseButtonEventArgs
        /// as the general press events, so a subscriber to the general sequences can instead filter
        /// on e.ChangedButton.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseLeftButtonDown => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseLeftButtonDown += handler;
            return Disposable.Create(() => _data.PreviewMouseLeftButtonDown -= handler);
        });

        /// <summary>
        /// The left-button sequences and the general MouseDown/MouseUp sequences can both fire for
        /// the same click. A subscriber merging them sees that click once per merged source.
        /// </summary>
        public IObservable<MouseButtonEventArgs> MouseLeftButtonDown => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.MouseLeftButtonDown += handler;
            return Disposable.Create(() => _data.MouseLeftButtonDown -= handler);
        });

        public IObservable<MouseButtonEventArgs> PreviewMouseLeftButtonUp => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseLeftButtonUp += handler;
            return Disposable.Create(() => _data.PreviewMouseLeftButtonUp -= handler);
        });

        public IObservable<MouseButtonEventArgs> MouseLeftButtonUp => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.MouseLeftButtonUp += handler;
            return Disposable.Create(() => _data.MouseLeftButtonUp -= handler);
        });

        /// <summary>
        /// The right-button variants attach and detach exactly like the left-button ones. Only the
        /// event named on the += and -= lines differs.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseRightButtonDown => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseRightButtonDown += handler;
            return Disposable.Create(() => _data.PreviewMouseRightButtonDown -= handler);
        });

        public IObservable<MouseButtonEventArgs> MouseRightButtonDown => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.MouseRightButtonDown += handler;
            return Disposable.Create(() => _data.MouseRightButtonDown -= handler);
        });

        /// <summary>
        /// A subscriber that handles a right-button release here, during OnNext, keeps it from the
        /// bubbling MouseRightButtonUp sequence below, just as for the left button.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseRightButtonUp => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseRightButtonUp += handler;
            return Disposable.Create(() => _data.PreviewMouseRightButtonUp -= handler);
        });

        public IObservable<MouseButtonEventArgs> MouseRightButtonUp => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.MouseRightButtonUp += handler;
            return Disposable.Create(() => _data.MouseRightButtonUp -= handler);
        });

        /// <summary>
        /// Nothing here limits the rate. Each move the window raises becomes one OnNext on the
        /// thread that raised it, so slow work in a subscriber delays further input handling for
        /// the window.
        /// </summary>
        public IObservable<MouseEventArgs> PreviewMouseMove => Observable.Create<MouseEventArgs>(obs =>
        {
            MouseEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseMove += handler;
            return Disposable.Create(() => _data.PreviewMouseMove -= handler);
        });

        public IObservable<MouseEventArgs> MouseMove => Observable.Create<MouseEventArgs>(obs =>
        {
            MouseEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.MouseMove += handler;
            return Disposable.Create(() => _data.MouseMove -= handler);
        });

        /// <summary>
        /// e.Delta carries the wheel rotation. A Preview subscriber that sets Handled keeps later
        /// handlers, registered the ordinary way, from seeing the bubbling MouseWheel.
        /// </summary>
        public IObservable<MouseWheelEventArgs> PreviewMouseWheel => Observable.Create<MouseWheelEventArgs>(obs =>
        {
            MouseWheelEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseWheel += handler;
            return Disposable.Create(() => _data.PreviewMouseWheel -= handler);
        });

        public IObservable<MouseWheelEventArgs> MouseWheel => Observable.Create<MouseWheelEventArgs>(obs =>
        {
            MouseWheelEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.MouseWheel += handler;
            return Disposable.Create(() => _data.MouseWheel -= handler);
        });

        /// <summary>
        /// MouseEnter and MouseLeave are direct events raised on the window itself, not routed up
        /// from children. These two sequences report only the pointer crossing the window's own
        /// boundary.
        /// </summary>
        public IObservable<MouseEventArgs> MouseEnter => Observable.Create<MouseEventArgs>(obs =>
        {
            MouseEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.MouseEnter += handler;
            return Disposable.Create(() => _data.MouseEnter -= handler);
        });

        public IObservable<MouseEventArgs> MouseLeave => Observable.Create<MouseEventArgs>(obs =>
        {
            MouseEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.MouseLeave += handler;
            return Disposable.Create(() => _data.MouseLeave -= handler);
        });

        /// <summary>
        /// The capture events use the same attach and detach path. Nothing is replayed, so a
        /// subscription made while the window already holds capture reports only later changes.
        /// </summary>
        public IObservable<MouseEventArgs> GotMouseCapture => Observable.Create<MouseEventArgs>(obs =>
        {
            MouseEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.GotMouseCapture += handler;
            return Disposable.Create(() => _data.GotMouseCapture -= handler);
        });

        public IObservable<MouseEventArgs> LostMouseCapture => Observable.Create<MouseEventArgs>(obs =>
        {
            MouseEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.LostMouseCapture += handler;
            return Disposable.Create(() => _data.LostMouseCapture -= handler);
        });

        /// <summary>
        /// A subscriber picks the pointer shape by setting e.Cursor and e.Handled inside OnNext.
        /// This works only because OnNext runs within the event call. If observation is first moved
        /// to another scheduler, the values are set too late to count.
        /// </summary>
        public IObservable<QueryCursorEventArgs> QueryCursor => Observable.Create<QueryCursorEventArgs>(obs =>
        {
            QueryCursorEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.QueryCursor += handler;
            return Disposable.Create(() => _data.QueryCursor -= handler);
        });

        /// <summary>
        /// The stylus sequences mirror the mouse ones but have their own args types. Down events
        /// use StylusDownEventArgs, which adds e.TapCount, while up and move events use the base
        /// StylusEventArgs.
        /// </summary>
        public IObservable<StylusDownEventArgs> PreviewStylusDown => Observable.Create<StylusDownEventArgs>(obs =>
        {
            StylusDownEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusDown += handler;
            return Disposable.Create(() => _data.PreviewStylusDown -= handler);
        });

        public IObservable<StylusDownEventArgs> StylusDown => Observable.Create<StylusDownEventArgs>(obs =>
        {
            StylusDownEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.StylusDown += handler;
            return Disposable.Create(() => _data.StylusDown -= handler);
        });

        public IObservable<StylusEventArgs> PreviewStylusUp => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusUp += handler;
            return Disposable.Create(() => _data.PreviewStylusUp -= handler);
        });

        public IObservable<StylusEventArgs> StylusUp => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.StylusUp += handler;
            return Disposable.Create(() => _data.StylusUp -= handler);
        });

        public IObservable<StylusEventArgs> PreviewStylusMove => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusMove += handler;
            return Disposable.Create(() => _data.PreviewStylusMove -= handler);
        });

        public IObservable<StylusEventArgs> StylusMove => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.StylusMove += handler;
            return Disposable.Create(() => _data.StylusMove -= handler);
        });

        /// <summary>
        /// In-air moves arrive while the pen hovers in range without touching. This sequence can
        /// therefore produce items with no StylusDown before them.
        /// </summary>
        public IObservable<StylusEventArgs> PreviewStylusInAirMove => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusInAirMove += handler;
            return Disposable.Create(() => _data.PreviewStylusInAirMove -= handler);
        });

        public IObservable<StylusEventArgs> StylusInAirMove => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.StylusInAirMove += handler;
            return Disposable.Create(() => _data.StylusInAirMove -= handler);
        });

        public IObservable<StylusEventArgs> StylusEnter => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.StylusEnter += handler;
            return Disposable.Create(() => _data.StylusEnter -= handler);
        });

        public IObservable<StylusEventArgs> StylusLeave => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.StylusLeave += handler;
            return Disposable.Create(() => _data.StylusLeave -= handler);
        });

        /// <summary>
        /// The range events mark the pen entering and leaving detection range. They are independent
        /// of the in-air and contact sequences, so any interleaving across them has to be combined
        /// by the subscriber.
        /// </summary>
        public IObservable<StylusEventArgs> PreviewStylusInRange => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusInRange += handler;
            return Disposable.Create(() => _data.PreviewStylusInRange -= handler);
        });

        public IObservable<StylusEventArgs> StylusInRange => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.StylusInRange += handler;
            return Disposable.Create(() => _data.StylusInRange -= handler);
        });

        public IObservable<StylusEventArgs> PreviewStylusOutOfRange => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusOutOfRange += handler;
            return Disposable.Create(() => _data.PreviewStylusOutOfRange -= handler);
        });

        public IObservable<StylusEventArgs> StylusOutOfRange => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.StylusOutOfRange += handler;
            return Disposable.Create(() => _data.StylusOutOfRange -= handler);
        });

        /// <summary>
        /// e.SystemGesture names the gesture the platform recognised, such as a tap or a flick.
        /// Preview and bubbling forms follow the same handled rules as the mouse events.
        /// </summary>
        public IObservable<StylusSystemGestureEventArgs> PreviewStylusSystemGesture => Observable.Create<StylusSystemGestureEventArgs>(obs =>
        {
            StylusSystemGestureEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusSystemGesture += handler;
            return Disposable.Create(() => _data.PreviewStylusSystemGesture -= handler);
        });

        public IObservable<StylusSystemGestureEventArgs> StylusSystemGesture => Observable.Create<StylusSystemGestureEventArgs>(obs =>
        {
            StylusSystemGestureEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.StylusSystemGesture += handler;
            return Disposable.Create(() => _data.StylusSystemGesture -= handler);
        });

        public IObservable<StylusEventArgs> GotStylusCapture => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.GotStylusCapture += handler;
            return Disposable.Create(() => _data.GotStylusCapture -= handler);
        });

        public IObservable<StylusEventArgs> LostStylusCapture => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.LostStylusCapture += handler;
            return Disposable.Create(() => _data.LostStylusCapture -= handler);
        });

        /// <summary>
        /// These are the barrel-button events, carrying e.StylusButton. Each property is
        /// independent, so their order in the class has no effect on when they fire.
        /// </summary>
        public IObservable<StylusButtonEventArgs> StylusButtonDown => Observable.Create<StylusButtonEventArgs>(obs =>
        {
            StylusButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.StylusButtonDown += handler;
            return Disposable.Create(() => _data.StylusButtonDown -= handler);
        });

        public IObservable<StylusButtonEventArgs> StylusButtonUp => Observable.Create<StylusButtonEventArgs>(obs =>
        {
            StylusButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.StylusButtonUp += handler;
            return Disposable.Create(() => _data.StylusButtonUp -= handler);
        });

        public IObservable<StylusButtonEventArgs> PreviewStylusButtonDown => Observable.Create<StylusButtonEventArgs>(obs =>
        {
            StylusButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusButtonDown += handler;
            return Disposable.Create(() => _data.PreviewStylusButtonDown -= handler);
        });

        public IObservable<StylusButtonEventArgs> PreviewStylusButtonUp => Observable.Create<StylusButtonEventArgs>(obs =>
        {
            StylusButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusButtonUp += handler;
            return Disposable.Create(() => _data.PreviewStylusButtonUp -= handler);
        });

        /// <summary>
        /// As the root, the window sees every key press here before the focused control does.
        /// Handling it in OnNext stops it reaching that control's KeyDown handlers that were added
        /// without handledEventsToo.
        /// </summary>
        public IObservable<KeyEventArgs> PreviewKeyDown => Observable.Create<KeyEventArgs>(obs =>
        {
            KeyEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewKeyDown += handler;
            return Disposable.Create(() => _data.PreviewKeyDown -= handler);
        });

        /// <summary>
        /// This arrives only if no element between the focused control and the window marked the
        /// key handled. Keys that a focused control consumes may never appear in this sequence.
        /// </summary>
        public IObservable<KeyEventArgs> KeyDown => Observable.Create<KeyEventArgs>(obs =>
        {
            KeyEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.KeyDown += handler;
            return Disposable.Create(() => _data.KeyDown -= handler);
        });

        public IObservable<KeyEventArgs> PreviewKeyUp => Observable.Create<KeyEventArgs>(obs =>
        {
            KeyEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewKeyUp += handler;
            return Disposable.Create(() => _data.PreviewKeyUp -= handler);
        });

        public IObservable<KeyEventArgs> KeyUp => Observable.Create<KeyEventArgs>(obs =>
        {
            KeyEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.KeyUp += handler;
            return Disposable.Create(() => _data.KeyUp -= handler);
        });

        /// <summary>
        /// KeyboardFocusChangedEventArgs carries e.OldFocus and e.NewFocus. Handling a Preview
        /// got-focus or lost-focus event during OnNext cancels the focus change.
        /// </summary>
        public IObservable<KeyboardFocusChangedEventArgs> PreviewGotKeyboardFocus => Observable.Create<KeyboardFocusChangedEventArgs>(obs =>
        {
            KeyboardFocusChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewGotKeyboardFocus += handler;
            return Disposable.Create(() => _data.PreviewGotKeyboardFocus -= handler);
        });

        public IObservable<KeyboardFocusChangedEventArgs> GotKeyboardFocus => Observable.Create<KeyboardFocusChangedEventArgs>(obs =>
        {
            KeyboardFocusChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.GotKeyboardFocus += handler;
            return Disposable.Create(() => _data.GotKeyboardFocus -= handler);
        });

        public IObservable<KeyboardFocusChangedEventArgs> PreviewLostKeyboardFocus => Observable.Create<KeyboardFocusChangedEventArgs>(obs =>
        {
            KeyboardFocusChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewLostKeyboardFocus += handler;
            return Disposable.Create(() => _data.PreviewLostKeyboardFocus -= handler);
        });

        public IObservable<KeyboardFocusChangedEventArgs> LostKeyboardFocus => Observable.Create<KeyboardFocusChangedEventArgs>(obs =>
        {
            KeyboardFocusChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.LostKeyboardFocus += handler;
            return Disposable.Create(() => _data.LostKeyboardFocus -= handler);
        });

        /// <summary>
        /// Text input is separate from the key events and carries the produced characters in
        /// e.Text. A subscriber that needs typed text reads this sequence rather than translating
        /// KeyDown items.
        /// </summary>
        public IObservable<TextCompositionEventArgs> PreviewTextInput => Observable.Create<TextCompositionEventArgs>(obs =>
        {
            TextCompositionEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewTextInput += handler;
            return Disposable.Create(() => _data.PreviewTextInput -= handler);
        });

        public IObservable<TextCompositionEventArgs> TextInput => Observable.Create<TextCompositionEventArgs>(obs =>
        {
            TextCompositionEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.TextInput += handler;
            return Disposable.Create(() => _data.TextInput -= handler);
        });

        /// <summary>
        /// This is raised on the drag source while a drag started from this window runs. Setting
        /// e.Action during OnNext decides whether the drag continues, drops or cancels.
        /// </summary>
        public IObservable<QueryContinueDragEventArgs> PreviewQueryContinueDrag => Observable.Create<QueryContinueDragEventArgs>(obs =>
        {
            QueryContinueDragEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewQueryContinueDrag += handler;
            return Disposable.Create(() => _data.PreviewQueryContinueDrag -= handler);
        });

        public IObservable<QueryContinueDragEventArgs> QueryContinueDrag => Observable.Create<QueryContinueDragEventArgs>(obs =>
        {
            QueryContinueDragEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.QueryContinueDrag += handler;
            return Disposable.Create(() => _data.QueryContinueDrag -= handler);
        });

        /// <summary>
        /// This is also raised on the drag source. A subscriber can replace the default drag
        /// cursors through e.UseDefaultCursors, but only while still inside OnNext.
        /// </summary>
        public IObservable<GiveFeedbackEventArgs> PreviewGiveFeedback => Observable.Create<GiveFeedbackEventArgs>(obs =>
        {
            GiveFeedbackEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewGiveFeedback += handler;
            return Disposable.Create(() => _data.PreviewGiveFeedback -= handler);
        });

        public IObservable<GiveFeedbackEventArgs> GiveFeedback => Observable.Create<GiveFeedbackEventArgs>(obs =>
        {
            GiveFeedbackEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.GiveFeedback += handler;
            return Disposable.Create(() => _data.GiveFeedback -= handler);
        });

        /// <summary>
        /// These are the drop-target events, raised only when the window's AllowDrop is true.
        /// Setting e.Effects during DragEnter or DragOver tells the source which effect to show.
        /// </summary>
        public IObservable<DragEventArgs> PreviewDragEnter => Observable.Create<DragEventArgs>(obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewDragEnter += handler;
            return Disposable.Create(() => _data.PreviewDragEnter -= handler);
        });

        public IObservable<DragEventArgs> DragEnter => Observable.Create<DragEventArgs>(obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.DragEnter += handler;
            return Disposable.Create(() => _data.DragEnter -= handler);
        });

        public IObservable<DragEventArgs> PreviewDragOver => Observable.Create<DragEventArgs>(obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewDragOver += handler;
            return Disposable.Create(() => _data.PreviewDragOver -= handler);
        });

        public IObservable<DragEventArgs> DragOver => Observable.Create<DragEventArgs>(obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.DragOver += handler;
            return Disposable.Create(() => _data.DragOver -= handler);
        });

        public IObservable<DragEventArgs> PreviewDragLeave => Observable.Create<DragEventArgs>(obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewDragLeave += handler;
            return Disposable.Create(() => _data.PreviewDragLeave -= handler);
        });

        public IObservable<DragEventArgs> DragLeave => Observable.Create<DragEventArgs>(obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.DragLeave += handler;
            return Disposable.Create(() => _data.DragLeave -= handler);
        });

        /// <summary>
        /// A drop delivers the payload in e.Data along with the final e.Effects. As with the other
        /// drag events, anything a subscriber sets must be set during the OnNext call.
        /// </summary>
        public IObservable<DragEventArgs> PreviewDrop => Observable.Create<DragEventArgs>(obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewDrop += handler;
            return Disposable.Create(() => _data.PreviewDrop -= handler);
        });

        public IObservable<DragEventArgs> Drop => Observable.Create<DragEventArgs>(obs =>
        {
            DragEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.Drop += handler;
            return Disposable.Create(() => _data.Drop -= handler);
        });

        /// <summary>
        /// The touch sequences use the generic EventHandler&lt;TouchEventArgs&gt; rather than a
        /// dedicated delegate type, but attach and detach the same way. e.TouchDevice tells fingers
        /// apart, because several touches interleave in one sequence.
        /// </summary>
        public IObservable<TouchEventArgs> PreviewTouchDown => Observable.Create<TouchEventArgs>(obs =>
        {
            EventHandler<TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.PreviewTouchDown += handler;
            return Disposable.Create(() => _data.PreviewTouchDown -= handler);
        });

        public IObservable<TouchEventArgs> TouchDown => Observable.Create<TouchEventArgs>(obs =>
        {
            EventHandler<TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.TouchDown += handler;
            return Disposable.Create(() => _data.TouchDown -= handler);
        });

        public IObservable<TouchEventArgs> PreviewTouchMove => Observable.Create<TouchEventArgs>(obs =>
        {
            EventHandler<TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.PreviewTouchMove += handler;
            return Disposable.Create(() => _data.PreviewTouchMove -= handler);
        });

        public IObservable<TouchEventArgs> TouchMove => Observable.Create<TouchEventArgs>(obs =>
        {
            EventHandler<TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.TouchMove += handler;
            return Disposable.Create(() => _data.TouchMove -= handler);
        });

        public IObservable<TouchEventArgs> PreviewTouchUp => Observable.Create<TouchEventArgs>(obs =>
        {
            EventHandler<TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.PreviewTouchUp += handler;
            return Disposable.Create(() => _data.PreviewTouchUp -= handler);
        });

        public IObservable<TouchEventArgs> TouchUp => Observable.Create<TouchEventArgs>(obs =>
        {
            EventHandler<TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.TouchUp += handler;
            return Disposable.Create(() => _data.TouchUp -= handler);
        });

        /// <summary>
        /// Touch capture follows the mouse capture sequences: nothing is replayed, and each
        /// subscriber sees only the changes that happen after it subscribed.
        /// </summary>
        public IObservable<TouchEventArgs> GotTouchCapture => Observable.Create<TouchEventArgs>(obs =>
        {
            EventHandler<TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.GotTouchCapture += handler;
            return Disposable.Create(() => _data.GotTouchCapture -= handler);
        });

        public IObservable<TouchEventArgs> LostTouchCapture => Observable.Create<TouchEventArgs>(obs =>
        {
            EventHandler<TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.LostTouchCapture += handler;
            return Disposable.Create(() => _data.LostTouchCapture -= handler);
        });

        public IObservable<TouchEventArgs> TouchEnter => Observable.Create<TouchEventArgs>(obs =>
        {
            EventHandler<TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.TouchEnter += handler;
            return Disposable.Create(() => _data.TouchEnter -= handler);
        });

        public IObservable<TouchEventArgs> TouchLeave => Observable.Create<TouchEventArgs>(obs =>
        {
            EventHandler<TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.TouchLeave += handler;
            return Disposable.Create(() => _data.TouchLeave -= handler);
        });

        /// <summary>
        /// The property-change sequences carry DependencyPropertyChangedEventArgs, a struct, so
        /// each OnNext gets a copy. Its OldValue and NewValue are objects that the subscriber
        /// casts, here to bool.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsMouseDirectlyOverChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.IsMouseDirectlyOverChanged += handler;
            return Disposable.Create(() => _data.IsMouseDirectlyOverChanged -= handler);
        });

        public IObservable<DependencyPropertyChangedEventArgs> IsKeyboardFocusWithinChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.IsKeyboardFocusWithinChanged += handler;
            return Disposable.Create(() => _data.IsKeyboardFocusWithinChanged -= handler);
        });

        public IObservable<DependencyPropertyChangedEventArgs> IsMouseCapturedChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.IsMouseCapturedChanged += handler;
            return Disposable.Create(() => _data.IsMouseCapturedChanged -= handler);
        });

        public IObservable<DependencyPropertyChangedEventArgs> IsMouseCaptureWithinChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.IsMouseCaptureWithinChanged += handler;
            return Disposable.Create(() => _data.IsMouseCaptureWithinChanged -= handler);
        });

        /// <summary>
        /// The stylus-state flags report like the mouse ones. For example, the pen moving from the
        /// window onto a child button sends IsStylusDirectlyOverChanged with OldValue true and
        /// NewValue false.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsStylusDirectlyOverChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.IsStylusDirectlyOverChanged += handler;
            return Disposable.Create(() => _data.IsStylusDirectlyOverChanged -= handler);
        });

        public IObservable<DependencyPropertyChangedEventArgs> IsStylusCapturedChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.IsStylusCapturedChanged += handler;
            return Disposable.Create(() => _data.IsStylusCapturedChanged -= handler);
        });

        public IObservable<DependencyPropertyChangedEventArgs> IsStylusCaptureWithinChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.IsStylusCaptureWithinChanged += handler;
            return Disposable.Create(() => _data.IsStylusCaptureWithinChanged -= handler);
        });

        public IObservable<DependencyPropertyChangedEventArgs> IsKeyboardFocusedChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.IsKeyboardFocusedChanged += handler;
            return Disposable.Create(() => _data.IsKeyboardFocusedChanged -= handler);
        });

        /// <summary>
        /// WPF raises LayoutUpdated after any layout pass on the dispatcher, not only for this
        /// window's own layout, and passes a null sender. Discarding the sender loses nothing, but
        /// this sequence can be very frequent.
        /// </summary>
        public IObservable<EventArgs> LayoutUpdated => Observable.Create<EventArgs>(obs =>
        {
            EventHandler handler = (sender, e) => obs.OnNext(e);
            _data.LayoutUpdated += handler;
            return Disposable.Create(() => _data.LayoutUpdated -= handler);
        });

        /// <summary>
        /// GotFocus and LostFocus are bubbling routed events for logical focus. They also arrive
        /// when a child gains or loses focus, and e.OriginalSource says which element did.
        /// </summary>
        public IObservable<RoutedEventArgs> GotFocus => Observable.Create<RoutedEventArgs>(obs =>
        {
            RoutedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.GotFocus += handler;
            return Disposable.Create(() => _data.GotFocus -= handler);
        });

        public IObservable<RoutedEventArgs> LostFocus => Observable.Create<RoutedEventArgs>(obs =>
        {
            RoutedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.LostFocus += handler;
            return Disposable.Create(() => _data.LostFocus -= handler);
        });

        /// <summary>
        /// e.NewValue is a boxed bool. A subscriber can compare it with e.OldValue to tell an
        /// enable from a disable.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsEnabledChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.IsEnabledChanged += handler;
            return Disposable.Create(() => _data.IsEnabledChanged -= handler);
        });

        public IObservable<DependencyPropertyChangedEventArgs> IsHitTestVisibleChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.IsHitTestVisibleChanged += handler;
            return Disposable.Create(() => _data.IsHitTestVisibleChanged -= handler);
        });

        public IObservable<DependencyPropertyChangedEventArgs> IsVisibleChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.IsVisibleChanged += handler;
            return Disposable.Create(() => _data.IsVisibleChanged -= handler);
        });

        public IObservable<DependencyPropertyChangedEventArgs> FocusableChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.FocusableChanged += handler;
            return Disposable.Create(() => _data.FocusableChanged -= handler);
        });

        /// <summary>
        /// The manipulation events fire only when the window's IsManipulationEnabled is true. In
        /// ManipulationStarting a subscriber can set e.ManipulationContainer and e.Mode, which must
        /// happen during OnNext to take effect.
        /// </summary>
        public IObservable<ManipulationStartingEventArgs> ManipulationStarting => Observable.Create<ManipulationStartingEventArgs>(obs =>
        {
            EventHandler<ManipulationStartingEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.ManipulationStarting += handler;
            return Disposable.Create(() => _data.ManipulationStarting -= handler);
        });

        public IObservable<ManipulationStartedEventArgs> ManipulationStarted => Observable.Create<ManipulationStartedEventArgs>(obs =>
        {
            EventHandler<ManipulationStartedEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.ManipulationStarted += handler;
            return Disposable.Create(() => _data.ManipulationStarted -= handler);
        });

        /// <summary>
        /// This is raised repeatedly while fingers move and again during inertia.
        /// e.DeltaManipulation gives the change since the previous item and
        /// e.CumulativeManipulation the total since the start.
        /// </summary>
        public IObservable<ManipulationDeltaEventArgs> ManipulationDelta => Observable.Create<ManipulationDeltaEventArgs>(obs =>
        {
            EventHandler<ManipulationDeltaEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.ManipulationDelta += handler;
            return Disposable.Create(() => _data.ManipulationDelta -= handler);
        });

        /// <summary>
        /// A subscriber sets inertia deceleration through e.TranslationBehavior, e.RotationBehavior
        /// and e.ExpansionBehavior, synchronously inside OnNext.
        /// </summary>
        public IObservable<ManipulationInertiaStartingEventArgs> ManipulationInertiaStarting => Observable.Create<ManipulationInertiaStartingEventArgs>(obs =>
        {
            EventHandler<ManipulationInertiaStartingEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.ManipulationInertiaStarting += handler;
            return Disposable.Create(() => _data.ManipulationInertiaStarting -= handler);
        });

        public IObservable<ManipulationBoundaryFeedbackEventArgs> ManipulationBoundaryFeedback => Observable.Create<ManipulationBoundaryFeedbackEventArgs>(obs =>
        {
            EventHandler<ManipulationBoundaryFeedbackEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.ManipulationBoundaryFeedback += handler;
            return Disposable.Create(() => _data.ManipulationBoundaryFeedback -= handler);
        });

        /// <summary>
        /// Completion of a manipulation does not complete this or any other sequence. A later
        /// gesture produces a new Starting, Started, Delta and Completed run on the same
        /// subscriptions.
        /// </summary>
        public IObservable<ManipulationCompletedEventArgs> ManipulationCompleted => Observable.Create<ManipulationCompletedEventArgs>(obs =>
        {
            EventHandler<ManipulationCompletedEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.ManipulationCompleted += handler;
            return Disposable.Create(() => _data.ManipulationCompleted -= handler);
        });

        /// <summary>
        /// TargetUpdated and SourceUpdated are raised only for bindings with NotifyOnTargetUpdated
        /// or NotifyOnSourceUpdated set to true. They bubble from the bound element, so these
        /// sequences can stay silent even in a window with many bindings.
        /// </summary>
        public IObservable<DataTransferEventArgs> TargetUpdated => Observable.Create<DataTransferEventArgs>(obs =>
        {
            EventHandler<DataTransferEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.TargetUpdated += handler;
            return Disposable.Create(() => _data.TargetUpdated -= handler);
        });

        public IObservable<DataTransferEventArgs> SourceUpdated => Observable.Create<DataTransferEventArgs>(obs =>
        {
            EventHandler<DataTransferEventArgs> handler = (sender, e) => obs.OnNext(e);
            _data.SourceUpdated += handler;
            return Disposable.Create(() => _data.SourceUpdated -= handler);
        });

        /// <summary>
        /// This fires when the window's own DataContext changes. e.NewValue is the new object and
        /// may be null.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> DataContextChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.DataContextChanged += handler;
            return Disposable.Create(() => _data.DataContextChanged -= handler);
        });

        /// <summary>
        /// e.TargetObject and e.TargetRect say which element and area asked to be shown.
        /// </summary>
        public IObservable<RequestBringIntoViewEventArgs> RequestBringIntoView => Observable.Create<RequestBringIntoViewEventArgs>(obs =>
        {
            RequestBringIntoViewEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.RequestBringIntoView += handler;
            return Disposable.Create(() => _data.RequestBringIntoView -= handler);
        });

        /// <summary>
        /// e.PreviousSize and e.NewSize give the change. e.WidthChanged and e.HeightChanged let a
        /// subscriber ignore one axis. For example, a resize from 800x600 to 800x700 reports
        /// HeightChanged true and WidthChanged false.
        /// </summary>
        public IObservable<SizeChangedEventArgs> SizeChanged => Observable.Create<SizeChangedEventArgs>(obs =>
        {
            SizeChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.SizeChanged += handler;
            return Disposable.Create(() => _data.SizeChanged -= handler);
        });

        /// <summary>
        /// There is no replay. A subscription taken after the window has raised Initialized
        /// receives nothing for that occurrence, and since no sequence completes, it also never
        /// ends by itself.
        /// </summary>
        public IObservable<EventArgs> Initialized => Observable.Create<EventArgs>(obs =>
        {
            EventHandler handler = (sender, e) => obs.OnNext(e);
            _data.Initialized += handler;
            return Disposable.Create(() => _data.Initialized -= handler);
        });

        public IObservable<RoutedEventArgs> Loaded => Observable.Create<RoutedEventArgs>(obs =>
        {
            RoutedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.Loaded += handler;
            return Disposable.Create(() => _data.Loaded -= handler);
        });

        public IObservable<RoutedEventArgs> Unloaded => Observable.Create<RoutedEventArgs>(obs =>
        {
            RoutedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.Unloaded += handler;
            return Disposable.Create(() => _data.Unloaded -= handler);
        });

        /// <summary>
        /// Setting e.Handled inside OnNext stops the tooltip from opening. This takes effect only
        /// because OnNext runs within the event call.
        /// </summary>
        public IObservable<ToolTipEventArgs> ToolTipOpening => Observable.Create<ToolTipEventArgs>(obs =>
        {
            ToolTipEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.ToolTipOpening += handler;
            return Disposable.Create(() => _data.ToolTipOpening -= handler);
        });

        public IObservable<ToolTipEventArgs> ToolTipClosing => Observable.Create<ToolTipEventArgs>(obs =>
        {
            ToolTipEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.ToolTipClosing += handler;
            return Disposable.Create(() => _data.ToolTipClosing -= handler);
        });

        /// <summary>
        /// e.CursorLeft and e.CursorTop give the position. Handling the event during OnNext stops
        /// the context menu from showing.
        /// </summary>
        public IObservable<ContextMenuEventArgs> ContextMenuOpening => Observable.Create<ContextMenuEventArgs>(obs =>
        {
            ContextMenuEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.ContextMenuOpening += handler;
            return Disposable.Create(() => _data.ContextMenuOpening -= handler);
        });

        public IObservable<ContextMenuEventArgs> ContextMenuClosing => Observable.Create<ContextMenuEventArgs>(obs =>
        {
            ContextMenuEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.ContextMenuClosing += handler;
            return Disposable.Create(() => _data.ContextMenuClosing -= handler);
        });

        /// <summary>
        /// This is raised for the second click of a double click. The press sequences above still
        /// report both presses, with e.ClickCount 1 and then 2.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseDoubleClick => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseDoubleClick += handler;
            return Disposable.Create(() => _data.PreviewMouseDoubleClick -= handler);
        });

        public IObservable<MouseButtonEventArgs> MouseDoubleClick => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.MouseDoubleClick += handler;
            return Disposable.Create(() => _data.MouseDoubleClick -= handler);
        });

        /// <summary>
        /// This is raised once the window's native handle exists. Code that needs the handle has to
        /// subscribe before the window is shown, because the event is not replayed.
        /// </summary>
        public IObservable<EventArgs> SourceInitialized => Observable.Create<EventArgs>(obs =>
        {
            EventHandler handler = (sender, e) => obs.OnNext(e);
            _data.SourceInitialized += handler;
            return Disposable.Create(() => _data.SourceInitialized -= handler);
        });

        /// <summary>
        /// e.OldDpi and e.NewDpi carry the scale before and after. For example, moving from a 96
        /// DPI monitor to a 144 DPI one gives DpiScaleX 1.0 and then 1.5.
        /// </summary>
        public IObservable<DpiChangedEventArgs> DpiChanged => Observable.Create<DpiChangedEventArgs>(obs =>
        {
            DpiChangedEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.DpiChanged += handler;
            return Disposable.Create(() => _data.DpiChanged -= handler);
        });

        /// <summary>
        /// Activated and Deactivated alternate as the window gains and loses foreground status.
        /// They can repeat many times during a window's life.
        /// </summary>
        public IObservable<EventArgs> Activated => Observable.Create<EventArgs>(obs =>
        {
            EventHandler handler = (sender, e) => obs.OnNext(e);
            _data.Activated += handler;
            return Disposable.Create(() => _data.Activated -= handler);
        });

        public IObservable<EventArgs> Deactivated => Observable.Create<EventArgs>(obs =>
        {
            EventHandler handler = (sender, e) => obs.OnNext(e);
            _data.Deactivated += handler;
            return Disposable.Create(() => _data.Deactivated -= handler);
        });

        /// <summary>
        /// The args carry nothing about the new state, and the sender is dropped. A subscriber has
        /// to read WindowState from its own reference to the window, because this class keeps the
        /// window private.
        /// </summary>
        public IObservable<EventArgs> StateChanged => Observable.Create<EventArgs>(obs =>
        {
            EventHandler handler = (sender, e) => obs.OnNext(e);
            _data.StateChanged += handler;
            return Disposable.Create(() => _data.StateChanged -= handler);
        });

        /// <summary>
        /// Like StateChanged, this gives no coordinates. A subscriber reads Left and Top from the
        /// window itself.
        /// </summary>
        public IObservable<EventArgs> LocationChanged => Observable.Create<EventArgs>(obs =>
        {
            EventHandler handler = (sender, e) => obs.OnNext(e);
            _data.LocationChanged += handler;
            return Disposable.Create(() => _data.LocationChanged -= handler);
        });

        /// <summary>
        /// A subscriber cancels the close by setting e.Cancel to true during OnNext. All
        /// subscribers share one CancelEventArgs, so one setting it keeps the window open unless a
        /// later subscriber resets it to false.
        /// </summary>
        public IObservable<System.ComponentModel.CancelEventArgs> Closing => Observable.Create<System.ComponentModel.CancelEventArgs>(obs =>
        {
            System.ComponentModel.CancelEventHandler handler = (sender, e) => obs.OnNext(e);
            _data.Closing += handler;
            return Disposable.Create(() => _data.Closing -= handler);
        });

        /// <summary>
        /// The sequence does not complete after the window closes. The window still holds the
        /// handler, and through it the observer, until the subscription is disposed.
        /// </summary>
        public IObservable<EventArgs> Closed => Observable.Create<EventArgs>(obs =>
        {
            EventHandler handler = (sender, e) => obs.OnNext(e);
            _data.Closed += handler;
            return Disposable.Create(() => _data.Closed -= handler);
        });

        /// <summary>
        /// This is raised after the window's content first renders. A subscription made after that
        /// point receives nothing for it, as with the other one-time window events above.
        /// </summary>
        public IObservable<EventArgs> ContentRendered => Observable.Create<EventArgs>(obs =>
        {
            EventHandler handler = (sender, e) => obs.OnNext(e);
            _data.ContentRendered += handler;
            return Disposable.Create(() => _data.ContentRendered -= handler);
        });
    }
}
