namespace FenteVel.Mobile.Model
{
    /// <summary>
    /// Whether a neighbouring event of a vehicle comes before or after a booking.
    /// </summary>
    public enum NeighborType
    {
        Previous,
        Next
    }
}
