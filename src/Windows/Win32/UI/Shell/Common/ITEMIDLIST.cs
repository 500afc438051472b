using System.Runtime.InteropServices;

namespace Windows.Win32.UI.Shell.Common
{
    // An item identifier list: SHITEMIDs one after another, ended by a cb of zero.
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct ITEMIDLIST
    {
        internal SHITEMID mkid;
    }
}
