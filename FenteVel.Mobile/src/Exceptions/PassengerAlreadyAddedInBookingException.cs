/*
 * Business exception with the global error title and the carpooling message about passengers
 * sharing an email.
 */
using FenteVel.Mobile.Features.Carpooling.Resources;

namespace FenteVel.Mobile.Exceptions;

public class PassengerAlreadyAddedInBookingException : BusinessException
{
    public PassengerAlreadyAddedInBookingException() : base(i18n.AppResources.GlobalErrorTitle, CarpoolResources.PassengersWithSameEmailMessage)
    {
    }
}
