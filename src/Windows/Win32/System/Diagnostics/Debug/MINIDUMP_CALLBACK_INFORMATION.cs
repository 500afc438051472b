using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.System.Diagnostics.Debug
{
    // The callback of MiniDumpWriteDump (a MINIDUMP_CALLBACK_ROUTINE) and the value passed to it.
    // Both null: no callback.
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    internal unsafe struct MINIDUMP_CALLBACK_INFORMATION
    {
        internal delegate* unmanaged[Stdcall]<void*, MINIDUMP_CALLBACK_INPUT*, MINIDUMP_CALLBACK_OUTPUT*, BOOL> CallbackRoutine;

        internal void* CallbackParam;
    }
}
