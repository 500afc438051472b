/*
 * Describes one module being written into a dump: its path, load range, header values and version
 * resource. With Pack = 4 on 32-bit, BaseOfImage follows the 4-byte FullPath at offset 4; on
 * 64-bit it falls at offset 8.
 */
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Storage.FileSystem;

namespace Windows.Win32.System.Diagnostics.Debug
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    internal unsafe struct MINIDUMP_MODULE_CALLBACK
    {
        internal PWSTR FullPath;

        internal ulong BaseOfImage;

        internal uint SizeOfImage;

        internal uint CheckSum;

        internal uint TimeDateStamp;

        internal VS_FIXEDFILEINFO VersionInfo;

        /// <summary>
        /// Each record pointer is paired with the byte count declared right after it.
        /// </summary>
        internal void* CvRecord;

        internal uint SizeOfCvRecord;

        internal void* MiscRecord;

        internal uint SizeOfMiscRecord;
    }
}
