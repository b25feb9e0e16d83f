using DaldeZo.Library.Mobile.Device;

namespace DaldeZo.Library.Mobile.Device.Xamarin
{
    /// <summary>
    /// The network access of the device; the application reads none of it yet.
    /// </summary>
    public class ConnectivityDeviceService : IConnectivityDeviceService
    {
    }
}
