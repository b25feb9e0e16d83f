using FenteVel.Entities;

namespace FenteVel.Mobile.Helpers;

public static class BookingStatusExtensions
{
    #region Methods

    /// <summary>
    /// Ongoing counts as passed, so an ongoing booking is never imminent.
    /// </summary>
    public static bool HasPassed(this BookingStatus status)
    {
        return status is BookingStatus.Refused or BookingStatus.Completed or BookingStatus.InProgress;
    }

    #endregion
}
