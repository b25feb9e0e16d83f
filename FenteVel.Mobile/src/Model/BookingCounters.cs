namespace FenteVel.Mobile.Model
{
    /// <summary>
    /// Counts of the person's past carpools and completed bookings, read from the booking counters
    /// the server names.
    /// </summary>
    public sealed record BookingCounters(int CompletedCarpools, int MissedCarpools, int CompletedBookings = 0);
}
