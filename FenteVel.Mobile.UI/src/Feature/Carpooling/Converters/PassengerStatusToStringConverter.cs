/*
 * Maps a passenger to localized text describing the state of its request for display. A null
 * passenger yields null, and converting text back throws.
 */
namespace FenteVel.Mobile.UI.Feature.Carpooling.Converters
{
    using System;
    using System.Globalization;
    using FenteVel.BusinessObject;
    using FenteVel.Entities;
    using FenteVel.Mobile.Features.Carpooling.Resources;
    using FenteVel.Mobile.UI.Converter;

    public class PassengerStatusToStringConverter : ConverterBase<Passenger, string>
    {
        protected override string Convert(Passenger value, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            // Absence is checked first, so an absent passenger shows the absent text whatever its
            // status, even when accepted.
            if (value.IsAbsent)
            {
                return CarpoolResources.AbsentPassenger;
            }

            // Each of the four statuses has its own resource text. Any other value throws,
            // reporting the passenger itself as the actual value.
            return value.Status switch
            {
                PassengerStatus.PendingValidation => CarpoolResources.CarpoolRequestPending,
                PassengerStatus.Accepted => CarpoolResources.CarpoolRequestAccepted,
                PassengerStatus.Refused => CarpoolResources.CarpoolRequestRefused,
                PassengerStatus.Cancelled => CarpoolResources.CarpoolRequestCancelled,
                _ => throw new ArgumentOutOfRangeException(nameof(value), value, null)
            };
        }

        protected override Passenger ConvertBack(string value, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
