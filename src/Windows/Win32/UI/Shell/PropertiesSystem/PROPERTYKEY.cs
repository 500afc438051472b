using System;

namespace Windows.Win32.UI.Shell.PropertiesSystem
{
    // Identifies a property: its format id and its property id within that format.
    internal struct PROPERTYKEY
    {
        internal Guid fmtid;

        internal uint pid;
    }
}
