namespace Apollon.Entities
{
    /// <summary>
    /// Mirror of FenteVel.Entities.PassengerStatus (same names and values); Null takes the statuses
    /// it lacks.
    /// </summary>
    public enum PassengerStatus : byte
    {
        PendingValidation = 0,
        Accepted = 1,
        Refused = 2,
        Cancelled = 3,
        Null = 255
    }
}
