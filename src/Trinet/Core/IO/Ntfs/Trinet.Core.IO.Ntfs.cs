using System;

namespace Trinet.Core.IO.Ntfs
{
    /// <summary>
    /// Native BackupStreamTypes.
    /// </summary>
    [Flags]
    public enum FileStreamAttributes
    {
        /// <summary>
        /// No attributes.
        /// </summary>
        None = 0,

        /// <summary>
        /// Modifies when read.
        /// </summary>
        ModifiedWhenRead = 1,

        /// <summary>
        /// Contains security information.
        /// </summary>
        ContainsSecurity = 2,

        /// <summary>
        /// Contains metadata (properties).
        /// </summary>
        ContainsProperties = 4,

        /// <summary>
        /// File is a sparse file.
        /// </summary>
        Sparse = 8,
    }
}
