/*
 * A plain WPF window with no members beyond Window's own.
 */
using System.Windows;

namespace ch.iterate.mountainduck.windows.Views
{
    public class BookmarkWindow : Window
    {
    }
}
