using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.UI.Shell.Common;

namespace Windows.Win32
{
    namespace System.Diagnostics.Debug
    {
        /// <summary>Contains information used by the minidump callback function.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
        internal struct MINIDUMP_CALLBACK_INPUT
        {
            internal uint ProcessId;

            internal HANDLE ProcessHandle;

            internal uint CallbackType;

            internal _Anonymous_e__Union Anonymous;

            [StructLayout(LayoutKind.Explicit)]
            [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
            internal struct _Anonymous_e__Union
            {
                [FieldOffset(0)]
                internal HRESULT Status;

                [FieldOffset(0)]
                internal MINIDUMP_THREAD_CALLBACK Thread;

                [FieldOffset(0)]
                internal MINIDUMP_THREAD_EX_CALLBACK ThreadEx;

                [FieldOffset(0)]
                internal MINIDUMP_MODULE_CALLBACK Module;

                [FieldOffset(0)]
                internal MINIDUMP_INCLUDE_THREAD_CALLBACK IncludeThread;

                [FieldOffset(0)]
                internal MINIDUMP_INCLUDE_MODULE_CALLBACK IncludeModule;

                [FieldOffset(0)]
                internal MINIDUMP_IO_CALLBACK Io;

                [FieldOffset(0)]
                internal MINIDUMP_READ_MEMORY_FAILURE_CALLBACK ReadMemoryFailure;

                [FieldOffset(0)]
                internal uint SecondaryFlags;

                [FieldOffset(0)]
                internal MINIDUMP_VM_QUERY_CALLBACK VmQuery;

                [FieldOffset(0)]
                internal MINIDUMP_VM_PRE_READ_CALLBACK VmPreRead;

                [FieldOffset(0)]
                internal MINIDUMP_VM_POST_READ_CALLBACK VmPostRead;
            }
        }

