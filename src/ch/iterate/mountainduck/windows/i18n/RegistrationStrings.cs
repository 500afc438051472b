/*
 * Serves the registration dialogs' texts from one ResourceManager. Each property looks up the
 * resource whose key is its own name, taken through nameof, so renaming a property also renames
 * the key it reads.
 */
using System.Resources;

namespace ch.iterate.mountainduck.windows.i18n
{
    /// <summary>
    /// Strings of the registration dialogs. Their English text is in RegistrationStrings.resx.
    /// </summary>
    public static class RegistrationStrings
    {
        /// <summary>
        /// Built once for the class, it reads the resources embedded under this type's full name.
        /// </summary>
        private static readonly ResourceManager Resources = new ResourceManager(typeof(RegistrationStrings));

        public static string Buy => Resources.GetString(nameof(Buy));

        public static string MissingRegistration => Resources.GetString(nameof(MissingRegistration));

        public static string NoValidRegistrationKeyFoundPleasePurchaseALicense => Resources.GetString(nameof(NoValidRegistrationKeyFoundPleasePurchaseALicense));

        public static string RequestTrial => Resources.GetString(nameof(RequestTrial));

        public static string TheApplicationWillQuitInP1Minutes => Resources.GetString(nameof(TheApplicationWillQuitInP1Minutes));

        public static string Upgrade => Resources.GetString(nameof(Upgrade));

        public static string YourTrialKeyWillExpireOnP1 => Resources.GetString(nameof(YourTrialKeyWillExpireOnP1));
    }
}
