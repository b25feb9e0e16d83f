using DaldeZo.Library.Mobile.Device;
using PhoneDialer = Xamarin.Essentials.PhoneDialer;

namespace DaldeZo.Library.Mobile.Device.Xamarin
{
    /// <summary>
    /// Opens the phone app on a number, through Xamarin.Essentials.
    /// </summary>
    public class PhoneDialerDeviceService : IPhoneDialerDeviceService
    {
        public void Open(string number) => PhoneDialer.Open(number);
    }
}
