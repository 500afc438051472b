/*
 * Describes one write of dump data: BufferBytes bytes from Buffer, written to the file Handle at
 * Offset.
 */
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.System.Diagnostics.Debug
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    internal unsafe struct MINIDUMP_IO_CALLBACK
    {
        internal HANDLE Handle;

        internal ulong Offset;

        internal void* Buffer;

        internal uint BufferBytes;
    }
}
