/*
 * Declares the open variant of the shell file dialog for COM interop. ComImport interfaces do not
 * inherit vtable slots from their bases, so every base method is repeated here with new, in base
 * order, before the two open-only methods. Moving or dropping one entry shifts every later slot
 * and calls the wrong native method. None use PreserveSig, so failing HRESULTs become exceptions.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.UI.Shell.Common;

namespace Windows.Win32.UI.Shell
{
    // IFileDialog (and IModalWindow before it) re-declared first, in vtable order.
    [Guid("D57C7288-D4AD-4768-BE02-9D969532D960")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    internal interface IFileOpenDialog : IFileDialog
    {
        /// <summary>
        /// When the user closes the dialog without choosing, Show returns a failure code, which
        /// surfaces here as an exception; callers catch it to tell a cancel from a success.
        /// </summary>
        new void Show(
            [In] HWND hwndOwner);

        /// <summary>
        /// rgFilterSpec must point to at least cFileTypes entries.
        /// </summary>
        new unsafe void SetFileTypes(
            [In] uint cFileTypes,
            [In] COMDLG_FILTERSPEC* rgFilterSpec);

        /// <summary>
        /// The index is one-based: 1 selects the first entry passed to SetFileTypes.
        /// </summary>
        new void SetFileTypeIndex(
            [In] uint iFileType);

        new unsafe void GetFileTypeIndex(
            [Out] uint* piFileType);

        /// <summary>
        /// The cookie written to pdwCookie is the value Unadvise later takes to detach this sink.
        /// </summary>
        new unsafe void Advise(
            [In] IFileDialogEvents pfde,
            [Out] uint* pdwCookie);

        new void Unadvise(
            [In] uint dwCookie);

        new void SetOptions(
            [In] FILEOPENDIALOGOPTIONS fos);

        new unsafe void GetOptions(
            [Out] FILEOPENDIALOGOPTIONS* pfos);

        new void SetDefaultFolder(
            [In] IShellItem psi);

        new void SetFolder(
            [In] IShellItem psi);

        new void GetFolder(
            [Out] out IShellItem ppsi);

        new void GetCurrentSelection(
            [Out] out IShellItem ppsi);

        new void SetFileName(
            [In] PCWSTR pszName);

        /// <summary>
        /// The dialog allocates the returned string, and the caller frees it with CoTaskMemFree.
        /// </summary>
        new unsafe void GetFileName(
            PWSTR* pszName);

        new void SetTitle(
            [In] PCWSTR pszTitle);

        new void SetOkButtonLabel(
            [In] PCWSTR pszText);

        new void SetFileNameLabel(
            [In] PCWSTR pszLabel);

        new void GetResult(
            [Out] out IShellItem ppsi);

        new void AddPlace(
            [In] IShellItem psi,
            [In] FDAP fdap);

        new void SetDefaultExtension(
            [In] PCWSTR pszDefaultExtension);

        new void Close(
            [In] HRESULT hr);

        new unsafe void SetClientGuid(
            [In] Guid* guid);

        new void ClearClientData();

        new void SetFilter(
            [In] IShellItemFilter pFilter);

        /// <summary>
        /// Once Show has returned successfully, holds every chosen item, including all items of a
        /// multiple selection.
        /// </summary>
        void GetResults(
            [Out] out IShellItemArray ppenum);

        /// <summary>
        /// Gives the current selection while the dialog is still open, e.g. when called from an
        /// event sink.
        /// </summary>
        void GetSelectedItems(
            [Out] out IShellItemArray ppsai);
    }
}
