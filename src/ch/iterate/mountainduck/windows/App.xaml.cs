/*
 * Starts the WPF tray program. It installs the preferences, registers shared services with Splat's
 * locator, builds and shows the tray icon with its context menu, and then hands the licence it
 * finds to the trial controller. OnExit disposes the tray controller.
 */
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using ch.cyberduck.core.aquaticprime;
using ch.cyberduck.core.local;
using ch.cyberduck.core.preferences;
using ch.iterate.mountainduck.windows.Collections;
using ch.iterate.mountainduck.windows.Controller;
using ch.iterate.mountainduck.windows.Controller.Preferences;
using ch.iterate.mountainduck.windows.Services;
using ch.iterate.mountainduck.windows.Services.Interfaces;
using Ch.Cyberduck.Core.Refresh.Services;
using Hardcodet.Wpf.TaskbarNotification;
using Splat;

namespace ch.iterate.mountainduck.windows
{
    /// <summary>
    /// Starts the tray icon and the licence check; the program runs until it is asked to shut down.
    /// </summary>
    public partial class App : Application
    {
        private TrayController trayController;

        /// <summary>
        /// Initialized once, when the class is first used.
        /// </summary>
        public static Assembly CurrentAssembly { get; } = typeof(App).Assembly;

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            // Set before anything below reads preferences through PreferencesFactory.
            PreferencesFactory.set(new ApplicationPreferences());

            IAppService appService = new AppService();
            // ShutdownCommand looks this instance up through Splat's locator to quit.
            Locator.CurrentMutable.RegisterConstant(appService);
            Locator.CurrentMutable.RegisterConstant(BrowserLauncherFactory.get());

            trayController = new TrayController(new TaskbarIcon(), new PlatformColorProvider(),
                new IconIconProvider(), appService);
            var menu = new CallbackMenuEnumerable(trayController.Menu);
            // The Preferences window looks the menu up to have it read the preferences again.
            Locator.CurrentMutable.RegisterConstant(menu);
            // The items are bound as ItemsSource, so the context menu shows whatever the
            // enumerable yields.
            trayController.TaskbarIcon.ContextMenu = new ContextMenu {ItemsSource = menu};
            trayController.Show();

            ITrialService trialService = new TrialController(trayController, new Dispatch(), new DialogService());
            trialService.register(LicenseFactory.find());
        }

        protected override void OnExit(ExitEventArgs e)
        {
            // Null when startup failed before the tray controller was assigned.
            trayController?.Dispose();
            base.OnExit(e);
        }
    }
}
