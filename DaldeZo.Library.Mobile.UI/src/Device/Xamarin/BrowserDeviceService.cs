using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Device;
using Browser = Xamarin.Essentials.Browser;
using EssentialsBrowserLaunchMode = Xamarin.Essentials.BrowserLaunchMode;

namespace DaldeZo.Library.Mobile.Device.Xamarin
{
    /// <summary>
    /// Opens web pages, in the app's browser or in an external one, through Xamarin.Essentials.
    /// </summary>
    public class BrowserDeviceService : IBrowserDeviceService
    {
        public Task OpenAsync(string uri, BrowserLaunchMode launchMode = BrowserLaunchMode.SystemPreferred)
        {
            return Browser.OpenAsync(uri, launchMode == BrowserLaunchMode.External
                ? EssentialsBrowserLaunchMode.External
                : EssentialsBrowserLaunchMode.SystemPreferred);
        }
    }
}
