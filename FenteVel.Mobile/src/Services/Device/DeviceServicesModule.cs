/*
 * Registers device services as singletons, so every consumer shares one instance. This matters for
 * the deep link service, whose accepted link and first-start flag must persist between calls.
 */
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.IO;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Services.Device;

public class DeviceServicesModule : ModuleBase
{
    public DeviceServicesModule()
    {
        DependencyDefinitions.AddSingleton<Ble.IBleDeviceService, Ble.BleDeviceService>();
        DependencyDefinitions.AddSingleton<IDeepLinkAccessDeviceService, DeepLinkAccessDeviceService>();

        DependencyDefinitions.AddSingleton<IDirectoryService, DirectoryService>();
        DependencyDefinitions.AddSingleton<IFileService, FileService>();
    }
}
