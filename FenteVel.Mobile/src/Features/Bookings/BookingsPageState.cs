namespace FenteVel.Mobile.Features.Bookings
{
    /// <summary>
    /// The tab of a bookings list: the user's bookings or the carpools (carpool requests).
    /// </summary>
    public enum BookingsPageState
    {
        Bookings,
        Carpools,

        /// <summary>
        /// The name the previous bookings page (010) gives the carpools tab.
        /// </summary>
        CarpoolRequests = Carpools
    }
}
