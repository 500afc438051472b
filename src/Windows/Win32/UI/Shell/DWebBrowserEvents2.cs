using System.Runtime.InteropServices;

namespace Windows.Win32.UI.Shell
{
    // Dispinterface of a browser window's events (DIID_DWebBrowserEvents2). Its events arrive
    // through IDispatch::Invoke by DISPID, e.g. PInvoke.DISPID_NAVIGATECOMPLETE2 and
    // PInvoke.DISPID_DOCUMENTCOMPLETE.
    [Guid("34A715A0-6587-11D0-924A-0020AFC7AC4D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    internal interface DWebBrowserEvents2
    {
    }
}
