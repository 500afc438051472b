/*
 * Queues an action on the WPF application's UI thread and returns at once, without waiting for it
 * to run.
 */
using System;
using System.Windows;
using ch.iterate.mountainduck.windows.Services.Interfaces;

namespace ch.iterate.mountainduck.windows.Services
{
    public class Dispatch : IDispatch
    {
        public void InvokeAsync(Action action)
        {
            Application.Current.Dispatcher.InvokeAsync(action);
        }
    }
}
