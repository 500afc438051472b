// Stand-in for the Windows layer's TaskDialogIcon: the icons a task dialog shows.
namespace Ch.Cyberduck.Core.TaskDialog
{
    public enum TaskDialogIcon
    {
        None,
        Information,
        Warning
    }
}
