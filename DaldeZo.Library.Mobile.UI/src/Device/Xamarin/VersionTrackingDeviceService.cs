using DaldeZo.Library.Mobile.Device;
using VersionTracking = Xamarin.Essentials.VersionTracking;

namespace DaldeZo.Library.Mobile.Device.Xamarin
{
    /// <summary>
    /// Records this launch's version in the version history when the service is built (it is a
    /// singleton, so once a launch).
    /// </summary>
    public class VersionTrackingDeviceService : IVersionTrackingDeviceService
    {
        public VersionTrackingDeviceService()
        {
            VersionTracking.Track();
        }
    }
}
