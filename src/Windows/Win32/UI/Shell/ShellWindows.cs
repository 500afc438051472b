using System.Runtime.InteropServices;

namespace Windows.Win32.UI.Shell
{
    // The ShellWindows coclass (CLSID_ShellWindows); it implements IShellWindows.
    [Guid("9BA05972-F6A8-11CF-A442-00A0C90A8F39")]
    [ComImport]
    internal class ShellWindows
    {
    }
}
