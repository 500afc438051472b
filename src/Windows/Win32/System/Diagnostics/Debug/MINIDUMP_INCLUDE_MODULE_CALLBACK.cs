/*
 * Identifies, by its load address, a module the dump writer asks whether to include.
 */
using System.Runtime.InteropServices;

namespace Windows.Win32.System.Diagnostics.Debug
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    internal struct MINIDUMP_INCLUDE_MODULE_CALLBACK
    {
        internal ulong BaseOfImage;
    }
}
