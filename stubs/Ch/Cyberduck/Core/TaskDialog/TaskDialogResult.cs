// Stand-in for the Windows layer's TaskDialogResult: the button a task dialog was closed with.
using Windows.Win32.UI.WindowsAndMessaging;

namespace Ch.Cyberduck.Core.TaskDialog
{
    public class TaskDialogResult
    {
        public TaskDialogResult(MESSAGEBOX_RESULT button)
        {
            Button = button;
        }

        /// <summary>
        /// A common button's ID, or the zero-based index of a command link or custom button.
        /// </summary>
        public MESSAGEBOX_RESULT Button { get; }
    }
}
