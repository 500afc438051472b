// Stand-in for the core library's Local: a file or folder on this machine.
using System;
using System.IO;

namespace ch.cyberduck.core.local
{
    public class Local
    {
        private readonly string path;

        public Local(string path)
        {
            this.path = Path.GetFullPath(path);
        }

        public string getAbsolute()
        {
            return path;
        }

        /// <summary>
        /// A string that finds the file again: its file URI.
        /// </summary>
        public virtual string getBookmark()
        {
            return new Uri(path).AbsoluteUri;
        }
    }
}
