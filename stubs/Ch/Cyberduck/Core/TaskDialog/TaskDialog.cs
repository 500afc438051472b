// Stand-in for the Windows layer's TaskDialog (comctl32's task dialog on Windows): a plain WPF
// window built in code.
using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Windows.Win32.UI.Controls;
using Windows.Win32.UI.WindowsAndMessaging;

namespace Ch.Cyberduck.Core.TaskDialog
{
    public static class TaskDialog
    {
        private static readonly (TASKDIALOG_COMMON_BUTTON_FLAGS Flag, MESSAGEBOX_RESULT Id, string Text)[] CommonButtons =
        {
            (TASKDIALOG_COMMON_BUTTON_FLAGS.TDCBF_OK_BUTTON, MESSAGEBOX_RESULT.IDOK, "OK"),
            (TASKDIALOG_COMMON_BUTTON_FLAGS.TDCBF_YES_BUTTON, MESSAGEBOX_RESULT.IDYES, "Yes"),
            (TASKDIALOG_COMMON_BUTTON_FLAGS.TDCBF_NO_BUTTON, MESSAGEBOX_RESULT.IDNO, "No"),
            (TASKDIALOG_COMMON_BUTTON_FLAGS.TDCBF_RETRY_BUTTON, MESSAGEBOX_RESULT.IDRETRY, "Retry"),
            (TASKDIALOG_COMMON_BUTTON_FLAGS.TDCBF_CANCEL_BUTTON, MESSAGEBOX_RESULT.IDCANCEL, "Cancel"),
            (TASKDIALOG_COMMON_BUTTON_FLAGS.TDCBF_CLOSE_BUTTON, MESSAGEBOX_RESULT.IDCLOSE, "Close")
        };

        public static event EventHandler Showing;
        public static event EventHandler Closed;

