using System;
using System.Windows.Input;

namespace ch.iterate.mountainduck.windows.Controller
{
    /// <summary>
    /// A tray menu command that can always run.
    /// </summary>
    public abstract class MenuCommand : ICommand
    {
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public abstract void Execute(object parameter);
    }
}
