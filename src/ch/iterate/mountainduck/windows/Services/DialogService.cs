/*
 * Implements IDialogService by handing every argument, unchanged and in the same order, to the
 * static TaskDialog.Show and returning its result; App passes an instance to the trial controller.
 */
using System;
using ch.iterate.mountainduck.windows.Services.Interfaces;
using Ch.Cyberduck.Core.TaskDialog;
using Windows.Win32.UI.Controls;

namespace ch.iterate.mountainduck.windows.Services
{
    public class DialogService : IDialogService
    {
        public TaskDialogResult Show(nint owner, bool allowDialogCancellation, string windowTitle,
            TaskDialogIcon mainIcon, string mainInstruction, string content, string expandedInfo,
            bool expandedByDefault, TASKDIALOG_COMMON_BUTTON_FLAGS commonButtons, string[] commandLinks,
            string[] radioButtons, string[] buttons, bool showProgressBar, bool showMarqueeProgressBar,
            TaskDialogIcon footerIcon, string footerText, bool noDefaultRadioButton, string verificationText,
            bool verificationChecked, Func<object, EventArgs, bool> callback, bool callbackTimer)
        {
            // Adjacent bool and string parameters share types, so a swapped pair would still
            // compile; keep this order aligned with TaskDialog.Show.
            return TaskDialog.Show(owner, allowDialogCancellation, windowTitle, mainIcon, mainInstruction, content,
                expandedInfo, expandedByDefault, commonButtons, commandLinks, radioButtons, buttons, showProgressBar,
                showMarqueeProgressBar, footerIcon, footerText, noDefaultRadioButton, verificationText,
                verificationChecked, callback, callbackTimer);
        }
    }
}
