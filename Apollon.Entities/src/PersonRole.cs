namespace Apollon.Entities
{
    /// <summary>
    /// Role of a subscriber as counted by statistics; FenteVel roles are folded into these.
    /// </summary>
    public enum PersonRole : byte
    {
        Administrator = 0,
        Supervisor = 1,
        Manager = 2,
        BookingAssistant = 3,
        Subscriber = 4,
        System = 5
    }
}
