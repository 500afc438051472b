/*
 * Declares Win32 and COM interop for shell, volume, file, window and crash-dump calls, plus the
 * helper types those calls use. Each managed overload in PInvoke pins its strings, Guids and out
 * or ref arguments with fixed, then passes the pointers to the extern entry point of the same
 * name, so the pointers are valid only for that one native call. The __byte_N, __int_6 and
 * __nuint_15 structs hold fixed-length inline arrays and copy, compare or build them through
 * spans. The extension classes pin COM interface arguments the same way and take element counts
 * from array lengths. No state is kept apart from constants and static readonly Guids.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;
using Windows.Win32.System.Diagnostics.Debug;
using Windows.Win32.System.Ole;
using Windows.Win32.UI.Controls;
using Windows.Win32.UI.Shell;
using Windows.Win32.UI.Shell.Common;
using Windows.Win32.UI.WindowsAndMessaging;

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    internal static class PInvoke
    {
        /// <summary>
        /// Dispatch member IDs of browser and shell-window events; an IDispatch.Invoke call
        /// identifies the event it raises by such an ID.
        /// </summary>
        internal const uint DISPID_DOCUMENTCOMPLETE = 259;
        internal const uint DISPID_NAVIGATECOMPLETE2 = 252;
        internal const uint DISPID_WINDOWREGISTERED = 200;
        internal const uint DISPID_WINDOWREVOKED = 201;
        /// <summary>
        /// Flag bit among the file-system flags GetVolumeInformation writes through
        /// lpFileSystemFlags; test it with a bitwise AND against this value.
        /// </summary>
        internal const uint FILE_NAMED_STREAMS = 262144;
        /// <summary>
        /// Each of these three Guids is read from the GuidAttribute of the named interop type, so
        /// it always matches that type's declaration.
        /// </summary>
        internal static readonly Guid CLSID_ShellWindows = typeof(ShellWindows).GUID;
        internal static readonly Guid DIID_DShellWindowsEvents = typeof(DShellWindowsEvents).GUID;
        internal static readonly Guid DIID_DWebBrowserEvents2 = typeof(DWebBrowserEvents2).GUID;
        /// <summary>
        /// Built from literal parts rather than read from an interop type, unlike the three Guids
        /// above.
        /// </summary>
        internal static readonly Guid SID_STopLevelBrowser = new Guid(0x4C96BE40, 0x915C, 0x11CF, 0x99, 0xd3, 0x00, 0xAA, 0x00, 0x4A, 0xE8, 0x37);
        /// <summary>
        /// Creates a COM object and requests interface T, using typeof(T).GUID as the interface ID.
        /// The result is cast to T, which throws InvalidCastException if the object does not
        /// implement T, while a null result stays null. Failure is reported through the returned
        /// HRESULT, not as an exception.
        /// </summary>
        internal static HRESULT CoCreateInstance<T>(in Guid rclsid, object pUnkOuter, CLSCTX dwClsContext, out T ppv)
            where T: class
        {
            object __ppv_native;
            var __result = CoCreateInstance(in rclsid, pUnkOuter, dwClsContext, typeof(T).GUID, out __ppv_native);
            ppv = (T)__ppv_native;
            return __result;
        }

        /// <summary>
        /// Pins both Guids because an in argument can refer to a field of a heap object that the
        /// garbage collector may move; the pointers are valid only inside the fixed blocks.
        /// </summary>
        internal static unsafe HRESULT CoCreateInstance(in Guid rclsid, object pUnkOuter, CLSCTX dwClsContext, in Guid riid, out object ppv)
        {
            fixed (global::System.Guid* local_riid = &riid)
            {
                fixed (global::System.Guid* local_rclsid = &rclsid)
                {
                    return CoCreateInstance(local_rclsid, pUnkOuter, dwClsContext, local_riid, out ppv);
                }
            }

        }

        /// <summary>
        /// Turns a path into a native item ID list; ppidl receives the raw pointer, and the caller
        /// then owns that allocation and frees it. rgfInOut may be null when no attributes are
        /// wanted.
        /// </summary>
        internal static unsafe HRESULT SHILCreateFromPath(string pszPath, out ITEMIDLIST* ppidl, uint* rgfInOut)
        {
            fixed (char* local_pszPath = pszPath)
            {
                // Pinning the out parameter gives the native side an ITEMIDLIST** into which it
                // writes the new list's address.
                fixed (ITEMIDLIST** local_ppidl = &ppidl)
                {
                    return SHILCreateFromPath((PCWSTR)local_pszPath, local_ppidl, rgfInOut);
                }
            }

        }

        /// <summary>
        /// Hands back a copy of the ITEMIDLIST the native pointer addresses, not the pointer, and
        /// frees the native allocation. The copy holds the list's head only.
        /// </summary>
        internal static unsafe HRESULT SHILCreateFromPath(string pszPath, out ITEMIDLIST? ppidl, ref uint rgfInOut)
        {
            fixed (uint* local_rgfInOut = &rgfInOut)
            {
                fixed (char* local_pszPath = pszPath)
                {
                    // Starts as null so that, if the call leaves it unwritten, ppidl comes out
                    // null instead of dereferencing an arbitrary address.
                    ITEMIDLIST* local_ppidl = null;
                    var __result = SHILCreateFromPath((PCWSTR)local_pszPath, &local_ppidl, local_rgfInOut);
                    // The head is copied before the free on the next line; reading *local_ppidl
                    // after the free would touch released memory.
                    ppidl = local_ppidl == null ? (ITEMIDLIST?)null : *local_ppidl;
                    // Runs on success and failure alike; Marshal.FreeCoTaskMem does nothing for a
                    // zero pointer, so the null case needs no branch.
                    Marshal.FreeCoTaskMem((IntPtr)local_ppidl);
                    return __result;
                }
            }

        }

        /// <summary>
        /// Looks up guidService on punk and asks that service for interface riid; both Guids are
        /// pinned for the call, the result arrives in ppvOut, and the status comes back in the
        /// HRESULT.
        /// </summary>
        internal static unsafe HRESULT IUnknown_QueryService(object punk, in Guid guidService, in Guid riid, out object ppvOut)
        {
            fixed (global::System.Guid* local_riid = &riid)
            {
                fixed (global::System.Guid* local_guidService = &guidService)
                {
                    return IUnknown_QueryService(punk, local_guidService, local_riid, out ppvOut);
                }
            }

        }

        /// <summary>
        /// pszOut is a caller-allocated buffer the native call fills with the shortened path;
        /// cchMax is its size in characters including the terminating null, so a 40-character
        /// buffer holds at most 39 visible characters.
        /// </summary>
        internal static unsafe BOOL PathCompactPathEx(PWSTR pszOut, string pszSrc, uint cchMax, uint dwFlags)
        {
            fixed (char* local_pszSrc = pszSrc)
            {
                return PathCompactPathEx(pszOut, (PCWSTR)local_pszSrc, cchMax, dwFlags);
            }

        }

        /// <summary>
        /// Both output buffers are caller-allocated and their sizes count characters, not bytes.
        /// Any of the three optional uint pointers may be null to skip that value, and fixed on a
        /// null string yields a null pointer rather than throwing.
        /// </summary>
        internal static unsafe BOOL GetVolumeInformation(string lpRootPathName, PWSTR lpVolumeNameBuffer, uint nVolumeNameSize, [Optional] uint* lpVolumeSerialNumber, [Optional] uint* lpMaximumComponentLength, [Optional] uint* lpFileSystemFlags, PWSTR lpFileSystemNameBuffer, uint nFileSystemNameSize)
        {
            fixed (char* local_lpRootPathName = lpRootPathName)
            {
                return GetVolumeInformation((PCWSTR)local_lpRootPathName, lpVolumeNameBuffer, nVolumeNameSize, lpVolumeSerialNumber, lpMaximumComponentLength, lpFileSystemFlags, lpFileSystemNameBuffer, nFileSystemNameSize);
            }

        }

        /// <summary>
        /// Writes the mount point containing lpszFileName into lpszVolumePathName, with
        /// cchBufferLength counted in characters; after a FALSE result, Marshal.GetLastWin32Error
        /// gives the reason because the extern sets SetLastError.
        /// </summary>
        internal static unsafe BOOL GetVolumePathName(string lpszFileName, PWSTR lpszVolumePathName, uint cchBufferLength)
        {
            fixed (char* local_lpszFileName = lpszFileName)
            {
                return GetVolumePathName((PCWSTR)local_lpszFileName, lpszVolumePathName, cchBufferLength);
            }

        }

        /// <summary>
        /// Limiting the search to System32 stops the loader from taking a same-named DLL from the
        /// application folder or current directory.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("KERNEL32.dll", EntryPoint = "GetVolumeInformationW", ExactSpelling = true, SetLastError = true)]
        internal static extern unsafe BOOL GetVolumeInformation(PCWSTR lpRootPathName, PWSTR lpVolumeNameBuffer, uint nVolumeNameSize, [Optional] uint* lpVolumeSerialNumber, [Optional] uint* lpMaximumComponentLength, [Optional] uint* lpFileSystemFlags, PWSTR lpFileSystemNameBuffer, uint nFileSystemNameSize);

        /// <summary>
        /// Raw pointer form; the string overload above pins its path and delegates here.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("KERNEL32.dll", EntryPoint = "GetVolumePathNameW", ExactSpelling = true, SetLastError = true)]
        internal static extern BOOL GetVolumePathName(PCWSTR lpszFileName, PWSTR lpszVolumePathName, uint cchBufferLength);

        /// <summary>
        /// Unlike the other imports, dbghelp.dll may also load from the application or assembly
        /// directory, so a copy shipped beside the program is found. SetLastError keeps the failure
        /// reason readable after a FALSE return.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32 | DllImportSearchPath.ApplicationDirectory | DllImportSearchPath.AssemblyDirectory)]
        [DllImport("dbghelp.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern unsafe BOOL MiniDumpWriteDump(HANDLE hProcess, uint ProcessId, HANDLE hFile, MINIDUMP_TYPE DumpType, [Optional] MINIDUMP_EXCEPTION_INFORMATION* ExceptionParam, [Optional] MINIDUMP_USER_STREAM_INFORMATION* UserStreamParam, in MINIDUMP_CALLBACK_INFORMATION CallbackParam);

        /// <summary>
        /// Returns the active window attached to the calling thread's message queue, or a null HWND
        /// when there is none.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("USER32.dll", ExactSpelling = true)]
        internal static extern HWND GetActiveWindow();

        /// <summary>
        /// No SetLastError here, so a FALSE result carries no retrievable error code.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("COMCTL32.dll", ExactSpelling = true)]
        internal static extern BOOL DestroyPropertySheetPage(HPROPSHEETPAGE param0);

        /// <summary>
        /// SetLastError is set, so after a FALSE return Marshal.GetLastWin32Error gives the reason.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern BOOL DestroyMenu(HMENU hMenu);

        /// <summary>
        /// Any of the three FILETIME pointers may be null to leave that timestamp unchanged.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("KERNEL32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern unsafe BOOL SetFileTime(HANDLE hFile, [Optional] global::System.Runtime.InteropServices.ComTypes.FILETIME* lpCreationTime, [Optional] global::System.Runtime.InteropServices.ComTypes.FILETIME* lpLastAccessTime, [Optional] global::System.Runtime.InteropServices.ComTypes.FILETIME* lpLastWriteTime);

        /// <summary>
        /// Applies to the calling process only; dwLevel orders its shutdown relative to other
        /// processes.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("KERNEL32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern BOOL SetProcessShutdownParameters(uint dwLevel, uint dwFlags);

        /// <summary>
        /// Object arguments cross as IUnknown pointers and the out result comes back as a
        /// runtime-callable wrapper; the HRESULT is returned as is rather than thrown.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("SHLWAPI.dll", ExactSpelling = true)]
        internal static extern unsafe HRESULT IUnknown_QueryService([MarshalAs(UnmanagedType.IUnknown)] object punk, [global::System.Runtime.InteropServices.InAttribute()] Guid* guidService, [global::System.Runtime.InteropServices.InAttribute()] Guid* riid, [MarshalAs(UnmanagedType.IUnknown), global::System.Runtime.InteropServices.OutAttribute()] out object ppvOut);

        /// <summary>
        /// EntryPoint names the wide-character export, so strings cross as UTF-16 through PWSTR and
        /// PCWSTR.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("SHLWAPI.dll", EntryPoint = "PathCompactPathExW", ExactSpelling = true)]
        internal static extern unsafe BOOL PathCompactPathEx(PWSTR pszOut, PCWSTR pszSrc, uint cchMax, uint dwFlags);

        /// <summary>
        /// pvReserved must be null, and the initialization covers only the calling thread.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("OLE32.dll", ExactSpelling = true)]
        internal static extern unsafe HRESULT CoInitialize([Optional] void* pvReserved);

        /// <summary>
        /// Raw form behind both CoCreateInstance overloads above; the caller must keep both Guid
        /// pointers valid for the duration of the call.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("OLE32.dll", ExactSpelling = true)]
        internal static extern unsafe HRESULT CoCreateInstance(Guid* rclsid, [MarshalAs(UnmanagedType.IUnknown)] object pUnkOuter, CLSCTX dwClsContext, [global::System.Runtime.InteropServices.InAttribute()] Guid* riid, [MarshalAs(UnmanagedType.IUnknown), global::System.Runtime.InteropServices.OutAttribute()] out object ppv);

        /// <summary>
        /// Creates an IShellItem from an item ID list, relative to an optional parent given either
        /// as an ID list or as an IShellFolder; the optional pointers may be null.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("SHELL32.dll", ExactSpelling = true)]
        internal static extern unsafe HRESULT SHCreateShellItem([Optional] ITEMIDLIST* pidlParent, IShellFolder psfParent, [Optional] ITEMIDLIST* pidl, [global::System.Runtime.InteropServices.OutAttribute()] out IShellItem ppsi);

        /// <summary>
        /// Raw form that both SHILCreateFromPath overloads pin their arguments for; the list
        /// written through ppidl is a CoTaskMem allocation, matching the free in the copying
        /// overload.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("SHELL32.dll", ExactSpelling = true)]
        internal static extern unsafe HRESULT SHILCreateFromPath(PCWSTR pszPath, ITEMIDLIST** ppidl, [Optional] uint* rgfInOut);

        /// <summary>
        /// Returns the native thread ID, which is not the same number as Thread.ManagedThreadId.
        /// </summary>
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [DllImport("KERNEL32.dll", ExactSpelling = true)]
        internal static extern uint GetCurrentThreadId();
    }
}

namespace Windows.Win32
{
    /// <summary>
    /// Six bytes stored inline in the struct, so it can sit directly inside a native structure;
    /// SpanLength fixes every span built below at six elements.
    /// </summary>
    internal struct __byte_6
    {
        private const int SpanLength = 6;

        internal unsafe fixed byte Value[6];

        internal readonly int Length => SpanLength;

        /// <summary>
        /// Copies the first length bytes into target. A length above 6 throws
        /// ArgumentOutOfRangeException from Slice, and a target shorter than length throws
        /// ArgumentException from CopyTo. Pinning is needed because the struct may live inside a
        /// movable heap object.
        /// </summary>
        internal readonly unsafe void CopyTo(global::System.Span<byte> target, int length = SpanLength)
        {
            fixed (byte* local_value = Value)
            {
                global::System.ReadOnlySpan<byte> other = new global::System.ReadOnlySpan<byte>(local_value, SpanLength);
                other = other.Slice(0, length);
                other.CopyTo(target);
            }
        }

        /// <summary>
        /// Returns a new array of the first length bytes; ToArray(2) over bytes 1,2,3,4,5,6 yields
        /// {1,2}.
        /// </summary>
        internal readonly unsafe byte[] ToArray(int length = SpanLength)
        {
            fixed (byte* local_value = Value)
            {
                global::System.ReadOnlySpan<byte> other = new global::System.ReadOnlySpan<byte>(local_value, SpanLength);
                other = other.Slice(0, length);
                return other.ToArray();
            }
        }

        /// <summary>
        /// Compares all six bytes, so a span of any other length is never equal; even a 4-byte span
        /// matching the first four stored bytes yields false.
        /// </summary>
        internal readonly unsafe bool Equals(global::System.ReadOnlySpan<byte> value)
        {
            fixed (byte* local_value = Value)
            {
                return global::System.MemoryExtensions.SequenceEqual(new global::System.ReadOnlySpan<byte>(local_value, SpanLength), value);
            }
        }

        /// <summary>
        /// Copies value into a zeroed instance and clears the tail. From a 4-byte span, bytes 0 to
        /// 3 are copied and Slice(4, 2) is cleared; a span longer than 6 makes CopyTo throw
        /// ArgumentException.
        /// </summary>
        public static unsafe implicit operator __byte_6(global::System.ReadOnlySpan<byte> value)
        {
            __byte_6 instance = default;
            global::System.Span<byte> storage = new global::System.Span<byte>(instance.Value, SpanLength);
            value.CopyTo(storage);
            storage.Slice(value.Length, SpanLength - value.Length).Clear();
            return instance;
        }
    }
}

namespace Windows.Win32
{
    /// <summary>
    /// Same members and limits as __byte_6, with 96 inline bytes; every span built below covers all
    /// 96.
    /// </summary>
    internal struct __byte_96
    {
        private const int SpanLength = 96;

        internal unsafe fixed byte Value[96];

        internal readonly int Length => SpanLength;

        internal readonly unsafe void CopyTo(global::System.Span<byte> target, int length = SpanLength)
        {
            fixed (byte* local_value = Value)
            {
                global::System.ReadOnlySpan<byte> other = new global::System.ReadOnlySpan<byte>(local_value, SpanLength);
                other = other.Slice(0, length);
                other.CopyTo(target);
            }
        }

        internal readonly unsafe byte[] ToArray(int length = SpanLength)
        {
            fixed (byte* local_value = Value)
            {
                global::System.ReadOnlySpan<byte> other = new global::System.ReadOnlySpan<byte>(local_value, SpanLength);
                other = other.Slice(0, length);
                return other.ToArray();
            }
        }

        internal readonly unsafe bool Equals(global::System.ReadOnlySpan<byte> value)
        {
            fixed (byte* local_value = Value)
            {
                return global::System.MemoryExtensions.SequenceEqual(new global::System.ReadOnlySpan<byte>(local_value, SpanLength), value);
            }
        }

        /// <summary>
        /// From a 90-byte span, bytes 0 to 89 are copied and the last 6 cleared; more than 96 bytes
        /// throws.
        /// </summary>
        public static unsafe implicit operator __byte_96(global::System.ReadOnlySpan<byte> value)
        {
            __byte_96 instance = default;
            global::System.Span<byte> storage = new global::System.Span<byte>(instance.Value, SpanLength);
            value.CopyTo(storage);
            storage.Slice(value.Length, SpanLength - value.Length).Clear();
            return instance;
        }
    }
}

namespace Windows.Win32
{
    /// <summary>
    /// Same members and limits as __byte_6, with 260 inline bytes.
    /// </summary>
    internal struct __byte_260
    {
        private const int SpanLength = 260;

        internal unsafe fixed byte Value[260];

        internal readonly int Length => SpanLength;

        internal readonly unsafe void CopyTo(global::System.Span<byte> target, int length = SpanLength)
        {
            fixed (byte* local_value = Value)
            {
                global::System.ReadOnlySpan<byte> other = new global::System.ReadOnlySpan<byte>(local_value, SpanLength);
                other = other.Slice(0, length);
                other.CopyTo(target);
            }
        }

        internal readonly unsafe byte[] ToArray(int length = SpanLength)
        {
            fixed (byte* local_value = Value)
            {
                global::System.ReadOnlySpan<byte> other = new global::System.ReadOnlySpan<byte>(local_value, SpanLength);
                other = other.Slice(0, length);
                return other.ToArray();
            }
        }

        internal readonly unsafe bool Equals(global::System.ReadOnlySpan<byte> value)
        {
            fixed (byte* local_value = Value)
            {
                return global::System.MemoryExtensions.SequenceEqual(new global::System.ReadOnlySpan<byte>(local_value, SpanLength), value);
            }
        }

        /// <summary>
        /// From a 100-byte span, bytes 0 to 99 are copied and Slice(100, 160) is cleared.
        /// </summary>
        public static unsafe implicit operator __byte_260(global::System.ReadOnlySpan<byte> value)
        {
            __byte_260 instance = default;
            global::System.Span<byte> storage = new global::System.Span<byte>(instance.Value, SpanLength);
            value.CopyTo(storage);
            storage.Slice(value.Length, SpanLength - value.Length).Clear();
            return instance;
        }
    }
}

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    internal static class InlineArrayIndexerExtensions
    {
        /// <summary>
        /// Cuts a character span at its first null. "ab\0cd" gives "ab", a span without '\0' comes
        /// back whole, and an empty span stays empty, which suits text read out of fixed-size
        /// native buffers.
        /// </summary>
        internal static global::System.ReadOnlySpan<char> SliceAtNull(this global::System.ReadOnlySpan<char> value)
        {
            int index = value.IndexOf('\0');
            if (index >= 0)
            {
                return value.Slice(0, index);
            }
            else
            {
                return value;
            }

        }
    }
}

namespace Windows.Win32
{
    /// <summary>
    /// Six ints inline with the same members as the byte versions; lengths and slices count
    /// elements, not bytes.
    /// </summary>
    internal struct __int_6
    {
        private const int SpanLength = 6;

        internal unsafe fixed int Value[6];

        internal readonly int Length => SpanLength;

        internal readonly unsafe void CopyTo(global::System.Span<int> target, int length = SpanLength)
        {
            fixed (int* local_value = Value)
            {
                global::System.ReadOnlySpan<int> other = new global::System.ReadOnlySpan<int>(local_value, SpanLength);
                other = other.Slice(0, length);
                other.CopyTo(target);
            }
        }

        internal readonly unsafe int[] ToArray(int length = SpanLength)
        {
            fixed (int* local_value = Value)
            {
                global::System.ReadOnlySpan<int> other = new global::System.ReadOnlySpan<int>(local_value, SpanLength);
                other = other.Slice(0, length);
                return other.ToArray();
            }
        }

        internal readonly unsafe bool Equals(global::System.ReadOnlySpan<int> value)
        {
            fixed (int* local_value = Value)
            {
                return global::System.MemoryExtensions.SequenceEqual(new global::System.ReadOnlySpan<int>(local_value, SpanLength), value);
            }
        }

        /// <summary>
        /// From a 2-element span, elements 0 and 1 are copied and elements 2 to 5 are zeroed.
        /// </summary>
        public static unsafe implicit operator __int_6(global::System.ReadOnlySpan<int> value)
        {
            __int_6 instance = default;
            global::System.Span<int> storage = new global::System.Span<int>(instance.Value, SpanLength);
            value.CopyTo(storage);
            storage.Slice(value.Length, SpanLength - value.Length).Clear();
            return instance;
        }
    }
}

namespace Windows.Win32
{
    /// <summary>
    /// Fixed-size buffers cannot hold nuint, so the fifteen elements are separate fields. The
    /// methods read them as one contiguous span starting at _0, which relies on the sequential
    /// layout C# gives structs by default.
    /// </summary>
    internal struct __nuint_15
    {
        private const int SpanLength = 15;
        internal nuint _0;
        internal nuint _1;
        internal nuint _2;
        internal nuint _3;
        internal nuint _4;
        internal nuint _5;
        internal nuint _6;
        internal nuint _7;
        internal nuint _8;
        internal nuint _9;
        internal nuint _10;
        internal nuint _11;
        internal nuint _12;
        internal nuint _13;
        internal nuint _14;

        internal readonly int Length => SpanLength;

        internal readonly unsafe void CopyTo(global::System.Span<nuint> target, int length = SpanLength)
        {
            // Pinning _0 pins the whole struct, so the span over all 15 fields stays valid inside
            // the block.
            fixed (nuint* local_first = &_0)
            {
                global::System.ReadOnlySpan<nuint> other = new global::System.ReadOnlySpan<nuint>(local_first, SpanLength);
                other = other.Slice(0, length);
                other.CopyTo(target);
            }
        }

        /// <summary>
        /// ToArray(3) copies _0, _1 and _2 into a new array.
        /// </summary>
        internal readonly unsafe nuint[] ToArray(int length = SpanLength)
        {
            fixed (nuint* local_first = &_0)
            {
                global::System.ReadOnlySpan<nuint> other = new global::System.ReadOnlySpan<nuint>(local_first, SpanLength);
                other = other.Slice(0, length);
                return other.ToArray();
            }
        }

        /// <summary>
        /// &amp;instance._0 needs no fixed block because instance is a stack local. From a
        /// 5-element span, _0 to _4 are copied and _5 to _14 cleared.
        /// </summary>
        public static unsafe implicit operator __nuint_15(global::System.ReadOnlySpan<nuint> value)
        {
            __nuint_15 instance = default;
            global::System.Span<nuint> storage = new global::System.Span<nuint>(&instance._0, SpanLength);
            value.CopyTo(storage);
            storage.Slice(value.Length, SpanLength - value.Length).Clear();
            return instance;
        }
    }
}

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    internal static class System_Com_IConnectionPointContainer_Extensions
    {
        /// <summary>
        /// Pins riid so the COM method gets a stable pointer to the interface ID it looks up; ppCP
        /// receives the matching connection point.
        /// </summary>
        internal static unsafe void FindConnectionPoint(this IConnectionPointContainer @this, in Guid riid, out IConnectionPoint ppCP)
        {
            fixed (global::System.Guid* local_riid = &riid)
            {
                @this.FindConnectionPoint(local_riid, out ppCP);
            }

        }
    }
}

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    internal static class System_Com_IConnectionPoint_Extensions
    {
        /// <summary>
        /// Pins the out Guid so the native side can write the interface ID this connection point
        /// serves.
        /// </summary>
        internal static unsafe void GetConnectionInterface(this IConnectionPoint @this, out Guid pIID)
        {
            fixed (global::System.Guid* local_pIID = &pIID)
            {
                @this.GetConnectionInterface(local_pIID);
            }

        }

        /// <summary>
        /// The cookie written to pdwCookie identifies this sink's connection and is what
        /// IConnectionPoint.Unadvise takes to disconnect it.
        /// </summary>
        internal static unsafe void Advise(this IConnectionPoint @this, [MarshalAs(UnmanagedType.IUnknown)] object pUnkSink, out uint pdwCookie)
        {
            fixed (uint* local_pdwCookie = &pdwCookie)
            {
                @this.Advise(pUnkSink, local_pdwCookie);
            }

        }
    }
}

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    internal static class System_Com_IEnumConnectionPoints_Extensions
    {
        /// <summary>
        /// Requests as many items as ppCP has slots; pcFetched tells how many were filled, which
        /// can be fewer near the end of the sequence, and an empty array asks for zero.
        /// </summary>
        internal static unsafe void Next(this IEnumConnectionPoints @this, IConnectionPoint[] ppCP, out uint pcFetched)
        {
            fixed (uint* local_pcFetched = &pcFetched)
            {
                @this.Next((uint)ppCP.Length, ppCP, local_pcFetched);
            }

        }
    }
}

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    internal static class System_Com_IEnumConnections_Extensions
    {
        /// <summary>
        /// Same contract for connection records: rgcd.Length is the request count and pcFetched the
        /// number written.
        /// </summary>
        internal static unsafe void Next(this IEnumConnections @this, CONNECTDATA[] rgcd, out uint pcFetched)
        {
            fixed (uint* local_pcFetched = &pcFetched)
            {
                @this.Next((uint)rgcd.Length, rgcd, local_pcFetched);
            }

        }
    }
}

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    internal static class System_Ole_IOleWindow_Extensions
    {
        /// <summary>
        /// Pins the out HWND so the object can write its window handle straight into the caller's
        /// variable.
        /// </summary>
        internal static unsafe void GetWindow(this IOleWindow @this, out global::Windows.Win32.Foundation.HWND phwnd)
        {
            fixed (global::Windows.Win32.Foundation.HWND* local_phwnd = &phwnd)
            {
                @this.GetWindow(local_phwnd);
            }

        }
    }
}

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    internal static class UI_Shell_IEnumShellItems_Extensions
    {
        /// <summary>
        /// The request count is rgelt.Length; pceltFetched is passed through unpinned, so it must
        /// point at memory that cannot move, such as a stack local.
        /// </summary>
        internal static unsafe void Next(this IEnumShellItems @this, IShellItem[] rgelt, uint* pceltFetched)
        {
            @this.Next((uint)rgelt.Length, rgelt, pceltFetched);
        }
    }
}

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
    internal static class UI_Shell_IFileDialogEvents_Extensions
    {
        /// <summary>
        /// Pins the out enum so the handler can write its share-violation response into the
        /// caller's variable.
        /// </summary>
        internal static unsafe void OnShareViolation(this IFileDialogEvents @this, IFileDialog pfd, IShellItem psi, out FDE_SHAREVIOLATION_RESPONSE pResponse)
        {
            fixed (global::Windows.Win32.UI.Shell.FDE_SHAREVIOLATION_RESPONSE* local_pResponse = &pResponse)
            {
                @this.OnShareViolation(pfd, psi, local_pResponse);
            }

        }

        /// <summary>
        /// Same pinning, for the overwrite response the handler writes back.
        /// </summary>
        internal static unsafe void OnOverwrite(this IFileDialogEvents @this, IFileDialog pfd, IShellItem psi, out FDE_OVERWRITE_RESPONSE pResponse)
        {
            fixed (global::Windows.Win32.UI.Shell.FDE_OVERWRITE_RESPONSE* local_pResponse = &pResponse)
            {
                @this.OnOverwrite(pfd, psi, local_pResponse);
            }

        }
    }
}
