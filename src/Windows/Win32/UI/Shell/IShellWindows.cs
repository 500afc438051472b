/*
 * Declares IShellWindows, the list of open shell windows that the ShellWindows coclass implements.
 * A window registers to get a cookie and passes that cookie to OnNavigate, OnActivated and
 * OnCreated, and finally to Revoke.
 */
using System.Runtime.InteropServices;

namespace Windows.Win32.UI.Shell
{
    // A dual interface: the runtime puts IDispatch's four methods ahead of these in the vtable.
    // VARIANT arguments are objects marshalled as VARIANT; long is int.
    [Guid("85CB6900-4D95-11CF-960C-0080C7F4EE85")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComImport]
    internal interface IShellWindows
    {
        /// <summary>
        /// The number of registered windows; Item takes indexes from zero up to one below it.
        /// </summary>
        int Count { get; }

        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item(
            [In][MarshalAs(UnmanagedType.Struct)] object index);

        /// <summary>
        /// Returns the collection's enumerator as IUnknown; on the native side it is an
        /// IEnumVARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object _NewEnum();

        /// <summary>
        /// plCookie receives the cookie that later calls and Revoke need; hwnd is the window's
        /// handle as an int.
        /// </summary>
        unsafe void Register(
            [In][MarshalAs(UnmanagedType.IDispatch)] object pid,
            [In] int hwnd,
            [In] int swClass,
            [Out] int* plCookie);

        /// <summary>
        /// in passes each VARIANT by reference, as the native VARIANT* parameters need.
        /// </summary>
        unsafe void RegisterPending(
            [In] int lThreadId,
            [In][MarshalAs(UnmanagedType.Struct)] in object pvarloc,
            [In][MarshalAs(UnmanagedType.Struct)] in object pvarlocRoot,
            [In] int swClass,
            [Out] int* plCookie);

        void Revoke(
            [In] int lCookie);

        void OnNavigate(
            [In] int lCookie,
            [In][MarshalAs(UnmanagedType.Struct)] in object pvarLoc);

        void OnActivated(
            [In] int lCookie,
            [In][MarshalAs(UnmanagedType.VariantBool)] bool fActive);

        // Null (with S_FALSE) when no window matches.
        [return: MarshalAs(UnmanagedType.IDispatch)]
        unsafe object FindWindowSW(
            [In][MarshalAs(UnmanagedType.Struct)] in object pvarLoc,
            [In][MarshalAs(UnmanagedType.Struct)] in object pvarLocRoot,
            [In] int swClass,
            [Out] int* phwnd,
            [In] int swfwOptions);

        void OnCreated(
            [In] int lCookie,
            [In][MarshalAs(UnmanagedType.IUnknown)] object punk);

        void ProcessAttachDetach(
            [In][MarshalAs(UnmanagedType.VariantBool)] bool fAttach);
    }
}
