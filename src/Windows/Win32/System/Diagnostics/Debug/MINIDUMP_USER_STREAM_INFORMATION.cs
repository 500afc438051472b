/*
 * UserStreamArray must point to at least UserStreamCount consecutive MINIDUMP_USER_STREAM entries.
 */
using System.Runtime.InteropServices;

namespace Windows.Win32.System.Diagnostics.Debug
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    internal unsafe struct MINIDUMP_USER_STREAM_INFORMATION
    {
        internal uint UserStreamCount;

        internal MINIDUMP_USER_STREAM* UserStreamArray;
    }
}
