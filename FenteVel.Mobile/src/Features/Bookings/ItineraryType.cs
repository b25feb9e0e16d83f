namespace FenteVel.Mobile.Features.Bookings
{
    /// <summary>
    /// The shape of a booking's trip: back to the departure parking (round trip), through a
    /// destination and back, or one way to another parking. Unknown is shown as a round trip.
    /// </summary>
    public enum ItineraryType
    {
        Unknown,
        OneWay,
        RoundTrip,
        RoundTripWithDestination
    }
}
