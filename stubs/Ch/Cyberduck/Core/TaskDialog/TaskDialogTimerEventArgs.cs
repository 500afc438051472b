// Stand-in for the Windows layer's TaskDialogTimerEventArgs: handed to the callback on each tick of
// a task dialog's timer.
using System;
using System.Windows.Controls;
using Windows.Win32.UI.WindowsAndMessaging;

namespace Ch.Cyberduck.Core.TaskDialog
{
    public class TaskDialogTimerEventArgs : EventArgs
    {
        private readonly ProgressBar progressBar;
        private readonly Action<MESSAGEBOX_RESULT> close;

        internal TaskDialogTimerEventArgs(ProgressBar progressBar, Action<MESSAGEBOX_RESULT> close)
        {
            this.progressBar = progressBar;
            this.close = close;
        }

        public void SetProgressBarPosition(uint position)
        {
            if (progressBar != null)
            {
                progressBar.Value = position;
            }
        }

        /// <summary>
        /// Closes the dialog with id as its result.
        /// </summary>
        public void ClickButton(uint id)
        {
            close((MESSAGEBOX_RESULT) id);
        }
    }
}
