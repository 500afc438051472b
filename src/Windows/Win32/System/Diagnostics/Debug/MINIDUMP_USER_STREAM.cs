using System.Runtime.InteropServices;

namespace Windows.Win32.System.Diagnostics.Debug
{
    // One user-defined stream to write into a minidump; Type is a MINIDUMP_STREAM_TYPE value.
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    internal unsafe struct MINIDUMP_USER_STREAM
    {
        internal uint Type;

        internal uint BufferSize;

        internal void* Buffer;
    }
}
