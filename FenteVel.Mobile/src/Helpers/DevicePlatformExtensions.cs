using FenteVel.Entities;
using DaldeZo.Library.Mobile.Device;

namespace FenteVel.Mobile.Helpers;

public static class DevicePlatformExtensions
{
    /// <summary>
    /// The device type the server records for a connection from this platform.
    /// </summary>
    public static PersonConnectionDeviceType ToPersonConnectionDeviceType(this DevicePlatform devicePlatform)
    {
        return devicePlatform switch
        {
            DevicePlatform.Android => PersonConnectionDeviceType.Android,
            DevicePlatform.iOS => PersonConnectionDeviceType.IOS,
            _ => PersonConnectionDeviceType.Unknown
        };
    }
}
