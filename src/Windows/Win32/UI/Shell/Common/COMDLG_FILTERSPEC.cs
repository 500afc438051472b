using Windows.Win32.Foundation;

namespace Windows.Win32.UI.Shell.Common
{
    // A file type filter of the file dialog: its friendly name and its pattern(s), e.g. "*.txt;*.log".
    internal struct COMDLG_FILTERSPEC
    {
        internal PCWSTR pszName;

        internal PCWSTR pszSpec;
    }
}
