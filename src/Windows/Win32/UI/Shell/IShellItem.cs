/*
 * Declares IShellItem, one item of the shell namespace; its members throw on failure and return
 * results through out parameters.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;
using Windows.Win32.System.SystemServices;

namespace Windows.Win32.UI.Shell
{
    [Guid("43826D1E-E718-42EE-BC55-A1E261C37BFE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    internal interface IShellItem
    {
        unsafe void BindToHandler(
            [In] IBindCtx pbc,
            [In] Guid* bhid,
            [In] Guid* riid,
            [Out][MarshalAs(UnmanagedType.IUnknown)] out object ppv);

        void GetParent(
            [Out] out IShellItem ppsi);

        // The name is allocated with CoTaskMemAlloc; the caller frees it.
        unsafe void GetDisplayName(
            [In] SIGDN sigdnName,
            PWSTR* ppszName);

        /// <summary>
        /// S_FALSE, sent when only some mask bits are set, is dropped here, so read psfgaoAttribs.
        /// </summary>
        unsafe void GetAttributes(
            [In] SFGAO_FLAGS sfgaoMask,
            [Out] SFGAO_FLAGS* psfgaoAttribs);

        /// <summary>
        /// Its S_FALSE for unequal items is dropped, so the order comes only from piOrder, where
        /// zero means equal.
        /// </summary>
        unsafe void Compare(
            [In] IShellItem psi,
            [In] SICHINTF hint,
            [Out] int* piOrder);
    }
}
