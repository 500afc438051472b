/*
 * Runs the tray icon. It builds the context menu items, each bound to a command, and picks the
 * icon from a path that depends on the platform colour. It sets the icon again whenever that
 * colour changes, and blocks the tray context menu while task dialogs are open by counting their
 * Showing and Closed events. Show must be called before the icon appears or follows colour
 * changes, and disposal detaches every handler and disposes the icon.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using ch.iterate.mountainduck.windows.i18n;
using ch.iterate.mountainduck.windows.Services;
using Ch.Cyberduck.Core.Refresh.Services;
using Ch.Cyberduck.Core.TaskDialog;
using Hardcodet.Wpf.TaskbarNotification;
using org.apache.logging.log4j;
using Separator = System.Windows.Controls.Separator;

namespace ch.iterate.mountainduck.windows.Controller
{
    public class TrayController : AppController
    {
        /// <summary>
        /// Each menu item is created once per controller and gets its command in the constructor,
        /// so Menu hands out the same instances on every enumeration.
        /// </summary>
        private readonly MenuItem AboutMenuItem = new MenuItem {Header = Localization.About};
        private readonly MenuItem HelpMenuItem = new MenuItem {Header = MainStrings.Help};
        private readonly MenuItem ExtendQuotaMenuItem = new MenuItem {Header = DiskStrings.ExtendQuota};
        private readonly MenuItem PreferencesMenuItem = new MenuItem {Header = MainStrings.Preferences};
        private readonly MenuItem QuitMenuItem = new MenuItem {Header = LocalizableStrings.Exit};
        private readonly Services.Interfaces.IAppService appService;
        private readonly IconIconProvider iconProvider;
        private readonly PlatformColorProvider platformColorProvider;
        /// <summary>
        /// Counts task dialogs currently open: each Showing adds one and each Closed subtracts one.
        /// While it is above zero, the tray context menu is suppressed.
        /// </summary>
        private int openedWindows;

        public TrayController(TaskbarIcon taskbarIcon, PlatformColorProvider platformColorProvider,
            IconIconProvider iconProvider, Services.Interfaces.IAppService appService)
        {
            TaskbarIcon = taskbarIcon;
            this.platformColorProvider = platformColorProvider;
            this.iconProvider = iconProvider;
            this.appService = appService;
            // These subscriptions are removed again in OnDispose when it runs with disposing set
            // to true.
            TaskbarIcon.PreviewTrayContextMenuOpen += TaskbarIcon_PreviewTrayContextMenuOpen;
            TaskDialog.Showing += TaskDialog_Showing;
            TaskDialog.Closed += TaskDialog_Closed;

            AboutMenuItem.Command = new AboutWindowCommand();
            ExtendQuotaMenuItem.Command = new ExtendQuotaCommand();
            HelpMenuItem.Command = new HelpCommand();
            PreferencesMenuItem.Command = new PreferencesCommand();
            QuitMenuItem.Command = new ShutdownCommand();
        }

        public TaskbarIcon TaskbarIcon { get; }

        public override Logger Log { get; } = LogManager.getLogger("TrayController");

        /// <summary>
        /// Yields lazily, so both preference flags are read each time the sequence is enumerated.
        /// With both flags true, the order is About, Extend Quota, Preferences, Help, a separator,
        /// Quit. A new Separator is created on every enumeration.
        /// </summary>
        public IEnumerable Menu()
        {
            yield return AboutMenuItem;
            if (Preferences.getBoolean("menu.quota.enable"))
            {
                yield return ExtendQuotaMenuItem;
            }

            yield return PreferencesMenuItem;
            if (Preferences.getBoolean("menu.help.enable"))
            {
                yield return HelpMenuItem;
            }

            yield return new Separator();
            yield return QuitMenuItem;
        }

        public void Show()
        {
            SetTaskbarIcon();

            // Subscribing after the first SetTaskbarIcon means later colour changes replace the
            // icon that was just set.
            platformColorProvider.PlatformColorChanged += PlatformColorProvider_PlatformColorChanged;
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                platformColorProvider.PlatformColorChanged -= PlatformColorProvider_PlatformColorChanged;
                TaskbarIcon.PreviewTrayContextMenuOpen -= TaskbarIcon_PreviewTrayContextMenuOpen;
                TaskDialog.Showing -= TaskDialog_Showing;
                TaskDialog.Closed -= TaskDialog_Closed;
            }

            // The taskbar icon is disposed whether or not disposing is true. Handlers are detached
            // only when it is true.
            TaskbarIcon.Dispose();
        }

        private void PlatformColorProvider_PlatformColorChanged(object sender, EventArgs e)
        {
            SetTaskbarIcon();
        }

        private void SetTaskbarIcon()
        {
            // The resource name joins the colour-specific base path with the idle icon index
            // preference. For example, base path "tray/dark" and index "0" give "tray/dark/app-0".
            TaskbarIcon.Icon =
                iconProvider.GetResource(
                    $"{platformColorProvider.BaseTrayPath}/app-{Preferences.getProperty("app.icon.idle.index")}");
        }

        private void TaskbarIcon_PreviewTrayContextMenuOpen(object sender, RoutedEventArgs e)
        {
            if (openedWindows > 0)
            {
                // Marking the preview event handled stops the context menu from opening while a
                // task dialog is shown.
                e.Handled = true;
            }
        }

        private void TaskDialog_Closed(object sender, EventArgs e)
        {
            openedWindows--;
        }

        private void TaskDialog_Showing(object sender, EventArgs e)
        {
            openedWindows++;
        }
    }
}
