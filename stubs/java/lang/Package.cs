// Stand-in for the Java runtime's java.lang.Package: reads the version of the assembly that holds
// a class.
using System.Reflection;

namespace java.lang
{
    public class Package
    {
        private readonly Assembly assembly;

        internal Package(Assembly assembly)
        {
            this.assembly = assembly;
        }

        /// <summary>
        /// The assembly's informational version, else its version.
        /// </summary>
        public string getImplementationVersion()
        {
            var informational = assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>();
            return informational?.InformationalVersion ?? assembly.GetName().Version?.ToString();
        }
    }
}
