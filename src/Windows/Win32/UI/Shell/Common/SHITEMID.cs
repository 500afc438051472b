using System.Runtime.InteropServices;

namespace Windows.Win32.UI.Shell.Common
{
    // One item identifier: its byte count (cb included) and the first of its bytes; the rest follow in memory.
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal unsafe struct SHITEMID
    {
        internal ushort cb;

        internal fixed byte abID[1];
    }
}
