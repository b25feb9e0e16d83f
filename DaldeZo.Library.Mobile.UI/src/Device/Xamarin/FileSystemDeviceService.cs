using DaldeZo.Library.Mobile.Device;
using FileSystem = Xamarin.Essentials.FileSystem;

namespace DaldeZo.Library.Mobile.Device.Xamarin
{
    /// <summary>
    /// The application's folders, through Xamarin.Essentials.
    /// </summary>
    public class FileSystemDeviceService : IFileSystemDeviceService
    {
        public string CacheDirectory => FileSystem.CacheDirectory;
    }
}
