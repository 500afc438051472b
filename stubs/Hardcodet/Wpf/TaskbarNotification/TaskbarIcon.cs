// Stand-in for Hardcodet's TaskbarIcon: shows an icon in the notification area through Windows
// Forms' NotifyIcon and opens the element's WPF context menu on a right click.
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;

namespace Hardcodet.Wpf.TaskbarNotification
{
    public class TaskbarIcon : FrameworkElement, IDisposable
    {
        public static readonly RoutedEvent PreviewTrayContextMenuOpenEvent = EventManager.RegisterRoutedEvent(
            "PreviewTrayContextMenuOpen", RoutingStrategy.Tunnel, typeof(RoutedEventHandler), typeof(TaskbarIcon));

        private readonly System.Windows.Forms.NotifyIcon notifyIcon = new System.Windows.Forms.NotifyIcon();

        public TaskbarIcon()
        {
            notifyIcon.MouseUp += NotifyIcon_MouseUp;
        }

        /// <summary>
        /// Raised on a right click before the context menu opens; a handler that sets Handled keeps
        /// it closed.
        /// </summary>
        public event RoutedEventHandler PreviewTrayContextMenuOpen
        {
            add => AddHandler(PreviewTrayContextMenuOpenEvent, value);
            remove => RemoveHandler(PreviewTrayContextMenuOpenEvent, value);
        }

        /// <summary>
        /// The icon shown in the notification area; none hides it.
        /// </summary>
        public System.Drawing.Icon Icon
        {
            get => notifyIcon.Icon;
            set
            {
                notifyIcon.Icon = value;
                notifyIcon.Visible = value != null;
            }
        }

        public void Dispose()
        {
            notifyIcon.Visible = false;
            notifyIcon.Dispose();
        }

        private void NotifyIcon_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }

            var args = new RoutedEventArgs(PreviewTrayContextMenuOpenEvent, this);
            RaiseEvent(args);
            if (args.Handled || ContextMenu == null)
            {
                return;
            }

            ContextMenu.Placement = PlacementMode.MousePoint;
            ContextMenu.IsOpen = true;
            // The menu's popup must be the foreground window, or a click elsewhere would not close it.
            if (PresentationSource.FromVisual(ContextMenu) is HwndSource source)
            {
                SetForegroundWindow(source.Handle);
            }
        }

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
    }
}
