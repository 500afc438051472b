/*
 * Supplies the Windows client's preference defaults and its factory type bindings on top of the
 * shared settings store. setDefaults applies values in layers: base defaults, filesystem defaults,
 * fixed application values, branding, and then values derived from what is already set, such as
 * icon paths built from icon names and temporary-folder patterns rewritten with localized names. A
 * refused registry read falls back to false, and a failed folder-pattern rewrite is logged, so
 * neither stops the defaults from loading. setFactories maps each factory key to an
 * assembly-qualified type name. applicationLocales narrows the locale list when one is configured.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using Ch.Cyberduck.Core;
using Ch.Cyberduck.Core.Diagnostics;
using Ch.Cyberduck.Core.I18n;
using Ch.Cyberduck.Core.Local;
using Ch.Cyberduck.Core.Local.Factory;
using Ch.Cyberduck.Core.Preferences;
using Ch.Cyberduck.Core.Proxy;
using Ch.Cyberduck.Core.Urlhandler;
using ch.cyberduck.core;
using ch.cyberduck.core.cryptomator;
using ch.cyberduck.core.cryptomator.random;
using ch.cyberduck.core.date;
using ch.cyberduck.core.local;
using ch.cyberduck.core.preferences;
using ch.iterate.mountainduck.preferences;
using ch.iterate.mountainduck.registration;
using ch.iterate.mountainduck.service;
using ch.iterate.mountainduck.windows.i18n;
using ch.iterate.mountainduck.windows.Interop;
using ch.iterate.mountainduck.windows.Services;
using Ch.Iterate.Mountainduck.Fs;
using Ch.Cyberduck.Core.Editor;
using Ch.Cyberduck.Core.Sparkle;
using com.liferay.nativity.control.win;
using org.apache.logging.log4j;
using Splat;
using Windows.Win32.System.Com;
using Windows.Win32.Storage.FileSystem;
using System.Runtime.CompilerServices;
using java.util;

namespace ch.iterate.mountainduck.windows.Controller.Preferences
{
    public class ApplicationPreferences : SettingsDictionaryPreferences
    {
        /// <summary>
        /// Logger for the warnings raised while reading the registry and loading localized folder
        /// names.
        /// </summary>
        public org.apache.logging.log4j.Logger Log { get; } = org.apache.logging.log4j.LogManager.getLogger("ApplicationPreferences");

        /// <summary>
        /// Each step can read only what earlier steps have set, so the order below is part of the
        /// behaviour. Fixed values and branding come before the paths derived from them, and the
        /// folder-pattern rewrite runs last, on the list as configured so far.
        /// </summary>
        protected override void setDefaults()
        {
            base.setDefaults();

            // The hash is read from the package metadata of FilesystemDefaults, not from the
            // running executable.
            setDefault("application.hash", new ch.cyberduck.core.preferences.Preferences.Version(((java.lang.Class)typeof(FilesystemDefaults)).getPackage()).getImplementation());
            setDefaults(FilesystemDefaults.get());
            
            // Reads the feed default as it stands at this point, from the base or filesystem
            // defaults; the update.feed assignment further down does not feed into it. A feed of
            // beta gives log4j-beta.xml.
            setDefault("logging.config", $"log4j-{this.getDefault("update.feed")}.xml");

            var currentAssembly = App.CurrentAssembly;
            var assemblyName = currentAssembly.GetName();
            setDefault("application.name", assemblyName.Name);
            // ToString(3) keeps major, minor and build, and the revision is stored on its own;
            // version 4.12.3.21000 gives 4.12.3 and 21000.
            setDefault("application.version", assemblyName.Version.ToString(3));
            setDefault("application.revision", assemblyName.Version.Revision.ToString());
            setDefault("application.productuuid", "a3ff80ac-2ffc-47e2-95ab-b8dab4c9ac10");

            // Interpolating a bool gives True, the same text as the true.ToString() defaults
            // below, so boolean settings are stored as the strings True or False.
            setDefault("application.localization.enable", $"{true}");

            setDefault("application.datafolder.name", "Cyberduck");
            setDefault("update.feed", "release");
            setDefault("update.feed.release", "https://version-cdn.mountainduck.io/4/windows/changelog.rss");
            setDefault("update.feed.beta", "https://version-cdn.mountainduck.io/4/windows/beta/changelog.rss");
            setDefault("update.feed.nightly", "https://version-cdn.mountainduck.io/4/windows/snapshots/changelog.rss");
            setDefault("fs.readdir.cache.enable", true.ToString());
            setDefault("fs.readdir.cache.expiry.ms", "5000");
            setDefault("bookmark.sort", "nickname");

            // Icon files are looked up in the folder of the running assembly, so the default icon
            // becomes <install folder>\application.ico.
            var directoryName = System.IO.Path.GetDirectoryName(currentAssembly.Location);
            var path = System.IO.Path.Combine(directoryName, "application.ico");
            setDefault("nativity.contextmenu.icon.default.path", path);
            
            setDefault("nativity.contextmenu.icon.bookmark.name", "bookmarks.ico");
            setDefault("nativity.contextmenu.icon.share.name", "site.ico");
            setDefault("nativity.contextmenu.icon.requestfiles.name", "site.ico");
            setDefault("nativity.contextmenu.icon.url.copy.name", "site.ico");
            setDefault("nativity.contextmenu.icon.url.open.name", "site.ico");
            setDefault("nativity.contextmenu.icon.cryptomator.name", "cryptomator.ico");
            setDefault("nativity.contextmenu.icon.info.name", "info.ico");
            setDefault("nativity.contextmenu.icon.customaction.name", "info.ico");
            setDefault("nativity.contextmenu.icon.online.name", "online.ico");
            setDefault("nativity.contextmenu.icon.sync.name", "sync.ico");
            setDefault("fs.open.cache.enable", true.ToString());
            setDefault("fs.symlink.enable", false.ToString());
            setDefault("fs.sync.read.exist.check", false.ToString());
            setDefault("fs.sync.write.exist.check", false.ToString());
            setDefault("browser.hidden.regex", string.Empty);
            setDefault("mount.volume.icon.enable", true.ToString());
            setDefault("bookmark.menu.icon.size", 64.ToString());

            // Branding is applied after the fixed values and before the path lines below, which
            // read the icon names back, so each path is built from the name in effect at that
            // point.
            setDefaults(FilesystemDefaults.getBranding());

            // The reload icon name is not set in this class, so it has to come from an earlier
            // layer; Path.Combine throws if any name read here is null.
            setDefault("nativity.contextmenu.icon.reload.path", System.IO.Path.Combine(directoryName, getProperty("nativity.contextmenu.icon.reload.name")));
            setDefault("nativity.contextmenu.icon.bookmark.path", System.IO.Path.Combine(directoryName, getProperty("nativity.contextmenu.icon.bookmark.name")));
            setDefault("nativity.contextmenu.icon.share.path", System.IO.Path.Combine(directoryName, getProperty("nativity.contextmenu.icon.share.name")));
            setDefault("nativity.contextmenu.icon.requestfiles.path", System.IO.Path.Combine(directoryName, getProperty("nativity.contextmenu.icon.requestfiles.name")));
            setDefault("nativity.contextmenu.icon.url.copy.path", System.IO.Path.Combine(directoryName, getProperty("nativity.contextmenu.icon.url.copy.name")));
            setDefault("nativity.contextmenu.icon.url.open.path", System.IO.Path.Combine(directoryName, getProperty("nativity.contextmenu.icon.url.open.name")));
            setDefault("nativity.contextmenu.icon.cryptomator.path", System.IO.Path.Combine(directoryName, getProperty("nativity.contextmenu.icon.cryptomator.name")));
            setDefault("nativity.contextmenu.icon.info.path", System.IO.Path.Combine(directoryName, getProperty("nativity.contextmenu.icon.info.name")));
            setDefault("nativity.contextmenu.icon.customaction.path", System.IO.Path.Combine(directoryName, getProperty("nativity.contextmenu.icon.customaction.name")));
            setDefault("nativity.contextmenu.icon.online.path", System.IO.Path.Combine(directoryName, getProperty("nativity.contextmenu.icon.online.name")));
            setDefault("nativity.contextmenu.icon.sync.path", System.IO.Path.Combine(directoryName, getProperty("nativity.contextmenu.icon.sync.name")));
            
            // The cache folder sits under the local support directory; both its absolute path and
            // its bookmark form are stored.
            var cachePath = LocalFactory.get(LocalSupportDirectoryFinderFactory.get().find(), "Cache");
            setDefault("fs.sync.cache.directory", cachePath.getAbsolute());
            setDefault("fs.sync.cache.directory.bookmark", cachePath.getBookmark());
            // Stored as True or False; see IsLongPathSupportEnabled for when it is True.
            setDefault("fs.sync.cache.longpaths.enabled", IsLongPathSupportEnabled().ToString());
            setDefault("fs.sync.timestamp.threshold.enable", false.ToString());
            // True only when application.container.name equals the literal compared here; an unset
            // name compares unequal and gives False.
            setDefault("bookmarks.folder.monitor", "Cyberduck".Equals(getProperty("application.container.name")).ToString());
            
            setDefault("application.language", GetDefaultLanguage());

            // A failure here is logged rather than thrown, so every default above stays in place.
            // fs.folders.temporary.regexp then keeps its earlier value, because the final
            // setDefault in SetNewFolderKnownStrings is never reached.
            try
            {
                SetNewFolderKnownStrings();
            }
            catch (Exception e)
            {
                Log.warn("Failure setting known folder name strings", e);
            }
        }

        /// <summary>
        /// Reads the LongPathsEnabled value under HKLM, and only an integer value of exactly 1
        /// yields true. A missing key (OpenSubKey returns null, so key?. gives null), a missing or
        /// non-integer value, or a SecurityException from GetValue all yield false.
        /// </summary>
        private bool IsLongPathSupportEnabled()
        {
            using (var key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\FileSystem"))
            {
                try
                {
                    if (key?.GetValue("LongPathsEnabled") is int enabled)
                    {
                        return enabled == 1;
                    }    
                }
                catch (System.Security.SecurityException e)
                {
                    Log.warn("Unable to determine if long paths are supported", e);
                }

                return false;
            }
        }
        
        /// <summary>
        /// Rewrites the temporary-folder pattern list so that entries naming a Windows string
        /// resource are replaced by the localized text of that resource. All other entries pass
        /// through unchanged. The result is stored back under the same key.
        /// </summary>
        private void SetNewFolderKnownStrings()
        {
            var currentValue = new JavaList<string>(getList("fs.folders.temporary.regexp"));
            var newValue = new List<string>(currentValue.Count);
            using (var stringLoader = new StringLoader())
            {
                foreach (var regexp in currentValue)
                {
                    // Only the first colon splits the entry; everything after it must parse as an
                    // unsigned integer resource id.
                    var index = regexp.IndexOf(':');
                    if (regexp.StartsWith("windows-well-known-id") && index != -1)
                    {
                        var idString = regexp.Substring(index + 1);
                        // A non-numeric or out-of-range id throws here, outside the inner try,
                        // which ends the whole rewrite; the caller catches and logs it.
                        var id = uint.Parse(idString);
                        string name;
                        try
                        {
                            // If loading one string fails, only that entry is dropped, with a
                            // warning, and the remaining entries are still processed.
                            name = stringLoader.GetString(id);
                            // Spaces are escaped so that a loaded name such as New folder becomes
                            // New\ folder. This keeps the spaces inside a name distinct from the
                            // spaces that separate entries in the join below.
                            newValue.Add(name.Replace(" ", "\\ "));
                        }
                        catch (Exception e)
                        {
                            Log.warn($"Failure loading \"{regexp}\"", e);
                        }
                    }
                    else
                    {
                        // Entries without the prefix, or with the prefix but no colon, are kept as
                        // they are.
                        newValue.Add(regexp);
                    }
                }
            }
            // The rebuilt list is stored as one space-separated string, in its original order.
            setDefault("fs.folders.temporary.regexp", string.Join(" ", newValue));
        }

        /// <summary>
        /// base.setFactories runs first, and each key here is then given an assembly-qualified type
        /// name. That form lets the type be resolved by name regardless of which assembly defines
        /// it.
        /// </summary>
        protected override void setFactories()
        {
            base.setFactories();

            setDefault("factory.updater.class", typeof(WinSparklePeriodicUpdateChecker).AssemblyQualifiedName);
            setDefault("factory.alertcallback.class", typeof(AlertController).AssemblyQualifiedName);
            setDefault("factory.logincallback.class", typeof(PromptLoginController).AssemblyQualifiedName);
            setDefault("factory.passwordcallback.class", typeof(PromptPasswordController).AssemblyQualifiedName);
            setDefault("factory.hostkeycallback.class", typeof(HostKeyController).AssemblyQualifiedName);
            setDefault("factory.licensefactory.class", typeof(MountainduckLicenseFactory).AssemblyQualifiedName);
            setDefault("factory.notification.class", typeof(ProxyNotificationService).AssemblyQualifiedName);
            setDefault("factory.notification.filter.class", typeof(SyncNotificationFilterService).AssemblyQualifiedName);
            setDefault("factory.temporaryfiles.class", typeof(FlatTemporaryFileService).AssemblyQualifiedName);
            setDefault("factory.nativitycontrol.class", typeof(WindowsNativityControlImpl).AssemblyQualifiedName);
            setDefault("factory.pasteboardservice.class", typeof(ClipboardService).AssemblyQualifiedName);
            setDefault("factory.infoservice.class", typeof(ExplorerInfoService).AssemblyQualifiedName);
            setDefault("factory.vaultservice.class", typeof(VaultController).AssemblyQualifiedName);
            setDefault("factory.supportdirectoryfinder.class", typeof(RoamingSupportDirectoryFinder).AssemblyQualifiedName);
            setDefault("factory.localsupportdirectoryfinder.class", typeof(LocalSupportDirectoryFinder).AssemblyQualifiedName);
            setDefault("factory.applicationresourcesfinder.class", typeof(AssemblyApplicationResourcesFinder).AssemblyQualifiedName);
            setDefault("factory.local.class", typeof(SystemLocal).AssemblyQualifiedName);
            setDefault("factory.locale.class", typeof(DictionaryLocale).AssemblyQualifiedName);
            setDefault("factory.dateformatter.class", typeof(DefaultUserDateFormatter).AssemblyQualifiedName);
            setDefault("factory.passwordstore.class", typeof(PasswordStoreFacade).AssemblyQualifiedName);
            setDefault("factory.proxycredentialsstore.class", typeof(CredentialManagerProxyCredentialsStore).AssemblyQualifiedName);
            setDefault("factory.certificatestore.class", typeof(SystemCertificateStore).AssemblyQualifiedName);
            setDefault("factory.proxy.class", typeof(SystemProxy).AssemblyQualifiedName);
            setDefault("factory.reachability.class", typeof(TcpReachability).AssemblyQualifiedName);
            setDefault("factory.applicationfinder.class", typeof(ShellApplicationFinder).AssemblyQualifiedName);
            setDefault("factory.applicationlauncher.class", typeof(WindowsApplicationLauncher).AssemblyQualifiedName);
            setDefault("factory.browserlauncher.class", typeof(DefaultBrowserLauncher).AssemblyQualifiedName);
            setDefault("factory.reveal.class", typeof(ExplorerRevealService).AssemblyQualifiedName);
            setDefault("factory.trash.class", typeof(RecycleLocalTrashFeature).AssemblyQualifiedName);
            setDefault("factory.symlink.class", typeof(NullLocalSymlinkFeature).AssemblyQualifiedName);
            setDefault("factory.terminalservice.class", typeof(SshTerminalService).AssemblyQualifiedName);
            setDefault("factory.editorfactory.class", typeof(SystemWatchEditorFactory).AssemblyQualifiedName);
            setDefault("factory.filedescriptor.class", typeof(Win32FileDescriptor).AssemblyQualifiedName);
            setDefault("factory.schemehandler.class", typeof(URLSchemeHandlerConfiguration).AssemblyQualifiedName);
            setDefault("factory.vault.class", typeof(CryptoVault).AssemblyQualifiedName);
            setDefault("factory.securerandom.class", typeof(FastSecureRandomProvider).AssemblyQualifiedName);
            setDefault("factory.regionservice.class", typeof(RegionServiceController).AssemblyQualifiedName);
            setDefault("factory.volumeservice.class", typeof(DiskLetterVolumeService).AssemblyQualifiedName);
            setDefault("factory.shareproviderservice.class", typeof(ShareProviderServiceController).AssemblyQualifiedName);
            setDefault("factory.metadatastorage.class", typeof(AlternateStreamMetadataStorage).AssemblyQualifiedName);
            setDefault("factory.volumeiconservice.class", typeof(WindowsVolumeIconService).AssemblyQualifiedName);
            setDefault("factory.diskusageservice.class", typeof(DiskUsageService).AssemblyQualifiedName);
        }

        /// <summary>
        /// A non-empty locales.enabled list is returned as configured; an empty one falls back to
        /// whatever the base class returns.
        /// </summary>
        public override java.util.List applicationLocales()
        {
            java.util.List locales = getList("locales.enabled");
            return locales.isEmpty() ? base.applicationLocales() : locales;
        }
    }
}
