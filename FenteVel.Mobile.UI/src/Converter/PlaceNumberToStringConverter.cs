using System.Globalization;
using FenteVel.Mobile.Features.NewBooking.Resources;

namespace FenteVel.Mobile.UI.Converter
{
    /// <summary>
    /// A vehicle's seat count with its unit, singular for one seat.
    /// </summary>
    public class PlaceNumberToStringConverter : ConverterBase<byte, string>
    {
        protected override string Convert(byte value, object parameter, CultureInfo culture)
        {
            return $"{value} {(value <= 1 ? NewBookingResources.Vehicle_SinglePlace : NewBookingResources.Vehicle_Places)}";
        }
    }
}
