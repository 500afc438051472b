// Windows.Win32.cs imports both System.Runtime.InteropServices (which has the framework's own,
// obsolete CONNECTDATA) and Windows.Win32.System.Com; this alias makes the plain name this one.
global using CONNECTDATA = Windows.Win32.System.Com.CONNECTDATA;
using System.Runtime.InteropServices;

namespace Windows.Win32.System.Com
{
    // One connection of a connection point: the sink and the cookie that Advise returned for it.
    internal struct CONNECTDATA
    {
        [MarshalAs(UnmanagedType.IUnknown)]
        internal object pUnk;

        internal uint dwCookie;
    }
}
