// Stand-in for the Windows layer's DefaultBrowserLauncher: opens an address through the shell, which
// hands it to the user's browser.
using System;
using System.ComponentModel;
using System.Diagnostics;
using ch.cyberduck.core.local;

namespace Ch.Cyberduck.Core.Local
{
    public class DefaultBrowserLauncher : BrowserLauncher
    {
        /// <summary>
        /// False when the shell cannot open the address (none given, or no program for it).
        /// </summary>
        public bool open(string url)
        {
            try
            {
                Process.Start(new ProcessStartInfo(url) {UseShellExecute = true})?.Dispose();
                return true;
            }
            catch (Win32Exception)
            {
                return false;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }
    }
}
