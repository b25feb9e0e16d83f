/*
 * Maps a geographical location to a map Position, casting the degree values of its latitude and
 * longitude to double.
 */
using System.Globalization;
using DaldeZo.Library.Mobile.Model.Mathematics;
using Xamarin.Forms.Maps;

namespace FenteVel.Mobile.UI.Converter
{
    /// <summary>
    /// Places a map pin at a geographical location.
    /// </summary>
    public class LocationToPositionConverter : ConverterBase<GeographicalLocation, Position>
    {
        protected override Position Convert(GeographicalLocation value, object parameter, CultureInfo culture)
        {
            return new Position((double)value.Latitude.Degrees, (double)value.Longitude.Degrees);
        }
    }
}
