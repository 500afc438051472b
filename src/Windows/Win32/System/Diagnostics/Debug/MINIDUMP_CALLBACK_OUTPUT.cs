/*
 * Every member sits at an explicit offset, so members meant for different callback types overlap.
 * Writing one member overwrites any other that shares its bytes. A callback sets only the members
 * its input's CallbackType calls for; reading any other member gives the same bytes under another
 * type.
 */
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.System.Diagnostics.Debug
{
    // The callback's answer; which members count depends on MINIDUMP_CALLBACK_INPUT.CallbackType.
    // The SDK's union of anonymous structs, laid out by explicit offsets (52 bytes).
    [StructLayout(LayoutKind.Explicit, Pack = 4)]
    internal struct MINIDUMP_CALLBACK_OUTPUT
    {
        [FieldOffset(0)]
        internal uint ModuleWriteFlags;

        [FieldOffset(0)]
        internal uint ThreadWriteFlags;

        [FieldOffset(0)]
        internal uint SecondaryFlags;

        /// <summary>
        /// MemoryBase and MemorySize together fill bytes 0 to 11, overlapping the flag members,
        /// CheckCancel and Cancel.
        /// </summary>
        [FieldOffset(0)]
        internal ulong MemoryBase;

        [FieldOffset(8)]
        internal uint MemorySize;

        [FieldOffset(0)]
        internal BOOL CheckCancel;

        [FieldOffset(4)]
        internal BOOL Cancel;

        [FieldOffset(0)]
        internal HANDLE Handle;

        [FieldOffset(0)]
        internal MINIDUMP_MEMORY_INFO VmRegion;

        /// <summary>
        /// Continue sits at 48, just past VmRegion, which fills bytes 0 to 47 (MINIDUMP_MEMORY_INFO
        /// is 48 bytes).
        /// </summary>
        [FieldOffset(48)]
        internal BOOL Continue;

        [FieldOffset(0)]
        internal HRESULT VmQueryStatus;

        /// <summary>
        /// Starts at 4, right after the 4-byte status, so it overlaps Cancel and the upper half of
        /// MemoryBase.
        /// </summary>
        [FieldOffset(4)]
        internal MINIDUMP_MEMORY_INFO VmQueryResult;

        [FieldOffset(0)]
        internal HRESULT VmReadStatus;

        [FieldOffset(4)]
        internal uint VmReadBytesCompleted;

        [FieldOffset(0)]
        internal HRESULT Status;
    }
}
