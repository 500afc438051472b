// Stand-in for the Windows layer's JavaList: reads a Java list as a .NET sequence of T.
using System.Collections;
using System.Collections.Generic;

namespace Ch.Cyberduck.Core
{
    public class JavaList<T> : IEnumerable<T>
    {
        private readonly java.util.List list;

        public JavaList(java.util.List list)
        {
            this.list = list;
        }

        public int Count => list.size();

        public IEnumerator<T> GetEnumerator()
        {
            for (var i = 0; i < list.size(); i++)
            {
                yield return (T) list.get(i);
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
