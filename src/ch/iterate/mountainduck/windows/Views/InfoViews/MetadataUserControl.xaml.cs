/*
 * Code-behind for a WPF user control whose only logic opens the sender's context menu, anchored to
 * that sender, when a split button raises its opened event.
 */
using System.Windows;
using System.Windows.Controls;

namespace ch.iterate.mountainduck.windows.Views.InfoViews
{
    /// <summary>
    /// Interaction logic for MetadataUserControl.xaml
    /// </summary>
    public partial class MetadataUserControl : UserControl
    {
        public MetadataUserControl()
        {
            InitializeComponent();
        }

        private void SplitButton_Opened(object sender, RoutedEventArgs e)
        {
            if (!(sender is FrameworkElement dropDownButton)) return;
            if (dropDownButton.ContextMenu == null) return;

            // The placement target is set before IsOpen so the menu positions itself relative to
            // the clicked button.
            dropDownButton.ContextMenu.PlacementTarget = dropDownButton;
            dropDownButton.ContextMenu.IsOpen = true;
        }
    }
}
