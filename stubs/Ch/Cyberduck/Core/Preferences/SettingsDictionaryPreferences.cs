// Stand-in for the Windows layer's SettingsDictionaryPreferences: keeps the user's values in a
// settings file in the user's application data folder and reads them back at start.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Ch.Cyberduck.Core.Preferences
{
    public class SettingsDictionaryPreferences : global::ch.cyberduck.core.preferences.Preferences
    {
        /// <summary>
        /// %APPDATA%\&lt;application.datafolder.name&gt;\settings.xml
        /// </summary>
        private string SettingsFile => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            getProperty("application.datafolder.name"), "settings.xml");

        /// <summary>
        /// The UI culture's language, or the nearest parent culture, where the program has strings
        /// for it; else "en".
        /// </summary>
        public string GetDefaultLanguage()
        {
            var locales = new JavaList<string>(applicationLocales()).ToList();
            for (var culture = CultureInfo.CurrentUICulture;
                 !culture.Equals(CultureInfo.InvariantCulture);
                 culture = culture.Parent)
            {
                var locale = locales.FirstOrDefault(l => string.Equals(l, culture.Name, StringComparison.OrdinalIgnoreCase));
                if (locale != null)
                {
                    return locale;
                }
            }

            return "en";
        }

        /// <summary>
        /// "en" and each culture that has a satellite resource folder beside the program.
        /// </summary>
        public override java.util.List applicationLocales()
        {
            var locales = new java.util.ArrayList();
            locales.add("en");
            foreach (var folder in Directory.GetDirectories(AppDomain.CurrentDomain.BaseDirectory))
            {
                var name = Path.GetFileName(folder);
                if (!"en".Equals(name, StringComparison.OrdinalIgnoreCase) && IsCulture(name)
                    && Directory.GetFiles(folder, "*.resources.dll").Length > 0)
                {
                    locales.add(name);
                }
            }

            return locales;
        }

        private static bool IsCulture(string name)
        {
            try
            {
                CultureInfo.GetCultureInfo(name);
                return true;
            }
            catch (CultureNotFoundException)
            {
                return false;
            }
        }

        protected internal override void load()
        {
            base.load();
            var file = SettingsFile;
            if (!File.Exists(file))
            {
                return;
            }

            foreach (var setting in XDocument.Load(file).Root.Elements("setting"))
            {
                var property = (string) setting.Attribute("key");
                var value = (string) setting.Attribute("value");
                values[property] = value;
            }
        }

        /// <summary>
        /// Stores the value and writes all the user's values to the settings file.
        /// </summary>
        public override void setProperty(string property, string value)
        {
            base.setProperty(property, value);
            var file = SettingsFile;
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            new XDocument(new XElement("settings", values
                .Where(entry => entry.Value != null)
                .Select(entry => new XElement("setting",
                    new XAttribute("key", entry.Key), new XAttribute("value", entry.Value))))).Save(file);
        }
    }
}
