using System;

namespace Windows.Win32.UI.Shell
{
    // The kind of display name that IShellFolder.GetDisplayNameOf returns or SetNameOf sets.
    [Flags]
    internal enum SHGDNF : uint
    {
        SHGDN_NORMAL = 0x00000000,
        SHGDN_INFOLDER = 0x00000001,
        SHGDN_FOREDITING = 0x00001000,
        SHGDN_FORADDRESSBAR = 0x00004000,
        SHGDN_FORPARSING = 0x00008000,
    }
}
