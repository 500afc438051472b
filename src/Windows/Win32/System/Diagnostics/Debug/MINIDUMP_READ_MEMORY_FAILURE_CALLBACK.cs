/*
 * Reports that Bytes bytes at Offset could not be read; FailureStatus carries the failing HRESULT.
 */
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.System.Diagnostics.Debug
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    internal struct MINIDUMP_READ_MEMORY_FAILURE_CALLBACK
    {
        internal ulong Offset;

        internal uint Bytes;

        internal HRESULT FailureStatus;
    }
}
