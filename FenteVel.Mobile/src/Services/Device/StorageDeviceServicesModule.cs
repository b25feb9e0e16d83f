/*
 * Registers in-memory storage and cache-date services as singletons, so the booking states that
 * read and write them share the same stored values.
 */
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Services.Device;

public class StorageDeviceServicesModule : ModuleBase
{
    public StorageDeviceServicesModule()
    {
        DependencyDefinitions.AddSingleton<IMemoryStorageDeviceService, MemoryStorageDeviceService>();
        DependencyDefinitions.AddSingleton<ICacheDatesDeviceService, CacheDatesDeviceService>();
    }
}
