namespace Apollon.Entities
{
    /// <summary>
    /// Mirror of FenteVel.Entities.TripType (same names and values); Null takes the kinds it lacks.
    /// </summary>
    public enum TripType : byte
    {
        RoundTrip = 0,
        Outbound = 1,
        Return = 2,
        Null = 255
    }
}
