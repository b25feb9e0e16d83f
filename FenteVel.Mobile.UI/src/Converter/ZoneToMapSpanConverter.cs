using System.Globalization;
using DaldeZo.Library.Mobile.Model.Mathematics;
using Xamarin.Forms.Maps;

namespace FenteVel.Mobile.UI.Converter
{
    /// <summary>
    /// The map region of an area: around its center, by radius when it has one, else by its
    /// latitude and longitude spans. No area gives no region.
    /// </summary>
    public class ZoneToMapSpanConverter : ConverterBase<GeographicalArea, MapSpan>
    {
        protected override MapSpan Convert(GeographicalArea value, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            var center = new Position((double)value.Center.Latitude.Degrees, (double)value.Center.Longitude.Degrees);

            return value.Radius.HasValue
                ? MapSpan.FromCenterAndRadius(center, Xamarin.Forms.Maps.Distance.FromMeters(value.Radius.Value.Meters))
                : new MapSpan(center, value.LatitudeDegrees, value.LongitudeDegrees);
        }
    }
}
