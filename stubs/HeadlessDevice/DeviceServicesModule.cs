// Stands in for 009's DeviceServicesModule (FenteVel.Mobile.Android.Services.Device): the device
// services a phone registers over the UI module's, here the stand-ins of this folder. Same class
// name, so the platform bootstrapper swaps it in with Modules.ReplaceRange.
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Helpers;
using FenteVel.Mobile.Services.Device;
using FenteVel.Mobile.Services.Device.Ble.Bluetooth;

namespace HeadlessDevice
{
    public class DeviceServicesModule : FenteVel.Mobile.UI.Services.Device.DeviceServicesModule
    {
        public DeviceServicesModule()
        {
            DependencyDefinitions.AddSingleton<IBle, Ble>();
            DependencyDefinitions.AddSingleton<IDeviceInfoService, DeviceInfoService>();
            DependencyDefinitions.AddSingleton<IBluetoothPermissionService, BluetoothPermissionService>();
            DependencyDefinitions.AddSingleton<IGpsPermissionService, GpsPermissionService>();
            DependencyDefinitions.AddSingleton<IWebDeviceService, WebDeviceService>();
            // The base module's constructor runs first, and Replace swaps out its IMapDeviceService.
            DependencyDefinitions.ReplaceSingleton<IMapDeviceService, MapDeviceService>();
            DependencyDefinitions.AddSingleton<IKaasSdkService, KaasSdkService>();
        }
    }
}
