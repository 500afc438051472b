/*
 * Contract for queuing an action to run later, without waiting.
 */
using System;

namespace ch.iterate.mountainduck.windows.Services.Interfaces
{
    public interface IDispatch
    {
        void InvokeAsync(Action action);
    }
}
