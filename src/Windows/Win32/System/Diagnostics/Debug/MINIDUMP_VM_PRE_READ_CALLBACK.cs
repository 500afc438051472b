/*
 * Announces a read of Size bytes at Offset into Buffer before the read happens.
 */
using System.Runtime.InteropServices;

namespace Windows.Win32.System.Diagnostics.Debug
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    internal unsafe struct MINIDUMP_VM_PRE_READ_CALLBACK
    {
        internal ulong Offset;

        internal void* Buffer;

        internal uint Size;
    }
}
