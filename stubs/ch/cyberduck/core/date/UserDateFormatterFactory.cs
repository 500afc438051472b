// Stand-in for the core library's UserDateFormatterFactory: creates the formatter named by
// factory.dateformatter.class.
namespace ch.cyberduck.core.date
{
    public static class UserDateFormatterFactory
    {
        public static UserDateFormatter get()
        {
            return (UserDateFormatter) FactoryClass.create("factory.dateformatter.class");
        }
    }
}
