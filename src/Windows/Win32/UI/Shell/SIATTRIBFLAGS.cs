namespace Windows.Win32.UI.Shell
{
    // How IShellItemArray.GetAttributes combines the attributes of its items.
    internal enum SIATTRIBFLAGS
    {
        SIATTRIBFLAGS_AND = 0x00000001,
        SIATTRIBFLAGS_OR = 0x00000002,
        SIATTRIBFLAGS_APPCOMPAT = 0x00000003,
        SIATTRIBFLAGS_MASK = 0x00000003,
        SIATTRIBFLAGS_ALLITEMS = 0x00004000,
    }
}
