// Stand-in for the Java runtime's java.util.List: the reading side of a Java list.
namespace java.util
{
    public interface List
    {
        bool isEmpty();

        int size();

        object get(int index);
    }
}
