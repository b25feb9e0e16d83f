/*
 * Extends the shared device services module for the UI app by adding singleton mappings from each
 * device service interface to its implementation. Bootstrapper swaps this class in for the base
 * module, and the base constructor runs before these lines, so these entries are added after
 * whatever the base defines.
 */
using FenteVel.Mobile.Services.Device;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Device.Xamarin;
using DaldeZo.Library.Mobile.Helpers;

namespace FenteVel.Mobile.UI.Services.Device;

/// <summary>
/// Device services module
/// </summary>
public class DeviceServicesModule : FenteVel.Mobile.Services.Device.DeviceServicesModule
{
    /// <summary>
    /// DeviceServicesModule contructor
    /// </summary>
    public DeviceServicesModule()
    {
        // Singleton lifetime means one instance of each device service is created per container
        // and reused by every consumer.
        DependencyDefinitions.AddSingleton<IAppInfoDeviceService, AppInfoDeviceService>();
        DependencyDefinitions.AddSingleton<IBiometricDeviceService, BiometricDeviceService>();
        DependencyDefinitions.AddSingleton<IBrowserDeviceService, BrowserDeviceService>();
        DependencyDefinitions.AddSingleton<IConnectivityDeviceService, ConnectivityDeviceService>();
        DependencyDefinitions.AddSingleton<IEmailDeviceService, EmailDeviceService>();
        DependencyDefinitions.AddSingleton<IFileSystemDeviceService, FileSystemDeviceService>();
        DependencyDefinitions.AddSingleton<IGeolocationDeviceService, GeolocationDeviceService>();
        DependencyDefinitions.AddSingleton<ILauncherDeviceService, LauncherDeviceService>();
        DependencyDefinitions.AddSingleton<IMapDeviceService, MapDeviceService>();
        DependencyDefinitions.AddSingleton<IMediaDeviceService, MediaDeviceService>();
        DependencyDefinitions.AddSingleton<IPermissionsDeviceService, PermissionsDeviceService>();
        DependencyDefinitions.AddSingleton<IPhoneDialerDeviceService, PhoneDialerDeviceService>();
        DependencyDefinitions.AddSingleton<IVersionTrackingDeviceService, VersionTrackingDeviceService>();
    }
}
