using Windows.Win32.Foundation;

namespace Windows.Win32.UI.WindowsAndMessaging
{
    // A message from a thread's message queue.
    internal struct MSG
    {
        internal HWND hwnd;

        internal uint message;

        internal WPARAM wParam;

        internal LPARAM lParam;

        internal uint time;

        internal POINT pt;
    }
}
