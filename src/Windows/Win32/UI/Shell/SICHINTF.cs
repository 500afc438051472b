/*
 * Hint values for IShellItem.Compare; the file-system-path test is added to another hint.
 */
namespace Windows.Win32.UI.Shell
{
    // How IShellItem.Compare compares two items.
    internal enum SICHINTF : uint
    {
        SICHINTF_DISPLAY = 0x00000000,
        SICHINTF_ALLFIELDS = 0x80000000,
        SICHINTF_CANONICAL = 0x10000000,
        SICHINTF_TEST_FILESYSPATH_IF_NOT_EQUAL = 0x20000000,
    }
}
