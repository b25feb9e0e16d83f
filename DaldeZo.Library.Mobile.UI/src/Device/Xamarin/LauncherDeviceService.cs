using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Device;
using Launcher = Xamarin.Essentials.Launcher;

namespace DaldeZo.Library.Mobile.Device.Xamarin
{
    /// <summary>
    /// Opens a link with the app that handles it, through Xamarin.Essentials.
    /// </summary>
    public class LauncherDeviceService : ILauncherDeviceService
    {
        public Task OpenAsync(string uri) => Launcher.OpenAsync(uri);
    }
}
