using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.UI.Shell
{
    [Guid("2659B475-EEB8-48B7-8F07-B378810F48CF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    internal interface IShellItemFilter
    {
        // S_OK shows the item, S_FALSE hides it.
        [PreserveSig]
        HRESULT IncludeItem(
            [In] IShellItem psi);

        // pgrfFlags receives SHCONTF flags for enumerating the item's children.
        unsafe void GetEnumFlagsForItem(
            [In] IShellItem psi,
            [Out] uint* pgrfFlags);
    }
}
