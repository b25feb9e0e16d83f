/*
 * Wraps the library map launcher so that an ActivityNotFoundException, which Android raises when
 * no installed app can handle the map intent, is rethrown as NavigationAppNotFoundException for
 * callers.
 */
using Android.Content;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Device.Xamarin;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Model.Mathematics;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Android.Services.Device
{
    public class MapDeviceService : DaldeZo.Library.Mobile.Device.Xamarin.MapDeviceService
    {
        public override Task OpenAsync(GeographicalLocation geographicalLocation, MapLaunchOptions mapLaunchOptions)
        {
            try
            {
                return base.OpenAsync(geographicalLocation, mapLaunchOptions);
            }
            catch (ActivityNotFoundException ex)
            {
                throw new NavigationAppNotFoundException(ex);
            }
        }
    }
}
