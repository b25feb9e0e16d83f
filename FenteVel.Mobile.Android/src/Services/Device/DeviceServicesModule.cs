/*
 * Registers the Android implementations of the device services as singletons on top of the
 * registrations of the shared UI module. It also tells the fingerprint plugin how to find the
 * current activity. The base constructor runs before this body, so its registrations already exist
 * when these are added.
 */
using Android.App;
using FenteVel.Mobile.Android.Kaas;
using FenteVel.Mobile.Android.Services.Device.Ble;
using FenteVel.Mobile.Android.Services.Device.Gps;
using FenteVel.Mobile.Services.Device;
using FenteVel.Mobile.Services.Device.Ble.Bluetooth;
using FenteVel.Mobile.UI.Services.Device;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Helpers;
using Plugin.Fingerprint;

namespace FenteVel.Mobile.Android.Services.Device
{
    public class DeviceServicesModule : UI.Services.Device.DeviceServicesModule
    {
        public DeviceServicesModule()
        {
            // The resolver is a lambda, so MainActivityBase.Instance is read each time the plugin
            // needs it rather than captured now.
            CrossFingerprint.SetCurrentActivityResolver(() => MainActivityBase.Instance);

            // Ble.Ble is needed because inside this namespace Ble names the sub-namespace, not the
            // class.
            DependencyDefinitions.AddSingleton<IBle, Ble.Ble>();
            DependencyDefinitions.AddSingleton<IDeviceInfoService, DeviceInfoService>();
            DependencyDefinitions.AddSingleton<IBluetoothPermissionService, AndroidBluetoothPermissionsService>();
            DependencyDefinitions.AddSingleton<IGpsPermissionService, GpsPermissionService>();
            DependencyDefinitions.AddSingleton<IWebDeviceService, WebDeviceService>();
            // Unlike the other calls, this uses ReplaceSingleton, so that this Android
            // MapDeviceService is the registration for IMapDeviceService.
            DependencyDefinitions.ReplaceSingleton<IMapDeviceService, MapDeviceService>();
            DependencyDefinitions.AddSingleton<IKaasSdkService, KaasSdkServiceImplementationAndroid>();
        }
    }
}
