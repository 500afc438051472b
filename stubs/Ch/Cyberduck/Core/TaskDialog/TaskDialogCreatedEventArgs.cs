// Stand-in for the Windows layer's TaskDialogCreatedEventArgs: handed to the callback when a task
// dialog opens.
using System;
using System.Windows.Controls;

namespace Ch.Cyberduck.Core.TaskDialog
{
    public class TaskDialogCreatedEventArgs : EventArgs
    {
        private readonly ProgressBar progressBar;

        internal TaskDialogCreatedEventArgs(ProgressBar progressBar)
        {
            this.progressBar = progressBar;
        }

        public void SetProgressBarRange(int min, int max)
        {
            if (progressBar != null)
            {
                progressBar.Minimum = min;
                progressBar.Maximum = max;
            }
        }
    }
}
