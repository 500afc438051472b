using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ch.iterate.mountainduck.windows.Interop
{
    /// <summary>
    /// Loads string resources of shell32.dll, which Windows holds in the user's language.
    /// </summary>
    public class StringLoader : IDisposable
    {
        private const uint LOAD_LIBRARY_AS_DATAFILE = 0x00000002;
        private const uint LOAD_LIBRARY_AS_IMAGE_RESOURCE = 0x00000020;

        private IntPtr module;

        public StringLoader()
        {
            module = LoadLibraryEx("shell32.dll", IntPtr.Zero,
                LOAD_LIBRARY_AS_DATAFILE | LOAD_LIBRARY_AS_IMAGE_RESOURCE);
            if (module == IntPtr.Zero)
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
        }

        public string GetString(uint id)
        {
            // A buffer size of zero makes LoadString return a read-only pointer to the string in
            // the loaded resource, and its length. The string is not null-terminated there.
            var length = LoadString(module, id, out var text, 0);
            if (length == 0)
            {
                throw new Win32Exception(Marshal.GetLastWin32Error(), $"No string {id} in shell32.dll");
            }

            return Marshal.PtrToStringUni(text, length);
        }

        public void Dispose()
        {
            if (module != IntPtr.Zero)
            {
                FreeLibrary(module);
                module = IntPtr.Zero;
            }
        }

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr LoadLibraryEx(string lpLibFileName, IntPtr hFile, uint dwFlags);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool FreeLibrary(IntPtr hLibModule);

        [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern int LoadString(IntPtr hInstance, uint uID, out IntPtr lpBuffer, int cchBufferMax);
    }
}
