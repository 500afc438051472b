using System;
using System.Windows;
using ch.iterate.mountainduck.windows.Collections;
using ch.iterate.mountainduck.windows.ViewModel;

namespace ch.iterate.mountainduck.windows.Views
{
    /// <summary>
    /// The tray menu's preferences. Each check box saves at once; on close the tray menu is told to
    /// read them again.
    /// </summary>
    public partial class PreferencesWindow : Window
    {
        public PreferencesWindow()
        {
            InitializeComponent();
            DataContext = new PreferencesViewModel();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            Splat.Locator.Current.GetService<CallbackMenuEnumerable>()?.Changed();
        }
    }
}
