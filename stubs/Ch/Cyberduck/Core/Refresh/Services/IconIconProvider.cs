// Stand-in for the Windows layer's IconIconProvider: loads an icon file that ships beside the
// program.
using System;
using System.Drawing;
using System.IO;

namespace Ch.Cyberduck.Core.Refresh.Services
{
    public class IconIconProvider
    {
        /// <summary>
        /// The icon in the file &lt;program folder&gt;/&lt;name&gt;.ico; name may hold sub-folders.
        /// </summary>
        public Icon GetResource(string name)
        {
            return new Icon(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".ico"));
        }
    }
}
