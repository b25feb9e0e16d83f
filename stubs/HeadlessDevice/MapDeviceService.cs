// Stands in for 009's MapDeviceService: the maps app is Xamarin.Essentials' Map, which on this
// machine prints the place it was asked to show. The phone's version only adds the Android
// "no activity for the intent" case, which cannot happen here.
namespace HeadlessDevice
{
    public class MapDeviceService : DaldeZo.Library.Mobile.Device.Xamarin.MapDeviceService
    {
    }
}
