/*
 * Enforces registration. register(license) checks the license and its expiry. If they pass, only
 * an upgrade check runs, and a dialog appears if that check fails. Otherwise the base class starts
 * a shutdown timer and a dialog offers Buy, Continue or Request Trial. When the timer fires,
 * ShutdownCallback shows a dialog with a progress bar that closes itself after 120 seconds, then
 * shuts the app down unless a trial was requested. A trial request installs a key through
 * TrialKeyLicenseService, and TrialCallback reports the failure or, on success, cancels the timer
 * and shows the expiry date. The nested callbacks use the controller's private dialog service,
 * dispatcher and preferences.
 */
using System;
using ch.cyberduck.core;
using ch.cyberduck.core.aquaticprime;
using ch.cyberduck.core.date;
using ch.cyberduck.core.exception;
using ch.cyberduck.core.local;
using ch.cyberduck.core.preferences;
using ch.iterate.mountainduck.registration;
using ch.iterate.mountainduck.windows.i18n;
using ch.iterate.mountainduck.windows.Services;
using ch.iterate.mountainduck.windows.Services.Interfaces;
using ch.iterate.mountainduck.windows.ViewModel;
using Ch.Cyberduck.Core.TaskDialog;
using org.apache.logging.log4j;
using java.time;
using java.util;
using Windows.Win32.UI.Controls;
using Windows.Win32.UI.WindowsAndMessaging;
using Action = System.Action;

namespace ch.iterate.mountainduck.windows.Controller
{
    public class TrialController : AbstractShutdownTimer, ITrialService, ShutdownTimer
    {
        /// <summary>
        /// Indexes into the custom button array that are compared with TaskDialogResult.Button: 0
        /// is Buy and 2 is Request Trial. The middle button has no constant and takes no action of
        /// its own in any of the switches.
        /// </summary>
        private const MESSAGEBOX_RESULT FirstButton = 0;
        private const MESSAGEBOX_RESULT ThirdButton = (MESSAGEBOX_RESULT) 2;

        private readonly ch.cyberduck.core.Controller controller;
        private readonly IDialogService dialogService;
        private readonly IDispatch dispatch;
        private readonly ch.cyberduck.core.preferences.Preferences preferences;

        public TrialController(ch.cyberduck.core.Controller controller, IDispatch dispatch,
            IDialogService dialogService)
        {
            this.controller = controller;
            this.dispatch = dispatch;
            this.dialogService = dialogService;
            // Preferences come from the global factory, not the constructor, and the nested
            // callbacks share this instance.
            preferences = PreferencesFactory.get();
        }

        public App App { get; } = (App) System.Windows.Application.Current;

        public Logger Logger { get; } = LogManager.getLogger("TrialController");

        public override void register(License license)
        {
            if (Logger.isInfoEnabled())
            {
                Logger.info(String.Format("Registered to {0}", license));
            }

            // The chain checks the license together with its expiry. Only the boolean result of
            // verify decides the branch below.
            var verifier = new LicenseVerifierChain(license, new ExpiryLicenseVerifier(license));
            var upgrade = new UpgradeLicenseVerifier(license);
            // In case the license is already registered we only check for upgrades
            if (verifier.verify(new DisabledLicenseVerifierCallback()))
            {
                upgrade.verify(new DialogUpgradeLicenseVerifierCallback(this));
            }
            else
            {
                // The base register starts the shutdown timer and returns its duration, which the
                // dialog shows in whole minutes. For example, a duration of 1800 seconds shows as
                // 30.
                var duration = register(new ShutdownCallback(this));
                var message =
                    dialogService.Show(0, false,
                        String.Format(RegistrationStrings.TheApplicationWillQuitInP1Minutes, duration.toMinutes()),
                        TaskDialogIcon.Information,
                        RegistrationStrings.MissingRegistration,
                        RegistrationStrings.NoValidRegistrationKeyFoundPleasePurchaseALicense,
                        null, false, default(TASKDIALOG_COMMON_BUTTON_FLAGS), null, null,
                        new[]
                        {
                            RegistrationStrings.Buy,
                            LicenseStrings.Localize("Continue"),
                            RegistrationStrings.RequestTrial
                        }, false, false, TaskDialogIcon.Warning,
                        $"<a href=\"{preferences.getProperty("website.buy")}\">{MainStrings.Help}</a>",
                        false, null, false, OpenHyperlink, false);
                // Continue, or any other result, does nothing here, so the shutdown timer started
                // above keeps running.
                switch (message.Button)
                {
                    case FirstButton:
                        BrowserLauncherFactory.get().open(preferences.getProperty("website.buy"));
                        break;
                    case ThirdButton:
                        Trial();
                        break;
                }
            }
        }

