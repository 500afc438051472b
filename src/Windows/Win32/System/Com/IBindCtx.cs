/*
 * Declares the COM bind context interface so the framework's runtime-callable wrapper can call it
 * through its vtable. The methods must stay in vtable order. None use PreserveSig, so a failing
 * HRESULT surfaces as an exception. Keys are raw PWSTR pointers, so the caller keeps each
 * null-terminated string's memory alive for the duration of the call.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.System.Com
{
    // A bind context. BIND_OPTS, IRunningObjectTable and IEnumString are the framework's own
    // declarations of the same COM types.
    [Guid("0000000E-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    internal interface IBindCtx
    {
        /// <summary>
        /// Objects registered here stay held until ReleaseBoundObjects releases them or
        /// RevokeObjectBound removes them.
        /// </summary>
        void RegisterObjectBound(
            [In][MarshalAs(UnmanagedType.IUnknown)] object punk);

        void RevokeObjectBound(
            [In][MarshalAs(UnmanagedType.IUnknown)] object punk);

        void ReleaseBoundObjects();

        unsafe void SetBindOptions(
            [In] global::System.Runtime.InteropServices.ComTypes.BIND_OPTS* pbindopts);

        unsafe void GetBindOptions(
            global::System.Runtime.InteropServices.ComTypes.BIND_OPTS* pbindopts);

        void GetRunningObjectTable(
            [Out] out global::System.Runtime.InteropServices.ComTypes.IRunningObjectTable pprot);

        void RegisterObjectParam(
            [In] PWSTR pszKey,
            [In][MarshalAs(UnmanagedType.IUnknown)] object punk);

        /// <summary>
        /// Returns the object that RegisterObjectParam stored under the same key. When the call
        /// fails, an exception is thrown instead.
        /// </summary>
        void GetObjectParam(
            [In] PWSTR pszKey,
            [Out][MarshalAs(UnmanagedType.IUnknown)] out object ppunk);

        void EnumObjectParam(
            [Out] out global::System.Runtime.InteropServices.ComTypes.IEnumString ppenum);

        void RevokeObjectParam(
            [In] PWSTR pszKey);
    }
}
