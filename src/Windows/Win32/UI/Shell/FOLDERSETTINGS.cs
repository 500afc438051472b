namespace Windows.Win32.UI.Shell
{
    // How a folder view shows its items: a FOLDERVIEWMODE value and FOLDERFLAGS.
    internal struct FOLDERSETTINGS
    {
        internal uint ViewMode;

        internal uint fFlags;
    }
}
