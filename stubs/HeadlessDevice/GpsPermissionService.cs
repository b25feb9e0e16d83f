// Stands in for 009's GpsPermissionService (the phone's GPS provider and its settings screen): the
// GPS is on when Xamarin.Essentials' DeviceSettings gives a position; the settings screen is
// printed, as this machine has none.
using System;
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Device;
using Xamarin.Essentials;

namespace HeadlessDevice
{
    public class GpsPermissionService : IGpsPermissionService
    {
        public Task<bool> IsGpsEnabledAsync() => Task.FromResult(!string.IsNullOrWhiteSpace(DeviceSettings.Location));

        public void ShowLocationSettingsUi() => Console.WriteLine("[device] settings: location");
    }
}