        /// <summary>
        /// Shows the dialog modally and answers with the button that closed it: a common button's ID,
        /// or the zero-based index of a command link or custom button (command links first).
        /// </summary>
        public static TaskDialogResult Show(nint owner, bool allowDialogCancellation, string windowTitle,
            TaskDialogIcon mainIcon, string mainInstruction, string content, string expandedInfo,
            bool expandedByDefault, TASKDIALOG_COMMON_BUTTON_FLAGS commonButtons, string[] commandLinks,
            string[] radioButtons, string[] buttons, bool showProgressBar, bool showMarqueeProgressBar,
            TaskDialogIcon footerIcon, string footerText, bool noDefaultRadioButton, string verificationText,
            bool verificationChecked, Func<object, EventArgs, bool> callback, bool callbackTimer)
        {
            // Radio buttons and the verification box are not drawn: no caller passes them.
            var window = new Window
            {
                Title = windowTitle,
                Width = 460,
                SizeToContent = SizeToContent.Height,
                ResizeMode = ResizeMode.NoResize,
                ShowInTaskbar = owner == 0,
                WindowStartupLocation = owner == 0 ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner
            };
            if (owner != 0)
            {
                new WindowInteropHelper(window).Owner = owner;
            }

            MESSAGEBOX_RESULT? result = null;

            void Close(MESSAGEBOX_RESULT id)
            {
                result = id;
                window.Close();
            }

            // The first button is the default one.
            Button first = null;

            Button Add(Panel panel, object label, MESSAGEBOX_RESULT id)
            {
                var button = new Button {Content = label, IsDefault = first == null};
                first = first ?? button;
                button.Click += (sender, e) => Close(id);
                panel.Children.Add(button);
                return button;
            }

            var body = new StackPanel {Margin = new Thickness(10)};
            if (!string.IsNullOrEmpty(mainInstruction))
            {
                body.Children.Add(new TextBlock
                {
                    Text = mainInstruction, FontSize = 16, TextWrapping = TextWrapping.Wrap,
                    Foreground = new SolidColorBrush(Color.FromRgb(0x00, 0x33, 0x99)), Margin = new Thickness(0, 0, 0, 10)
                });
            }

            if (!string.IsNullOrEmpty(content))
            {
                // Unlike comctl32's task dialog, which turns <a> tags in the content into links
                // when hyperlinks are enabled, this stub shows the content as plain text, with the
                // tags included.
                body.Children.Add(new TextBlock {Text = content, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(0, 0, 0, 10)});
            }

            if (!string.IsNullOrEmpty(expandedInfo))
            {
                // This toggle reads a fixed English "Details", whereas comctl32's task dialog
                // draws its own expand and collapse label.
                body.Children.Add(new Expander
                {
                    Header = "Details", IsExpanded = expandedByDefault, Margin = new Thickness(0, 0, 0, 10),
                    Content = new TextBlock {Text = expandedInfo, TextWrapping = TextWrapping.Wrap}
                });
            }

            ProgressBar progressBar = null;
            if (showProgressBar || showMarqueeProgressBar)
            {
                progressBar = new ProgressBar {Height = 16, IsIndeterminate = showMarqueeProgressBar, Margin = new Thickness(0, 0, 0, 10)};
                body.Children.Add(progressBar);
            }

            var index = 0;
            foreach (var link in commandLinks ?? Array.Empty<string>())
            {
                var button = Add(body, "\u2192 " + link, (MESSAGEBOX_RESULT) index++);
                button.HorizontalContentAlignment = HorizontalAlignment.Left;
                button.Padding = new Thickness(8);
                button.Margin = new Thickness(0, 0, 0, 4);
            }

            var buttonRow = new StackPanel {Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right};
            foreach (var text in buttons ?? Array.Empty<string>())
            {
                Add(buttonRow, text, (MESSAGEBOX_RESULT) index++);
            }

            foreach (var common in CommonButtons)
            {
                if ((commonButtons & common.Flag) != 0)
                {
                    Add(buttonRow, common.Text, common.Id);
                }
            }

            if (first == null)
            {
                Add(buttonRow, "OK", MESSAGEBOX_RESULT.IDOK);
            }

            foreach (Button button in buttonRow.Children)
            {
                button.MinWidth = 75;
                button.Margin = new Thickness(8, 0, 0, 0);
            }

            var top = new DockPanel {Background = Brushes.White};
            AddIcon(top, mainIcon, 32);
            top.Children.Add(body);
            var bottom = new StackPanel {Background = new SolidColorBrush(Color.FromRgb(0xF0, 0xF0, 0xF0))};
            if (buttonRow.Children.Count > 0)
            {
                buttonRow.Margin = new Thickness(10);
                bottom.Children.Add(buttonRow);
            }

            if (!string.IsNullOrEmpty(footerText))
            {
                var footer = new DockPanel {Margin = new Thickness(10)};
                AddIcon(footer, footerIcon, 16);
                footer.Children.Add(Footer(footerText, href => callback?.Invoke(window, new TaskDialogHyperlinkClickedEventArgs(href))));
                bottom.Children.Add(new Separator());
                bottom.Children.Add(footer);
            }

            window.Content = new StackPanel {Children = {top, bottom}};

            // The close box, Alt+F4 and Escape cancel only where comctl32's would: when cancellation
            // is allowed or there is a Cancel button.
            var cancellable = allowDialogCancellation || (commonButtons & TASKDIALOG_COMMON_BUTTON_FLAGS.TDCBF_CANCEL_BUTTON) != 0;
            window.KeyDown += (sender, e) =>
            {
                if (e.Key == Key.Escape)
                {
                    e.Handled = true;
                    window.Close();
                }
            };
            window.Closing += (sender, e) =>
            {
                if (result == null)
                {
                    if (cancellable)
                    {
                        result = MESSAGEBOX_RESULT.IDCANCEL;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            };

            var timer = new DispatcherTimer {Interval = TimeSpan.FromMilliseconds(200)};
            timer.Tick += (sender, e) => callback?.Invoke(window, new TaskDialogTimerEventArgs(progressBar, Close));
            window.Loaded += (sender, e) =>
            {
                callback?.Invoke(window, new TaskDialogCreatedEventArgs(progressBar));
                if (callbackTimer)
                {
                    timer.Start();
                }
            };
            window.Closed += (sender, e) => timer.Stop();

            Showing?.Invoke(window, EventArgs.Empty);
            try
            {
                window.ShowDialog();
            }
            finally
            {
                Closed?.Invoke(window, EventArgs.Empty);
            }

            return new TaskDialogResult(result ?? MESSAGEBOX_RESULT.IDCANCEL);
        }

        /// <summary>
        /// The footer text, each &lt;a href="..."&gt;text&lt;/a&gt; in it made a link that reports its
        /// address when clicked.
        /// </summary>
        private static TextBlock Footer(string text, Action<string> clicked)
        {
            var footer = new TextBlock {TextWrapping = TextWrapping.Wrap};
            var position = 0;
            foreach (Match match in Regex.Matches(text, "<a href=\"([^\"]*)\">(.*?)</a>"))
            {
                footer.Inlines.Add(new Run(text.Substring(position, match.Index - position)));
                var href = match.Groups[1].Value;
                var link = new Hyperlink(new Run(match.Groups[2].Value));
                link.Click += (sender, e) => clicked(href);
                footer.Inlines.Add(link);
                position = match.Index + match.Length;
            }

            footer.Inlines.Add(new Run(text.Substring(position)));
            return footer;
        }

        /// <summary>
        /// Docks the system icon at the left of the panel, drawn at size pixels.
        /// </summary>
        private static void AddIcon(DockPanel panel, TaskDialogIcon icon, int size)
        {
            // This stub draws only the Information and Warning icons, and any other value shows no
            // icon, whereas comctl32's task dialog draws each of its standard icons.
            var source = icon == TaskDialogIcon.Information ? System.Drawing.SystemIcons.Information
                : icon == TaskDialogIcon.Warning ? System.Drawing.SystemIcons.Warning : null;
            if (source == null)
            {
                return;
            }

            var image = new Image
            {
                Width = size, Height = size, VerticalAlignment = VerticalAlignment.Top, Margin = new Thickness(10, 10, 0, 10),
                Source = Imaging.CreateBitmapSourceFromHIcon(source.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions())
            };
            DockPanel.SetDock(image, Dock.Left);
            panel.Children.Add(image);
        }
    }
}
