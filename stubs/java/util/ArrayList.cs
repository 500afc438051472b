// Stand-in for the Java runtime's java.util.ArrayList: a list backed by a .NET list.
namespace java.util
{
    public class ArrayList : List
    {
        private readonly System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>();

        public bool add(object item)
        {
            items.Add(item);
            return true;
        }

        public bool isEmpty()
        {
            return items.Count == 0;
        }

        public int size()
        {
            return items.Count;
        }

        public object get(int index)
        {
            return items[index];
        }
    }
}
