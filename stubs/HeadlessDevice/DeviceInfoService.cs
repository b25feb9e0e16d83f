// Stands in for 009's DeviceInfoService: the device's identifier is this machine's name (the phone
// gives its serial number); model, platform and version come from Xamarin.Essentials' DeviceInfo.
using System;
using DaldeZo.Library.Mobile.Device.Xamarin;

namespace HeadlessDevice
{
    public class DeviceInfoService : DeviceInfoServiceBase
    {
        public override string Id => Environment.MachineName;
    }
}
