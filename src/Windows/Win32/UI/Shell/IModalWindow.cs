/*
 * Declares IModalWindow; Show lacks PreserveSig, so any failing HRESULT, cancel included, is
 * thrown as an exception.
 */
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.UI.Shell
{
    [Guid("B4DB1657-70D7-485E-8E3E-6FCB5A5C1802")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    internal interface IModalWindow
    {
        // Fails with HRESULT_FROM_WIN32(ERROR_CANCELLED) when the user cancels.
        void Show(
            [In] HWND hwndOwner);
    }
}
