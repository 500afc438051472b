// Stand-in for CsWin32's MESSAGEBOX_RESULT: the button IDs a message box or task dialog answers with,
// public here because the public dialog service passes them.
namespace Windows.Win32.UI.WindowsAndMessaging
{
    public enum MESSAGEBOX_RESULT
    {
        IDOK = 1,
        IDCANCEL = 2,
        IDABORT = 3,
        IDRETRY = 4,
        IDIGNORE = 5,
        IDYES = 6,
        IDNO = 7,
        IDCLOSE = 8,
        IDHELP = 9,
        IDTRYAGAIN = 10,
        IDCONTINUE = 11,
    }
}
