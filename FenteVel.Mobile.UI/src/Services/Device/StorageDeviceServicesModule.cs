/*
 * Adds singleton mappings for preferences and secure storage to the shared storage module;
 * Bootstrapper swaps this UI variant in for the base one.
 */
using FenteVel.Mobile.UI.Services.Device;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Device.Xamarin;
using DaldeZo.Library.Mobile.Helpers;

namespace FenteVel.Mobile.UI.Services.Device;

/// <summary>
/// Storage
/// </summary>
public class StorageDeviceServicesModule : FenteVel.Mobile.Services.Device.StorageDeviceServicesModule
{

    /// <summary>
    /// StorageDeviceServicesModule constructor
    /// </summary>
    public StorageDeviceServicesModule()
    {
        // Both services are singletons, so one instance of each is reused app-wide.
        DependencyDefinitions.AddSingleton<IPreferencesDeviceService, PreferencesDeviceService>();
        DependencyDefinitions.AddSingleton<ISecureStorageDeviceService, SecureStorageDeviceService>();
    }
}
