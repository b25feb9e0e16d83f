using DaldeZo.Library.Mobile.Device;
using AppInfo = Xamarin.Essentials.AppInfo;

namespace DaldeZo.Library.Mobile.Device.Xamarin
{
    /// <summary>
    /// The application's version and settings screen, through Xamarin.Essentials.
    /// </summary>
    public class AppInfoDeviceService : IAppInfoDeviceService
    {
        public string VersionString => AppInfo.VersionString;

        public void ShowSettingsUi() => AppInfo.ShowSettingsUI();
    }
}
