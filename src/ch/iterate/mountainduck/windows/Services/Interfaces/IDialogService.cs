/*
 * Contract for showing a task dialog through an injected service instead of calling the static
 * TaskDialog.Show. Each parameter sets one part of the dialog, from the title and icons to the
 * buttons, progress bar and footer. The callback receives an object sender and EventArgs and
 * returns a bool.
 */
using System;
using Ch.Cyberduck.Core.TaskDialog;
using Windows.Win32.UI.Controls;

namespace ch.iterate.mountainduck.windows.Services.Interfaces
{
    /// <summary>
    /// Shows a task dialog; the parameters are those of TaskDialog.Show, in its order.
    /// </summary>
    public interface IDialogService
    {
        TaskDialogResult Show(nint owner, bool allowDialogCancellation, string windowTitle, TaskDialogIcon mainIcon,
            string mainInstruction, string content, string expandedInfo, bool expandedByDefault,
            TASKDIALOG_COMMON_BUTTON_FLAGS commonButtons, string[] commandLinks, string[] radioButtons,
            string[] buttons, bool showProgressBar, bool showMarqueeProgressBar, TaskDialogIcon footerIcon,
            string footerText, bool noDefaultRadioButton, string verificationText, bool verificationChecked,
            Func<object, EventArgs, bool> callback, bool callbackTimer);
    }
}
