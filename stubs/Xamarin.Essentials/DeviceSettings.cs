// Stands in for Xamarin.Essentials: the settings of this machine's device part (where app data lives,
// the position the GPS reports, the picture the camera or gallery gives back). Each one is read from
// an environment variable unless the host sets it.
using System;
using System.IO;
using System.Reflection;

namespace Xamarin.Essentials
{
    public static class DeviceSettings
    {
        static string _appDataDirectory;

        /// <summary>
        /// Folder of the app's files (preferences, secure storage, cache). XAMARIN_ESSENTIALS_APPDATA,
        /// else a folder named after the entry assembly under the user's local application data.
        /// </summary>
        public static string AppDataDirectory
        {
            get => _appDataDirectory ??= Environment.GetEnvironmentVariable("XAMARIN_ESSENTIALS_APPDATA")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create),
                    Assembly.GetEntryAssembly()?.GetName().Name ?? "app");
            set => _appDataDirectory = value;
        }

        /// <summary>
        /// "latitude,longitude" in degrees (XAMARIN_ESSENTIALS_LOCATION); none means no position fix.
        /// </summary>
        public static string Location { get; set; } = Environment.GetEnvironmentVariable("XAMARIN_ESSENTIALS_LOCATION");

        /// <summary>
        /// Path of the image file the camera and the gallery return (XAMARIN_ESSENTIALS_MEDIA); none
        /// means the user cancelled.
        /// </summary>
        public static string MediaFile { get; set; } = Environment.GetEnvironmentVariable("XAMARIN_ESSENTIALS_MEDIA");
    }
}
