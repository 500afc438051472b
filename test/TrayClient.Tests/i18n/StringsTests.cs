/*
 * Checks that strings load from the embedded resources: a format string filled with 10, Localize
 * by key matching its property, and the About label.
 */
using ch.iterate.mountainduck.windows;
using ch.iterate.mountainduck.windows.i18n;
using Xunit;

namespace TrayClient.Tests.i18n
{
    public class StringsTests
    {
        [Fact]
        public void DialogStringsLoadFromTheEmbeddedResources()
        {
            Assert.Equal("The application will quit in 10 minutes.",
                string.Format(RegistrationStrings.TheApplicationWillQuitInP1Minutes, 10));
            Assert.Equal(LicenseStrings.Continue, LicenseStrings.Localize("Continue"));
            Assert.Equal("About", Localization.About);
        }
    }
}
