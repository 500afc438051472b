using System.Runtime.InteropServices;

namespace Windows.Win32.UI.Shell
{
    // Dispinterface of ShellWindows' events (DIID_DShellWindowsEvents). Its events arrive through
    // IDispatch::Invoke by DISPID: WindowRegistered (PInvoke.DISPID_WINDOWREGISTERED) and
    // WindowRevoked (PInvoke.DISPID_WINDOWREVOKED), each with the window's cookie.
    [Guid("FE4106E0-399A-11D0-A48C-00A0C90A8F39")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    internal interface DShellWindowsEvents
    {
    }
}
