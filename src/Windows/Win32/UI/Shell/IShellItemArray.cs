/*
 * Declares IShellItemArray, an indexed set of shell items; its members follow the native vtable
 * order and throw on failure.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Win32.System.Com;
using Windows.Win32.System.SystemServices;
using Windows.Win32.UI.Shell.PropertiesSystem;

namespace Windows.Win32.UI.Shell
{
    [Guid("B63EA76D-1F85-456F-A19C-48159EFA858B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    internal interface IShellItemArray
    {
        /// <summary>
        /// bhid chooses the handler and riid the interface, so ppvOut is cast to that interface.
        /// </summary>
        unsafe void BindToHandler(
            [In] IBindCtx pbc,
            [In] Guid* bhid,
            [In] Guid* riid,
            [Out][MarshalAs(UnmanagedType.IUnknown)] out object ppvOut);

        unsafe void GetPropertyStore(
            [In] GETPROPERTYSTOREFLAGS flags,
            [In] Guid* riid,
            [Out][MarshalAs(UnmanagedType.IUnknown)] out object ppv);

        unsafe void GetPropertyDescriptionList(
            [In] PROPERTYKEY* keyType,
            [In] Guid* riid,
            [Out][MarshalAs(UnmanagedType.IUnknown)] out object ppv);

        /// <summary>
        /// AttribFlags chooses whether the items' SFGAO bits are combined with AND or OR;
        /// psfgaoAttribs receives the result within sfgaoMask.
        /// </summary>
        unsafe void GetAttributes(
            [In] SIATTRIBFLAGS AttribFlags,
            [In] SFGAO_FLAGS sfgaoMask,
            [Out] SFGAO_FLAGS* psfgaoAttribs);

        /// <summary>
        /// Valid GetItemAt indexes run from zero to the count minus one, so an empty array allows
        /// none.
        /// </summary>
        unsafe void GetCount(
            [Out] uint* pdwNumItems);

        void GetItemAt(
            [In] uint dwIndex,
            [Out] out IShellItem ppsi);

        void EnumItems(
            [Out] out IEnumShellItems ppenumShellItems);
    }
}
