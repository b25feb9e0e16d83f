/*
 * Builds a label for a passenger's seat count. An accepted request is worded as seats taken, and a
 * pending, refused or cancelled one as seats requested. A null passenger yields null, and
 * converting a label back throws.
 */
namespace FenteVel.Mobile.UI.Feature.Carpooling.Converters
{
    using System;
    using System.Globalization;
    using FenteVel.BusinessObject;
    using FenteVel.Entities;
    using FenteVel.Mobile.Features.Carpooling.Resources;
    using FenteVel.Mobile.UI.Converter;

    public class PassengerRequestedSeatsConverter : ConverterBase<Passenger, string>
    {
        protected override string Convert(Passenger value, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            switch (value.Status)
            {
                case PassengerStatus.Accepted:
                    // Counts of zero or one take the singular word, so 3 places yields "3"
                    // followed by the plural word. The resource text is lowercased with the
                    // current culture.
                    return value.NumberPlaces <= 1 ? $"{value.NumberPlaces} {CarpoolResources.SeatSingular.ToLower()}" : $"{value.NumberPlaces} {CarpoolResources.SeatsPlural.ToLower()}";
                case PassengerStatus.PendingValidation:
                case PassengerStatus.Refused:
                case PassengerStatus.Cancelled:
                    return value.NumberPlaces <= 1 ? $"{value.NumberPlaces} {CarpoolResources.RequestedSeatSingular.ToLower()}" : $"{value.NumberPlaces} {CarpoolResources.RequestedSeatsPlural.ToLower()}";
                default:
                    // Any status outside the four handled values throws instead of producing a
                    // label.
                    throw new ArgumentOutOfRangeException();
            }
        }

        protected override Passenger ConvertBack(string value, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
