using System;
using Microsoft.Win32;

namespace ch.iterate.mountainduck.windows.Services
{
    /// <summary>
    /// Picks the tray icon folder for the taskbar's light or dark theme and reports when Windows
    /// switches between them.
    /// </summary>
    public class PlatformColorProvider
    {
        private const string PersonalizeKey = @"Software\Microsoft\Windows\CurrentVersion\Themes\Personalize";
        private bool lightTheme = IsLightTheme();

        public PlatformColorProvider()
        {
            // Handlers run on the thread that subscribed, here the UI thread that creates this.
            SystemEvents.UserPreferenceChanged += SystemEvents_UserPreferenceChanged;
        }

        public event EventHandler PlatformColorChanged;

        public string BaseTrayPath => lightTheme ? "tray/light" : "tray/dark";

        private static bool IsLightTheme()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(PersonalizeKey))
            {
                return key?.GetValue("SystemUsesLightTheme") is int value && value == 1;
            }
        }

        private void SystemEvents_UserPreferenceChanged(object sender, UserPreferenceChangedEventArgs e)
        {
            var light = IsLightTheme();
            if (light != lightTheme)
            {
                lightTheme = light;
                PlatformColorChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
