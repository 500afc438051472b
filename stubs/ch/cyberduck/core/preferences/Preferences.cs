// Stand-in for the core library's Preferences: defaults and user values by key, the user's value
// winning.
using System.Collections.Generic;
using System.Text;
using java.util;

namespace ch.cyberduck.core.preferences
{
    public abstract class Preferences
    {
        private readonly Dictionary<string, string> defaults = new Dictionary<string, string>();
        /// <summary>
        /// The user's values; subclasses store them.
        /// </summary>
        protected readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public void setDefault(string property, string value)
        {
            defaults[property] = value;
        }

        public void setDefaults(IDictionary<string, string> defaults)
        {
            foreach (var entry in defaults)
            {
                setDefault(entry.Key, entry.Value);
            }
        }

        public string getDefault(string property)
        {
            return defaults.TryGetValue(property, out var value) ? value : null;
        }

        /// <summary>
        /// The user's value, else the default, else null.
        /// </summary>
        public string getProperty(string property)
        {
            return values.TryGetValue(property, out var value) ? value : getDefault(property);
        }

        public virtual void setProperty(string property, string value)
        {
            values[property] = value;
        }

        /// <summary>
        /// True only for "true" in any case, as Java reads a boolean.
        /// </summary>
        public bool getBoolean(string property)
        {
            return "true".Equals(getProperty(property), System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The value split at spaces. A space after a backslash is part of the item, without the
        /// backslash. A missing or empty value gives an empty list.
        /// </summary>
        public List getList(string property)
        {
            var list = new ArrayList();
            var value = getProperty(property) ?? string.Empty;
            var item = new StringBuilder();
            for (var i = 0; i < value.Length; i++)
            {
                if (value[i] == '\\' && i + 1 < value.Length && value[i + 1] == ' ')
                {
                    item.Append(' ');
                    i++;
                }
                else if (value[i] == ' ')
                {
                    if (item.Length > 0)
                    {
                        list.add(item.ToString());
                        item.Clear();
                    }
                }
                else
                {
                    item.Append(value[i]);
                }
            }

            if (item.Length > 0)
            {
                list.add(item.ToString());
            }

            return list;
        }

        /// <summary>
        /// The locales the program offers; none here, subclasses name theirs.
        /// </summary>
        public virtual List applicationLocales()
        {
            return new ArrayList();
        }

        protected internal virtual void setDefaults()
        {
        }

        protected internal virtual void setFactories()
        {
        }

        /// <summary>
        /// Reads the user's stored values; nothing is stored here, subclasses read theirs.
        /// </summary>
        protected internal virtual void load()
        {
        }

        /// <summary>
        /// The implementation version of a package, as recorded in the build.
        /// </summary>
        public class Version
        {
            private readonly java.lang.Package package;

            public Version(java.lang.Package package)
            {
                this.package = package;
            }

            public string getImplementation()
            {
                return package.getImplementationVersion();
            }
        }
    }
}
