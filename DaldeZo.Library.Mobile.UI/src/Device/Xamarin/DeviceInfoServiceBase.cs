/*
 * Reads model, OS version and platform from Xamarin.Essentials and leaves the device identifier to
 * each platform subclass. The two Is methods are derived from Platform.
 */
using DaldeZo.Library.Mobile.Device;
using DeviceInfo = Xamarin.Essentials.DeviceInfo;
using EssentialsDevicePlatform = Xamarin.Essentials.DevicePlatform;

namespace DaldeZo.Library.Mobile.Device.Xamarin
{
    /// <summary>
    /// The device's model, system and version, through Xamarin.Essentials. Each platform supplies the
    /// device's own identifier.
    /// </summary>
    public abstract class DeviceInfoServiceBase : IDeviceInfoService
    {
        public abstract string Id { get; }

        public string Model => DeviceInfo.Model;

        /// <summary>
        /// Only Android and iOS are recognised. Every other Essentials platform reports Unknown, so
        /// IsAndroid and IsIos both return false there.
        /// </summary>
        public DevicePlatform Platform =>
            DeviceInfo.Platform == EssentialsDevicePlatform.Android ? DevicePlatform.Android
            : DeviceInfo.Platform == EssentialsDevicePlatform.iOS ? DevicePlatform.iOS
            : DevicePlatform.Unknown;

        public string VersionString => DeviceInfo.VersionString;

        public bool IsAndroid() => Platform == DevicePlatform.Android;

        public bool IsIos() => Platform == DevicePlatform.iOS;
    }
}
