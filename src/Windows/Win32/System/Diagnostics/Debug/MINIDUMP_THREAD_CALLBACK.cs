/*
 * Describes one thread being written: its id and handle, its registers, and its stack bounds.
 * SizeOfContext gives the size of Context in bytes.
 */
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.System.Diagnostics.Debug
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    internal struct MINIDUMP_THREAD_CALLBACK
    {
        internal uint ThreadId;

        internal HANDLE ThreadHandle;

        internal CONTEXT Context;

        internal uint SizeOfContext;

        internal ulong StackBase;

        internal ulong StackEnd;
    }
}
