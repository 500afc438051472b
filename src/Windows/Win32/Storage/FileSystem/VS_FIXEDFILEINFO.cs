/*
 * Mirrors the native struct field for field, with every field 32 bits wide. Each version number is
 * split into a high and a low 32-bit half.
 */
namespace Windows.Win32.Storage.FileSystem
{
    // The fixed part of a file's version resource.
    internal struct VS_FIXEDFILEINFO
    {
        internal uint dwSignature;

        internal uint dwStrucVersion;

        /// <summary>
        /// Holds the file version's major part in its high 16 bits and minor part in its low 16
        /// bits; e.g. 0x00020001 is version 2.1.
        /// </summary>
        internal uint dwFileVersionMS;

        internal uint dwFileVersionLS;

        internal uint dwProductVersionMS;

        internal uint dwProductVersionLS;

        internal uint dwFileFlagsMask;

        internal uint dwFileFlags;

        internal VS_FIXEDFILEINFO_FILE_OS dwFileOS;

        internal uint dwFileType;

        internal uint dwFileSubtype;

        internal uint dwFileDateMS;

        internal uint dwFileDateLS;
    }
}
