/*
 * Opens the platform maps app at a coordinate, turning the library's location and launch options
 * into Xamarin.Essentials values.
 */
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Model.Mathematics;
using Map = Xamarin.Essentials.Map;
using EssentialsMapLaunchOptions = Xamarin.Essentials.MapLaunchOptions;

namespace DaldeZo.Library.Mobile.Device.Xamarin
{
    /// <summary>
    /// Shows a place in the maps app, through Xamarin.Essentials.
    /// </summary>
    public class MapDeviceService : IMapDeviceService
    {
        public Task OpenAsync(GeographicalLocation geographicalLocation, string name)
        {
            // This overload only sets the label; the virtual overload does the work, so a subclass
            // needs to override only that one.
            return OpenAsync(geographicalLocation, new MapLaunchOptions { Name = name });
        }

        public virtual Task OpenAsync(GeographicalLocation geographicalLocation, MapLaunchOptions mapLaunchOptions)
        {
            // Decimal degrees are cast to double, and only Name is carried over; null options give
            // a null name.
            return Map.OpenAsync(
                (double)geographicalLocation.Latitude.Degrees,
                (double)geographicalLocation.Longitude.Degrees,
                new EssentialsMapLaunchOptions { Name = mapLaunchOptions?.Name });
        }
    }
}
