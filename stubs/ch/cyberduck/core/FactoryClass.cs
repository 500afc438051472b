// Shared by the factories that stand in for the core library's: creates the class named by a
// preference.
using System;
using ch.cyberduck.core.preferences;

namespace ch.cyberduck.core
{
    internal static class FactoryClass
    {
        /// <summary>
        /// Creates the class whose assembly-qualified name the current preferences hold under key.
        /// </summary>
        internal static object create(string key, params object[] arguments)
        {
            return Activator.CreateInstance(Type.GetType(PreferencesFactory.get().getProperty(key), true), arguments);
        }
    }
}
