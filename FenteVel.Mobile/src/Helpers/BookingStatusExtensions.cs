using FenteVel.Entities;

namespace FenteVel.Mobile.Helpers;

public static class BookingStatusExtensions
{
    #region Methods

    /// <summary>
    /// Refused and completed bookings have passed; an ongoing booking stays imminent, so its card
    /// leads back to the vehicle access.
    /// </summary>
    public static bool HasPassed(this BookingStatus status)
    {
        return status is BookingStatus.Refused or BookingStatus.Completed;
    }

    #endregion
}
