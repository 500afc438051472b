// Stand-in for the Windows layer's TaskDialogHyperlinkClickedEventArgs: handed to the callback when a
// link in a task dialog is clicked.
using System;
using System.Diagnostics;

namespace Ch.Cyberduck.Core.TaskDialog
{
    public class TaskDialogHyperlinkClickedEventArgs : EventArgs
    {
        private readonly string href;

        internal TaskDialogHyperlinkClickedEventArgs(string href)
        {
            this.href = href;
        }

        /// <summary>
        /// Opens the clicked address through the shell.
        /// </summary>
        public void Open()
        {
            Process.Start(new ProcessStartInfo(href) {UseShellExecute = true})?.Dispose();
        }
    }
}
