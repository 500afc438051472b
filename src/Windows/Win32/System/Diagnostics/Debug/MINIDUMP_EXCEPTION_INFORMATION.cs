using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.System.Diagnostics.Debug
{
    // The exception to write into a minidump. ClientPointers true: ExceptionPointers is an address
    // in the dumped process; false: in the calling process.
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    internal unsafe struct MINIDUMP_EXCEPTION_INFORMATION
    {
        internal uint ThreadId;

        internal EXCEPTION_POINTERS* ExceptionPointers;

        internal BOOL ClientPointers;
    }
}
