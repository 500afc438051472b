/*
 * Reports a finished memory read: of the Size bytes requested at Offset, Completed bytes reached
 * Buffer, and Status gives the outcome.
 */
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.System.Diagnostics.Debug
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    internal unsafe struct MINIDUMP_VM_POST_READ_CALLBACK
    {
        internal ulong Offset;

        internal void* Buffer;

        internal uint Size;

        internal uint Completed;

        internal HRESULT Status;
    }
}
