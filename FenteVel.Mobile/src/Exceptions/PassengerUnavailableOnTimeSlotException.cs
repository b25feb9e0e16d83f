/*
 * Business exception with the global error title and the carpooling message about an unavailable
 * time slot.
 */
using FenteVel.Mobile.Features.Carpooling.Resources;

namespace FenteVel.Mobile.Exceptions;

public class PassengerUnavailableOnTimeSlotException : BusinessException
{
    public PassengerUnavailableOnTimeSlotException() : base(i18n.AppResources.GlobalErrorTitle, CarpoolResources.UnavailableOnTimeSlot)
    {
    }
}
