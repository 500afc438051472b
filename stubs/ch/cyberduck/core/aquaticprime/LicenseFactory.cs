// Stand-in for the core library's LicenseFactory: finds the installed licence through the class
// named by factory.licensefactory.class.
namespace ch.cyberduck.core.aquaticprime
{
    public abstract class LicenseFactory
    {
        public static License find()
        {
            return ((LicenseFactory) FactoryClass.create("factory.licensefactory.class")).open();
        }

        protected abstract License open();
    }
}
