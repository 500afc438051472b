/*
 * Declares IShellView, the view of a folder's contents inside an IShellBrowser host; members
 * follow the native vtable order and throw on failure, except TranslateAccelerator, whose S_FALSE
 * has to reach the caller.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Ole;
using Windows.Win32.UI.Controls;
using Windows.Win32.UI.Shell.Common;
using Windows.Win32.UI.WindowsAndMessaging;

namespace Windows.Win32.UI.Shell
{
    // IOleWindow re-declared first, in vtable order.
    [Guid("000214E3-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    internal interface IShellView : IOleWindow
    {
        new unsafe void GetWindow(
            HWND* phwnd);

        new void ContextSensitiveHelp(
            [In] BOOL fEnterMode);

        // S_FALSE when the view did not translate the keystroke.
        [PreserveSig]
        unsafe HRESULT TranslateAccelerator(
            [In] MSG* pmsg);

        void EnableModeless(
            [In] BOOL fEnable);

        /// <summary>
        /// uState is an SVUIA_ value: deactivated, active with or without focus, or in-place
        /// active.
        /// </summary>
        void UIActivate(
            [In] uint uState);

        void Refresh();

        /// <summary>
        /// Creates the view's window as a child of psb's window within prcView; phWnd receives it,
        /// and DestroyViewWindow ends it.
        /// </summary>
        unsafe void CreateViewWindow(
            [In] IShellView psvPrevious,
            [In] FOLDERSETTINGS* pfs,
            [In] IShellBrowser psb,
            [In] RECT* prcView,
            [Out] HWND* phWnd);

        void DestroyViewWindow();

        unsafe void GetCurrentInfo(
            [Out] FOLDERSETTINGS* pfs);

        // pfn is an LPFNSVADDPROPSHEETPAGE.
        unsafe void AddPropertySheetPages(
            [In] uint dwReserved,
            [In] delegate* unmanaged[Stdcall]<HPROPSHEETPAGE, LPARAM, BOOL> pfn,
            [In] LPARAM lparam);

        void SaveViewState();

        unsafe void SelectItem(
            [In] ITEMIDLIST* pidlItem,
            [In] uint uFlags);

        /// <summary>
        /// uItem is an SVGIO_ value such as the selection or all items; riid chooses the returned
        /// interface.
        /// </summary>
        unsafe void GetItemObject(
            [In] uint uItem,
            [In] Guid* riid,
            [Out][MarshalAs(UnmanagedType.IUnknown)] out object ppv);
    }
}