        /// <summary>
        /// <para>The type of minidump to create. You can specify any combination of these types.</para>
        /// </summary>
        [Flags]
        [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
        internal enum MINIDUMP_TYPE : uint
        {
            /// <summary>
            /// <para>Include just the information necessary to capture stack traces for all existing threads in a process.</para>
            /// </summary>
            MiniDumpNormal = 0x00000000,

            /// <summary>
            /// <para>Include the data sections from all loaded modules. This results in the inclusion of global variables, which can make the minidump file significantly larger. For per module control, use <c>MINIDUMP_CALLBACK_ROUTINE</c>.</para>
            /// </summary>
            MiniDumpWithDataSegs = 0x00000001,

            /// <summary>
            /// <para>Include all accessible memory in the process. The <c>raw Memory</c> data is included regardless of whether the API requests it. This option can result in a very large minidump file.</para>
            /// </summary>
            MiniDumpWithFullMemory = 0x00000002,

            /// <summary>
            /// <para>Include high-level information about the operating system handles that are active when the minidump is made.</para>
            /// </summary>
            MiniDumpWithHandleData = 0x00000004,

            /// <summary>
            /// <para>Stack and backing store memory written to the minidump file should be filtered to remove all but the pointer values necessary to reconstruct a stack trace. Typically used to create smaller minidump files.</para>
            /// </summary>
            MiniDumpFilterMemory = 0x00000008,

            /// <summary>
            /// <para>Stack and backing store memory should be scanned for pointer references to modules in the module list. If a module is referenced by stack or backing store memory, the <c>MINIDUMP_MODULE.Reserved0</c> and <c>MINIDUMP_MODULE.Reserved1</c> members of the <c>MINIDUMP_MODULE</c> are set to nonzero values.</para>
            /// </summary>
            MiniDumpScanMemory = 0x00000010,

            /// <summary>
            /// <para>Include information from the list of modules that were recently unloaded, if this information is maintained by the operating system.</para>
            /// </summary>
            MiniDumpWithUnloadedModules = 0x00000020,

            /// <summary>
            /// <para>Include pages with data referenced by locals or other stack memory. This option can increase the size of the minidump file significantly.</para>
            /// </summary>
            MiniDumpWithIndirectlyReferencedMemory = 0x00000040,

            /// <summary>
            /// <para>Filter module paths for information such as user names or important directories. This option may prevent the system from locating the image file and should be used only in special situations.</para>
            /// </summary>
            MiniDumpFilterModulePaths = 0x00000080,

            /// <summary>Include complete per-thread information.</summary>
            MiniDumpWithProcessThreadData = 0x00000100,

            /// <summary>
            /// <para>Include all read-write memory sections in the process.</para>
            /// </summary>
            MiniDumpWithPrivateReadWriteMemory = 0x00000200,

            /// <summary>
            /// <para>Reduce the amount of information that is collected from the process. This can avoid reading data that may exist in callback objects but is never extracted for a minidump.</para>
            /// <para>When this option is specified, the following data is not captured and cannot be retrieved:</para>
            /// <para>- Each module's CheckSum value (<c>MINIDUMP_MODULE.CheckSum</c> is always zero)</para>
            /// <para>- Extended information associated with threads (<c>MINIDUMP_THREAD_EX</c>)</para>
            /// <para>- Data from the data segments of loaded modules</para>
            /// <para>- Read-only memory sections that are associated with loaded modules</para>
            /// <para>- Complete per-thread information</para>
            /// <para>- Some operating system data structures</para>
            /// <para>- Handle information for handles open at the time of the minidump</para>
            /// </summary>
            MiniDumpWithoutOptionalData = 0x00000400,

            /// <summary>Windows Vista and later. Include memory region information. For more information, see <c>MINIDUMP_MEMORY_INFO_LIST</c> and the MINIDUMP_MEMORY_INFO structure.</summary>
            MiniDumpWithFullMemoryInfo = 0x00000800,

            /// <summary>Windows Vista and later. Include thread state information. For more information, see <c>MINIDUMP_THREAD_INFO_LIST</c> and the MINIDUMP_THREAD_INFO structure.</summary>
            MiniDumpWithThreadInfo = 0x00001000,

            /// <summary>Windows Vista and later. Include all code and code-related sections from loaded modules to capture executable content.</summary>
            MiniDumpWithCodeSegs = 0x00002000,

            /// <summary>Windows Vista SP1 and later.</summary>
            MiniDumpWithoutAuxiliaryState = 0x00004000,

            /// <summary>
            /// <para>Windows Vista SP1 and later. Include all auxilliary system states that can be queried by the callback MemoryCallback.</para>
            /// </summary>
            MiniDumpWithFullAuxiliaryState = 0x00008000,

            /// <summary>Windows Server 2003 and later. Include only modified data pages in the private read-write memory sections.</summary>
            MiniDumpWithPrivateWriteCopyMemory = 0x00010000,

            /// <summary>
            /// <para>Windows Server 2003 and later. This option is useful when writing a minidump for a service process, as other exception filters may attempt to read service memory. This flag indicates to the MiniDumpWriteDump function that it should ignore failures while attempting to read inaccessible pages and continue minidump generation until completion.</para>
            /// <para>Without this flag, the MiniDumpWriteDump function will fail silently if a page is not available.</para>
            /// </summary>
            MiniDumpIgnoreInaccessibleMemory = 0x00020000,

            /// <summary>Windows Server 2003 and later. Include security identifier (SID) information for threads that are impersonating clients.</summary>
            MiniDumpWithTokenInformation = 0x00040000,

            /// <summary>Windows 7 SP1 and later. Scan all image sections from the loaded modules, and add as much as possible to the minidump.</summary>
            MiniDumpWithModuleHeaders = 0x00080000,

            /// <summary>Windows 7 SP1 and later. Calculate the hash values for modules and exclude free space.</summary>
            MiniDumpFilterTriage = 0x00100000,

            /// <summary>Windows 7 SP1 and later. Include all AVX state information in the minidump.</summary>
            MiniDumpWithAvxXStateContext = 0x00200000,

            /// <summary>Windows 10, version 1703 and later. Intel Processor Trace (IPT) trace data will be included.Intel PT is a hardware feature available on some Intel processors that allows tracing all of instructions that were executed by the CPU. The IPT trace data will be stored in the auxiliary memory blocks.</summary>
            MiniDumpWithIptTrace = 0x00400000,

            /// <summary>Windows 10, version 1703 and later. Scan inaccessible partial memory pages.</summary>
            MiniDumpScanInaccessiblePartialPages = 0x00800000,

            /// <summary>Windows 10, version 1709 and later. Include write combined memory. See documentation about the memory parameter of MiniDumpWriteDump for details.</summary>
            MiniDumpFilterWriteCombinedMemory = 0x01000000,

            /// <summary>Valid type flags. A bit set outside this mask generates an error.</summary>
            MiniDumpValidTypeFlags = 0x01ffffff,
        }
    }
}

namespace Windows.Win32.System.Ole
{
    /// <summary>
    /// <para>Provides methods to obtain a window handle, and to enter and exit context-sensitive help mode.</para>
    /// <para><see href="/windows/win32/api/oleidl/nn-oleidl-iolewindow">Learn more about this API from oleidl.h</see>.</para>
    /// </summary>
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    [Guid("00000114-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    internal interface IOleWindow
    {
        /// <summary>
        /// <para>Retrieves a handle to one of the windows participating in in-place activation (the frame, document, parent, or in-place object window).</para>
        /// <para><see href="/windows/win32/api/oleidl/nf-oleidl-iolewindow-getwindow">Learn more about this API from oleidl.h</see>.</para>
        /// </summary>
        unsafe void GetWindow(
            HWND* phwnd);

        /// <summary>
        /// <para>Determines whether context-sensitive help mode should be entered during an in-place activation session.</para>
        /// <para><see href="/windows/win32/api/oleidl/nf-oleidl-iolewindow-contextsensitivehelp">Learn more about this API from oleidl.h</see>.</para>
        /// </summary>
        void ContextSensitiveHelp(
            [In] BOOL fEnterMode);
    }
}

namespace Windows.Win32.UI.Shell
{
    /// <summary>
    /// <para>Enumerates ITEMIDLIST structures that contain item identifiers.</para>
    /// <para><see href="/previous-versions/windows/desktop/legacy/bb774064(v=vs.85)">Learn more about this API from Shlobj.h</see>.</para>
    /// </summary>
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    [Guid("000214F2-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    internal interface IEnumIDList
    {
        /// <summary>
        /// <para>Retrieves the specified number of item identifiers in the enumeration sequence and advances the current position by the number of items retrieved.</para>
        /// <para><see href="/windows/win32/api/shlobj_core/nf-shlobj_core-ienumidlist-next">Learn more about this API from shlobj_core.h</see>.</para>
        /// </summary>
        /// <returns>
        /// <para>The return value can be:</para>
        /// <para><b>S_OK</b></para>
        /// <para>The number of items requested were returned.</para>
        /// <para><b>S_FALSE</b></para>
        /// <para>The number of items returned is less than the number requested.</para>
        /// </returns>
        [PreserveSig]
        unsafe HRESULT Next(
            [In] uint celt,
            ITEMIDLIST** rgelt,
            [Optional] uint* pceltFetched);

        /// <summary>
        /// <para>Skips over the specified number of elements in the enumeration sequence.</para>
        /// <para><see href="/windows/win32/api/shlobj_core/nf-shlobj_core-ienumidlist-skip">Learn more about this API from shlobj_core.h</see>.</para>
        /// </summary>
        [PreserveSig]
        HRESULT Skip(
            [In] uint celt);

        /// <summary>
        /// <para>Returns to the beginning of the enumeration sequence.</para>
        /// <para><see href="/windows/win32/api/shlobj_core/nf-shlobj_core-ienumidlist-reset">Learn more about this API from shlobj_core.h</see>.</para>
        /// </summary>
        [PreserveSig]
        HRESULT Reset();

        /// <summary>
        /// <para>Creates another enumerator that contains the same enumeration state as the current one.</para>
        /// <para><see href="/windows/win32/api/shlobj_core/nf-shlobj_core-ienumidlist-clone">Learn more about this API from shlobj_core.h</see>.</para>
        /// </summary>
        [PreserveSig]
        HRESULT Clone(
            [Out] out IEnumIDList ppenum);
    }
}

namespace Windows.Win32.UI.Shell
{
    /// <summary>
    /// <para>Enumerates shell item objects. Iterates over a collection of items.</para>
    /// <para><see href="/windows/win32/api/shobjidl_core/nn-shobjidl_core-ienumshellitems">Learn more about this API from shobjidl_core.h</see>.</para>
    /// </summary>
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    [Guid("70629033-E363-4A28-A567-0DB78006E6D7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    internal interface IEnumShellItems
    {
        /// <summary>
        /// <para>Retrieves the specified number of item identifiers in the enumeration sequence and advances the current position by the number of items retrieved.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ienumshellitems-next">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        unsafe void Next(
            [In] uint celt,
            [Out][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] IShellItem[] rgelt,
            [Optional] uint* pceltFetched);

        /// <summary>
        /// <para>Skips over the specified number of elements in the enumeration sequence.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ienumshellitems-skip">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        void Skip(
            [In] uint celt);

        /// <summary>
        /// <para>Returns to the beginning of the enumeration sequence.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ienumshellitems-reset">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        void Reset();

        /// <summary>
        /// <para>Creates another enumerator that contains the same enumeration state as the current one.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ienumshellitems-clone">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        void Clone(
            [Out] out IEnumShellItems ppenum);
    }
}

namespace Windows.Win32.UI.Shell
{
    /// <summary>
    /// <para>Enables an application to obtain file information from the user by means of a file dialog window modally, asynchronously, and serially.</para>
    /// <para>The Shell provides Windows FileOpen and FileSave dialog boxes. <b>IFileDialog</b> is an interface that is supported in Windows Vista and later versions. <b>IFileDialog</b> uses shell conventions for the common dialog boxes, which is reflected in programmatic access, in methods to retrieve navigation and file system data, and in user interface features such as pivot choice elements in the Commdlg/Common Dialog elements.</para>
    /// <para>The <b>IFileDialog</b> provides the set of methods required to show a dialog box, choose Shell item objects—files and folders—from the set, and then close the dialog box. In addition, it offers methods to achieve a variety of effects in the dialog box.</para>
    /// <para>This interface inherits the <b>IModalWindow</b> interface. <b>IModalWindow</b> includes the <c>Show</c> method.</para>
    /// <para><b>Note</b>  FileOpen and FileSave dialog boxes are created by using <b>IFileDialog</b> and controlled by through the <b>IFileDialogCustomize</b> interface. For an overview and code samples, see Common Dialog Boxes.For security implications, see General Security CodeReview Guidelines.</para>
    /// <para><see href="/windows/win32/api/shobjidl_core/nn-shobjidl_core-ifiledialog">Learn more about this API from shobjidl_core.h</see>.</para>
    /// </summary>
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    [Guid("42F85136-DB7E-439C-85F1-E4075D135FC8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    internal interface IFileDialog : IModalWindow
    {
        /// <summary>
        /// <para>Shows the dialog.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-imodalwindow-show">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        new void Show(
            [In] HWND hwndOwner);

        /// <summary>
        /// <para>Sets the file types that the dialog can open or save.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ifiledialog-setfiletypes">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        unsafe void SetFileTypes(
            [In] uint cFileTypes,
            [In] COMDLG_FILTERSPEC* rgFilterSpec);

        /// <summary>
        /// <para>Sets the selected file type in the file dialog's Type list in either the FileOpen or FileSave dialog boxes.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ifiledialog-setfiletypeindex">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        void SetFileTypeIndex(
            [In] uint iFileType);

        /// <summary>
        /// <para>Gets the index of the file type that is selected in the file dialog's Type drop list. This index is the same index used by IFileDialog.SetFileTypes and IFileDialog.SetFileTypeIndex.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ifiledialog-getfiletypeindex">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        unsafe void GetFileTypeIndex(
            [Out] uint* piFileType);

        /// <summary>
        /// <para>Sets up a callback for events that occur in the dialog.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ifiledialog-advise">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        unsafe void Advise(
            [In] IFileDialogEvents pfde,
            [Out] uint* pdwCookie);

        /// <summary>
        /// <para>Removes an event handler that was attached to the dialog box by means of the <b>IFileDialog.Advise</b> method.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ifiledialog-unadvise">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        void Unadvise(
            [In] uint dwCookie);

