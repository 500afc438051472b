// Stand-in for the Java runtime's java.lang.Class: a .NET type seen as a Java class.
using System;

namespace java.lang
{
    public class Class
    {
        private readonly Type type;

        private Class(Type type)
        {
            this.type = type;
        }

        public static explicit operator Class(Type type)
        {
            return new Class(type);
        }

        public Package getPackage()
        {
            return new Package(type.Assembly);
        }
    }
}
