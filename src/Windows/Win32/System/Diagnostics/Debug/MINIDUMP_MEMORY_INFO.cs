using System.Runtime.InteropServices;

namespace Windows.Win32.System.Diagnostics.Debug
{
    // A region of the dumped process's address space, as VirtualQueryEx describes it.
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    internal struct MINIDUMP_MEMORY_INFO
    {
        internal ulong BaseAddress;

        internal ulong AllocationBase;

        internal uint AllocationProtect;

        internal uint __alignment1;

        internal ulong RegionSize;

        internal uint State;

        internal uint Protect;

        internal uint Type;

        internal uint __alignment2;
    }
}
