/*
 * The answer an IFileDialogEvents.OnShareViolation sink writes through its out parameter.
 */
namespace Windows.Win32.UI.Shell
{
    internal enum FDE_SHAREVIOLATION_RESPONSE
    {
        FDESVR_DEFAULT = 0,
        FDESVR_ACCEPT = 1,
        FDESVR_REFUSE = 2,
    }
}
