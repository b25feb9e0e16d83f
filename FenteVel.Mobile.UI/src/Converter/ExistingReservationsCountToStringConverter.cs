using System.Globalization;
using FenteVel.Mobile.Features.NewBooking.Resources;

namespace FenteVel.Mobile.UI.Converter
{
    /// <summary>
    /// Header of a vehicle's conflicting reservations, with their count.
    /// </summary>
    public class ExistingReservationsCountToStringConverter : ConverterBase<int, string>
    {
        protected override string Convert(int value, object parameter, CultureInfo culture)
        {
            return string.Format(culture, NewBookingResources.VehiclePlanning_ReservationsExist, value);
        }
    }
}
