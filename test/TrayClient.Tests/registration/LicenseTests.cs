/*
 * Tests licence lookup and the upgrade check through the program's licence factory, support folder
 * finder and file classes. xUnit builds a new instance per test, so each test gets its own
 * temporary folder and preferences, and Dispose deletes the folder.
 */
using System;
using System.IO;
using ch.cyberduck.core.aquaticprime;
using ch.cyberduck.core.exception;
using ch.cyberduck.core.preferences;
using ch.iterate.mountainduck.registration;
using Ch.Cyberduck.Core.Local;
using Ch.Cyberduck.Core.Local.Factory;
using Xunit;

namespace TrayClient.Tests.registration
{
    public class LicenseTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly Preferences preferences = new TestPreferences();

        public LicenseTests()
        {
            Directory.CreateDirectory(folder);
            // set runs setFactories, setDefaults and load, which this subclass leaves empty. The
            // defaults set after it still take effect, because getProperty reads them on each
            // call.
            PreferencesFactory.set(preferences);
            preferences.setDefault("application.version", "4.2.1");
            // An absolute folder name puts the support folder here instead of the user's.
            preferences.setDefault("application.datafolder.name", folder);
            preferences.setDefault("factory.licensefactory.class", typeof(MountainduckLicenseFactory).AssemblyQualifiedName);
            preferences.setDefault("factory.localsupportdirectoryfinder.class", typeof(LocalSupportDirectoryFinder).AssemblyQualifiedName);
            preferences.setDefault("factory.local.class", typeof(SystemLocal).AssemblyQualifiedName);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void FindReadsTheFirstLicenseFileInTheSupportFolderElseNone()
        {
            // With no .license file in the folder, the licence found has no Name.
            Assert.Null(LicenseFactory.find().getValue("Name"));

            File.WriteAllText(Path.Combine(folder, "b.license"), "Name=Second\n");
            File.WriteAllText(Path.Combine(folder, "a.license"), "Name=First\nVersion=4\n");
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "Name=Other\n");

            // a.license is chosen over b.license, though written later, and notes.txt is skipped.
            Assert.Equal("First", LicenseFactory.find().ToString());
        }

        [Theory]
        [InlineData("4", true)]
        [InlineData("3", false)]
        [InlineData(null, false)]
        public void UpgradeVerifierWantsTheRunningMajorVersion(string version, bool valid)
        {
            var file = Path.Combine(folder, "key.license");
            // Version 4.2.1 makes 4 the running major version, so 3 or a missing Version must
            // fail.
            File.WriteAllText(file, version == null ? "Name=Jane\n" : $"Name=Jane\nVersion={version}\n");
            var callback = new RecordingCallback();

            Assert.Equal(valid, new UpgradeLicenseVerifier(new License(new SystemLocal(file))).verify(callback));
            // A failed check must also reach the callback; a passed one must not.
            Assert.Equal(valid, callback.Failure == null);
        }

        private class TestPreferences : Preferences
        {
        }

        private class RecordingCallback : LicenseVerifierCallback
        {
            public InvalidLicenseException Failure { get; private set; }

            public void failure(InvalidLicenseException failure)
            {
                Failure = failure;
            }
        }
    }
}
