namespace Windows.Win32.UI.Shell
{
    // Where IFileDialog.AddPlace puts a folder in the list of places.
    internal enum FDAP
    {
        FDAP_BOTTOM = 0,
        FDAP_TOP = 1,
    }
}