        /// <summary>
        /// TrialCallback receives both outcomes: installed cancels the timer if the key is valid,
        /// and failure only shows a dialog.
        /// </summary>
        private void Trial()
        {
            new TrialKeyLicenseService(controller).install(new TrialCallback(this));
        }

        /// <summary>
        /// Dialog event callback shared by several dialogs. It returns true only after opening a
        /// clicked hyperlink, and false for every other event.
        /// </summary>
        private static bool OpenHyperlink(object sender, EventArgs e)
        {
            if (e is TaskDialogHyperlinkClickedEventArgs click)
            {
                click.Open();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Used when an already valid license fails the upgrade check. The app then gets the same
        /// shutdown timer as an unregistered one.
        /// </summary>
        public class DialogUpgradeLicenseVerifierCallback : LicenseVerifierCallback
        {
            private readonly TrialController trialController;
            private readonly ch.cyberduck.core.preferences.Preferences preferences;

            public DialogUpgradeLicenseVerifierCallback(TrialController trialController)
            {
                this.trialController = trialController;
                preferences = trialController.preferences;
            }

            public void failure(InvalidLicenseException failure)
            {
                var duration = trialController.register(new ShutdownCallback(trialController));
                var message = trialController.dialogService.Show(0, false,
                    RegistrationStrings.Upgrade,
                    TaskDialogIcon.Information,
                    String.Format(RegistrationStrings.TheApplicationWillQuitInP1Minutes, duration.toMinutes()),
                    failure.getDetail(),
                    null, false, default(TASKDIALOG_COMMON_BUTTON_FLAGS), null, null,
                    new[]
                    {
                        RegistrationStrings.Upgrade, LicenseStrings.Continue
                    }, false, false, TaskDialogIcon.Warning,
                    String.Concat("<a href=\"", preferences.getProperty("website.buy"), "\">",
                        MainStrings.Help, "</a>"),
                    false, null, false, OpenHyperlink, false);
                if (message.Button == FirstButton)
                {
                    // The Upgrade button opens the "website.upgrade" page, while the footer link
                    // points at "website.buy".
                    BrowserLauncherFactory.get().open(preferences.getProperty("website.upgrade"));
                }
            }
        }

        /// <summary>
        /// done runs when the shutdown timer elapses. The app service and browser launcher are
        /// resolved from the Splat locator when the callback is constructed.
        /// </summary>
        public class ShutdownCallback : Callback
        {
            private readonly IAppService appService;
            private readonly BrowserLauncher launcher;
            private readonly ch.cyberduck.core.preferences.Preferences preferences;
            private readonly TrialController trialController;

            public ShutdownCallback(TrialController trialController)
            {
                this.trialController = trialController;
                preferences = trialController.preferences;
                appService = Splat.Locator.Current.GetService<IAppService>();
                launcher = Splat.Locator.Current.GetService<BrowserLauncher>();
            }

            public void done()
            {
                // The dialog and the shutdown are queued through the dispatcher instead of running
                // directly in the caller of done.
                trialController.dispatch.InvokeAsync(new Action(() =>
                {
                    var startTime = DateTime.Now;
                    TaskDialogResult message = null;
                    message = trialController.dialogService.Show(0, false,
                        RegistrationStrings.MissingRegistration,
                        TaskDialogIcon.Information,
                        RegistrationStrings.MissingRegistration,
                        RegistrationStrings.NoValidRegistrationKeyFoundPleasePurchaseALicense,
                        null, false, default(TASKDIALOG_COMMON_BUTTON_FLAGS), null, null,
                        new[]
                        {
                            RegistrationStrings.Buy, LocalizableStrings.Exit, RegistrationStrings.RequestTrial
                        }, true, false, TaskDialogIcon.Warning,
                        $"<a href=\"{preferences.getProperty("website.buy")}\">{MainStrings.Help}</a>",
                        false, null, false,
                        (sender, e) =>
                        {
                            switch (e)
                            {
                                case TaskDialogCreatedEventArgs created:
                                    // The range is 0 to 12000 and the position is elapsed
                                    // milliseconds divided by 10, so the bar fills after 120
                                    // seconds. For example, 30 seconds elapsed gives 3000, a
                                    // quarter of the bar.
                                    created.SetProgressBarRange(0, 12000);
                                    break;
                                case TaskDialogHyperlinkClickedEventArgs click:
                                    click.Open();
                                    return true;
                                case TaskDialogTimerEventArgs timer:
                                {
                                    var milliseconds = (uint) ((DateTime.Now - startTime).TotalMilliseconds/10);
                                    timer.SetProgressBarPosition(milliseconds);
                                    if (milliseconds >= 12000)
                                    {
                                        // When the bar is full, the dialog presses the close
                                        // button itself, so it never waits past 120 seconds for
                                        // the user.
                                        timer.ClickButton((uint) MESSAGEBOX_RESULT.IDCLOSE);
                                    }

                                    break;
                                }
                            }

                            return false;
                        }, true);

                    // Request Trial returns before the shutdown, so the app stays open while the
                    // trial key is installed. Every other result ends in ShutdownApp, and Buy
                    // first opens the buy page.
                    if (message.Button == ThirdButton)
                    {
                        trialController.Trial();
                        return;
                    }
                    else if (message.Button == FirstButton)
                    {
                        launcher.open(preferences.getProperty("website.buy"));
                    }

                    appService.ShutdownApp();
                }));
            }
        }

        public class TrialCallback : TrialKeyLicenseService.Callback, LicenseVerifierCallback
        {
            private readonly BrowserLauncher launcher;
            private readonly ch.cyberduck.core.preferences.Preferences preferences;
            private readonly TrialController trialController;

            public TrialCallback(TrialController trialController)
            {
                this.trialController = trialController;
                preferences = trialController.preferences;
                launcher = Splat.Locator.Current.GetService<BrowserLauncher>();
            }

            public void failure(InvalidLicenseException e)
            {
                // An invalid trial key produces a logged warning and a dialog but does not itself
                // stop the app. Any shutdown timer that is already running stays in effect.
                trialController.Logger.warn("Invalid trial key. " + e.getDetail());
                var message = trialController.dialogService.Show(0, false,
                    LicenseStrings.NotAValidRegistrationKey,
                    TaskDialogIcon.Information,
                    null,
                    e.getDetail(),
                    null, false, default(TASKDIALOG_COMMON_BUTTON_FLAGS), null, null,
                    new[]
                    {
                        RegistrationStrings.Buy, LicenseStrings.Continue
                    }, false, false, TaskDialogIcon.Warning,
                    $"<a href=\"{preferences.getProperty("website.buy")}\">{MainStrings.Help}</a>",
                    false, null, false, OpenHyperlink, false);
                if (message.Button == FirstButton)
                {
                    launcher.open(preferences.getProperty("website.buy"));
                }
            }

            public void installed(License trial)
            {
                var licenseVerifier = new LicenseVerifierChain(trial, new ExpiryLicenseVerifier(trial));
                // The timer is cancelled only if the trial key passes the same expiry chain as a
                // full license. The expiry dialog below is shown either way.
                if (licenseVerifier.verify(new DisabledLicenseVerifierCallback()))
                {
                    trialController.unregister();
                }
                
                // The key's "Expiry" value is parsed as an ISO 8601 date, then formatted with the
                // user's short date format for the message.
                Date date = new ISO8601DateParser().parse(trial.getValue("Expiry"));
                trialController.dialogService.Show(0, false, trial.ToString(),
                    TaskDialogIcon.Warning,
                    String.Format(RegistrationStrings.YourTrialKeyWillExpireOnP1, UserDateFormatterFactory.get().getShortFormat(date.getTime())),
                    null,
                    null, false, default(TASKDIALOG_COMMON_BUTTON_FLAGS), new[] {LicenseStrings.Continue}, null, null,
                    false, false, TaskDialogIcon.Information, null, false, null, false, null, false);
            }
        }
    }
}
