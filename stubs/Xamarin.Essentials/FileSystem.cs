// Stands in for Xamarin.Essentials.FileSystem: the app-data folder of DeviceSettings and its cache folder.
using System.IO;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        public static string AppDataDirectory => Directory.CreateDirectory(DeviceSettings.AppDataDirectory).FullName;

        public static string CacheDirectory => Directory.CreateDirectory(Path.Combine(DeviceSettings.AppDataDirectory, "cache")).FullName;
    }
}