        /// <summary>
        /// <para>Sets a number of flags that customize the behavior of the dialog.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ifiledialog-setoptions">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        void SetOptions(
            [In] FILEOPENDIALOGOPTIONS fos);

        /// <summary>
        /// <para>Gets a set of flags that determines current dialog behavior.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ifiledialog-getoptions">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        unsafe void GetOptions(
            [Out] FILEOPENDIALOGOPTIONS* pfos);

        /// <summary>
        /// <para>Sets a folder to be used if there is no recently used folder value available.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ifiledialog-setdefaultfolder">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        void SetDefaultFolder(
            [In] IShellItem psi);

        /// <summary>
        /// <para>Sets the folder that is always selected when the dialog is opened, regardless of previous user action.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ifiledialog-setfolder">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        void SetFolder(
            [In] IShellItem psi);

        /// <summary>
        /// <para>Gets the currently selected folder in the dialog.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ifiledialog-getfolder">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        void GetFolder(
            [Out] out IShellItem ppsi);

        /// <summary>
        /// <para>Gets the current file selection in the dialog. This is not necessarily the same as the selection that will be returned when the dialog closes.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ifiledialog-getcurrentselection">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        void GetCurrentSelection(
            [Out] out IShellItem ppsi);

        /// <summary>
        /// <para>Sets the filename that appears in the File name edit box in either the FileOpen or FileSave dialog boxes.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ifiledialog-setfilename">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        void SetFileName(
            [In] PCWSTR pszName);

        /// <summary>
        /// <para>Gets the filename from the dialog. This is the name that the user typed.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ifiledialog-getfilename">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        unsafe void GetFileName(
            PWSTR* pszName);

        /// <summary>
        /// <para>Sets the title to display for the dialog box.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ifiledialog-settitle">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        void SetTitle(
            [In] PCWSTR pszTitle);

        /// <summary>
        /// <para>Sets the label to display for the dialog's OK button.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ifiledialog-setoklabel">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        void SetOkButtonLabel(
            [In] PCWSTR pszText);

        /// <summary>
        /// <para>Sets the label for the edit box in the dialog.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ifiledialog-setfilenamelabel">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        void SetFileNameLabel(
            [In] PCWSTR pszLabel);

        /// <summary>
        /// <para>Retrieves the choice that the user made in the dialog. This choice can be a different value than the values set in IFileDialog.SetFolder or IFileDialog.SetDefaultFolder.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ifiledialog-getresult">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        void GetResult(
            [Out] out IShellItem ppsi);

        /// <summary>
        /// <para>Adds a folder to the list of places available for the user to open or save items.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ifiledialog-addplace">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        void AddPlace(
            [In] IShellItem psi,
            [In] FDAP fdap);

        /// <summary>
        /// <para>Sets the default extension to be added to file names.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ifiledialog-setdefaultextension">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        void SetDefaultExtension(
            [In] PCWSTR pszDefaultExtension);

        /// <summary>
        /// <para>Closes the dialog.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ifiledialog-close">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        void Close(
            [In] HRESULT hr);

        /// <summary>
        /// <para>Sets a unique string GUID that identifies the persisted state and position of the dialog. This is similar to the class ID of an object. This GUID is used by an <b>IFileDialog</b> object to identify the state of the dialog to persist, such as size, position, view mode, and so on.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ifiledialog-setclientguid">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        unsafe void SetClientGuid(
            [In] Guid* guid);

        /// <summary>Clears the client data that was set up for the dialog in a previous call to IFileDialog.SetClientGuid and has been persisted.</summary>
        void ClearClientData();

        /// <summary>
        /// <para>Sets the filter that the dialog uses to determine which items to display.</para>
        /// <para><see href="/windows/win32/api/shobjidl_core/nf-shobjidl_core-ifiledialog-setfilter">Learn more about this API from shobjidl_core.h</see>.</para>
        /// </summary>
        void SetFilter(
            [In] IShellItemFilter pFilter);
    }
}
