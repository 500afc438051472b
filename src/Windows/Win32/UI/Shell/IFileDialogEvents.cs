using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.UI.Shell
{
    // The file dialog's event sink. OnFileOk and OnFolderChanging keep their HRESULT, since a
    // sink refuses the result or the folder change through it (S_FALSE, or a failure code).
    [Guid("973510DB-7D7F-452B-8975-74A85828D354")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    internal interface IFileDialogEvents
    {
        [PreserveSig]
        HRESULT OnFileOk(
            [In] IFileDialog pfd);

        [PreserveSig]
        HRESULT OnFolderChanging(
            [In] IFileDialog pfd,
            [In] IShellItem psiFolder);

        void OnFolderChange(
            [In] IFileDialog pfd);

        void OnSelectionChange(
            [In] IFileDialog pfd);

        unsafe void OnShareViolation(
            [In] IFileDialog pfd,
            [In] IShellItem psi,
            [Out] FDE_SHAREVIOLATION_RESPONSE* pResponse);

        void OnTypeChange(
            [In] IFileDialog pfd);

        unsafe void OnOverwrite(
            [In] IFileDialog pfd,
            [In] IShellItem psi,
            [Out] FDE_OVERWRITE_RESPONSE* pResponse);
    }
}
