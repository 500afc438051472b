using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.UI.Shell.Common
{
    // A string returned by IShellFolder.GetDisplayNameOf; uType says which union member holds it
    // (STRRET_WSTR = 0, STRRET_OFFSET = 1, STRRET_CSTR = 2).
    internal struct STRRET
    {
        internal uint uType;

        internal _Anonymous_e__Union Anonymous;

        [StructLayout(LayoutKind.Explicit)]
        internal struct _Anonymous_e__Union
        {
            [FieldOffset(0)]
            internal PWSTR pOleStr;

            [FieldOffset(0)]
            internal uint uOffset;

            [FieldOffset(0)]
            internal __byte_260 cStr;
        }
    }
}
