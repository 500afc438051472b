/*
 * Declares IShellFolder, a folder in the shell namespace whose children are named by ITEMIDLISTs
 * relative to that folder. Slots follow the native vtable order. Methods without PreserveSig throw
 * on failure and drop any success code, which is why EnumObjects and CompareIDs return theirs.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;
using Windows.Win32.UI.Shell.Common;

namespace Windows.Win32.UI.Shell
{
    [Guid("000214E6-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    internal interface IShellFolder
    {
        /// <summary>
        /// The returned pidl is allocated with CoTaskMemAlloc and the caller frees it; pchEaten and
        /// pdwAttributes may be null, and pdwAttributes goes in as the attributes to ask for.
        /// </summary>
        unsafe void ParseDisplayName(
            [In] HWND hwnd,
            [In] IBindCtx pbc,
            [In] PWSTR pszDisplayName,
            uint* pchEaten,
            [Out] ITEMIDLIST** ppidl,
            uint* pdwAttributes);

        // S_FALSE with a null enumerator when the folder has no children to show.
        [PreserveSig]
        HRESULT EnumObjects(
            [In] HWND hwnd,
            [In] uint grfFlags,
            [Out] out IEnumIDList ppenumIDList);

        unsafe void BindToObject(
            [In] ITEMIDLIST* pidl,
            [In] IBindCtx pbc,
            [In] Guid* riid,
            [Out][MarshalAs(UnmanagedType.IUnknown)] out object ppv);

        unsafe void BindToStorage(
            [In] ITEMIDLIST* pidl,
            [In] IBindCtx pbc,
            [In] Guid* riid,
            [Out][MarshalAs(UnmanagedType.IUnknown)] out object ppv);

        // The order is in the code (low 16 bits) of the result: negative, zero or positive.
        [PreserveSig]
        unsafe HRESULT CompareIDs(
            [In] LPARAM lParam,
            [In] ITEMIDLIST* pidl1,
            [In] ITEMIDLIST* pidl2);

        unsafe void CreateViewObject(
            [In] HWND hwndOwner,
            [In] Guid* riid,
            [Out][MarshalAs(UnmanagedType.IUnknown)] out object ppv);

        /// <summary>
        /// rgfInOut goes in as the SFGAO bits to query and comes back holding only those that are
        /// true for all cidl items.
        /// </summary>
        unsafe void GetAttributesOf(
            [In] uint cidl,
            [In] ITEMIDLIST** apidl,
            uint* rgfInOut);

        unsafe void GetUIObjectOf(
            [In] HWND hwndOwner,
            [In] uint cidl,
            [In] ITEMIDLIST** apidl,
            [In] Guid* riid,
            uint* rgfReserved,
            [Out][MarshalAs(UnmanagedType.IUnknown)] out object ppv);

        /// <summary>
        /// The STRRET may hold a CoTaskMemAlloc string that has to be converted and freed, for
        /// example with StrRetToStr.
        /// </summary>
        unsafe void GetDisplayNameOf(
            [In] ITEMIDLIST* pidl,
            [In] SHGDNF uFlags,
            [Out] STRRET* pName);

        unsafe void SetNameOf(
            [In] HWND hwnd,
            [In] ITEMIDLIST* pidl,
            [In] PCWSTR pszName,
            [In] SHGDNF uFlags,
            [Out] ITEMIDLIST** ppidlOut);
    }
}
