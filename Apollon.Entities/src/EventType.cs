namespace Apollon.Entities
{
    /// <summary>
    /// Calendar event kind: public holidays are tied to a state, school holidays to a zone.
    /// </summary>
    public enum EventType : byte
    {
        PublicHoliday = 0,
        SchoolHoliday = 1
    }
}
